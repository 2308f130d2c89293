/*
 * Fills the event gallery on every load by binding both page repeaters to the gallery rows for the
 * query-string event id. It also fills the master page's banner repeater.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data;
using AlravanMVP.General;
using MVPClassLib.DataAccess;

public class UI_Pages_Event_Gallery : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected Repeater rptimageView;
    protected Repeater rptthumbView;

    CommonFunctions ObjComm = new CommonFunctions(new DataAccess("DBServer", "DBCredential"));
    protected void Page_Load(object sender, EventArgs e)
    {
        FillGallery();
        FillBanner();
    }
    protected void FillGallery()
    {
        int EventId;
        // If EventId is absent or not a number, TryParse leaves it at 0, and GetGallery(0) is
        // still called.
        int.TryParse(Request.QueryString["EventId"], out EventId);
        DataTable dt =ObjComm.GetGallery(EventId);
        rptimageView.DataSource = dt;
        rptimageView.DataBind();
        rptthumbView.DataSource = dt;
        rptthumbView.DataBind();
        rptthumbView.Focus();
    }
    private void FillBanner()
    {
        Repeater rpthomeBanner = (Repeater)Master.FindControl("rpthomeBanner");
        HtmlGenericControl demo = (HtmlGenericControl)Master.FindControl("demo");

        DataTable dt = ObjComm.GetWebBanners(26, 0);
        // With exactly one banner row, the master's demo element loses its ID and each banner
        // image gets class newSlideimg; with zero or several rows, the banners are bound
        // unchanged.
        if (dt.Rows.Count == 1)
        {
            demo.ID = null;
            rpthomeBanner.DataSource = dt;
            rpthomeBanner.DataBind();
            foreach (RepeaterItem item in rpthomeBanner.Items)
            {
                Image Imgbanner = (Image)item.FindControl("Imgbanner");
                Imgbanner.Attributes["Class"] = "newSlideimg";
            }
        }
        else
        {
            rpthomeBanner.DataSource = ObjComm.GetWebBanners(26, 0);
            rpthomeBanner.DataBind();
        }
    }
}
