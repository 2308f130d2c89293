using System.Configuration;
using System.Data;
using Npgsql;

namespace MVPClassLib.DataAccess
{
    /// <summary>
    /// Runs queries against PostgreSQL. The connection string is joined from two appSettings: the
    /// server part and the credential part.
    /// </summary>
    public class DataAccess
    {
        private readonly string ConnectionString;

        public DataAccess(string ServerKey, string CredentialKey)
        {
            ConnectionString = ConfigurationManager.AppSettings[ServerKey] + ";" + ConfigurationManager.AppSettings[CredentialKey];
        }

        public DataTable GetDataTable(string Query, params NpgsqlParameter[] Parameters)
        {
            DataTable dt = new DataTable();
            using (NpgsqlConnection con = new NpgsqlConnection(ConnectionString))
            using (NpgsqlCommand cmd = new NpgsqlCommand(Query, con))
            {
                cmd.Parameters.AddRange(Parameters);
                using (NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd))
                {
                    da.Fill(dt);
                }
            }
            return dt;
        }
    }
}
