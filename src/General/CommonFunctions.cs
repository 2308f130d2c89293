using System.Data;
using MVPClassLib.DataAccess;
using Npgsql;

namespace AlravanMVP.General
{
    /// <summary>
    /// The site's queries, each answered as a DataTable.
    /// </summary>
    public class CommonFunctions
    {
        private readonly DataAccess ObjDA;

        public CommonFunctions(DataAccess ObjDA)
        {
            this.ObjDA = ObjDA;
        }

        /// <summary>
        /// One event's pictures, in the order they were added.
        /// </summary>
        public DataTable GetGallery(int EventId)
        {
            return ObjDA.GetDataTable("SELECT displayimage AS \"DisplayImage\" FROM eventgallery WHERE eventid = @EventId ORDER BY galleryid",
                new NpgsqlParameter("EventId", EventId));
        }

        /// <summary>
        /// The banners of one page that are deleted (1) or not (0), in the order they were added.
        /// </summary>
        public DataTable GetWebBanners(int PageId, int IsDeleted)
        {
            return ObjDA.GetDataTable("SELECT bannerimage AS \"BannerImage\" FROM webbanner WHERE pageid = @PageId AND isdeleted = @IsDeleted ORDER BY bannerid",
                new NpgsqlParameter("PageId", PageId), new NpgsqlParameter("IsDeleted", IsDeleted));
        }
    }
}
