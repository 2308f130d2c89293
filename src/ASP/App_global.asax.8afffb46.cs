/*
 * Builds the event gallery page inside the site master page. The constructor loads the page's
 * static markup text and file dependency list once per type into static fields.
 * FrameworkInitialize then attaches that text, builds the control tree and registers the
 * dependencies. The tree fills two master placeholders, and the main one holds two repeaters whose
 * items are each a div with an inline background image taken from the DisplayImage column.
 * Building the tree assigns the rptimageView and rptthumbView fields, which the base class's
 * Page_Load later binds.
 */
namespace ASP {
    using System;
    using System.ComponentModel;
    using System.Data.Common;
    using System.Net.Security;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Configuration;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class ui_pages_event_gallery_aspx : UI_Pages_Event_Gallery, System.Web.IHttpHandler {
        
        /// <summary>
        /// Guards the one-time setup in the constructor; once true, later instances reuse the
        /// cached string resource and dependency list instead of reading them again.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's static markup text, read once and later handed to
        /// SetStringResourcePointer so literal controls can be cut out of it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the twelve paths listed in the constructor, added to each instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ui_pages_event_gallery_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/UI/Pages/Event-Gallery.aspx";
            if ((ASP.ui_pages_event_gallery_aspx.@__initialized == false)) {
                ASP.ui_pages_event_gallery_aspx.@__stringResource = this.ReadStringResource();
                // The array is sized for exactly twelve paths, indexes 0 through 11, so adding a
                // dependency means enlarging it as well.
                dependencies = new string[12];
                dependencies[0] = "~/UI/UserControl/wuc-menu.ascx";
                dependencies[1] = "~/UI/UserControl/wuc-menu.ascx.cs";
                dependencies[2] = "~/MasterPage/MasterPage.master.cs";
                dependencies[3] = "~/UI/Pages/Event-Gallery.aspx.cs";
                dependencies[4] = "~/UI/UserControl/wuc-footer.ascx.cs";
                dependencies[5] = "~/UI/UserControl/wuc-headerBanner.ascx";
                dependencies[6] = "~/UI/Pages/Event-Gallery.aspx";
                dependencies[7] = "~/UI/UserControl/wuc-header.ascx.cs";
                dependencies[8] = "~/UI/UserControl/wuc-footer.ascx";
                dependencies[9] = "~/UI/UserControl/wuc-headerBanner.ascx.cs";
                dependencies[10] = "~/MasterPage/MasterPage.master";
                dependencies[11] = "~/UI/UserControl/wuc-header.ascx";
                ASP.ui_pages_event_gallery_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.ui_pages_event_gallery_aspx.@__initialized = true;
            }
            // The value is in seconds and is assigned on every instance, not only inside the
            // one-time setup block above.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // Offset 0 and length 944 select the first slice of the string resource for the head
            // placeholder; the main content template resumes at offset 944, so the two slices sit
            // back to back.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 944, true));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            @__ctrl.TemplateControl = this;

            // Each repeater item is a naming container, so this ID repeats in every item without
            // clashing, and each rendered client id carries the item's prefix.
            @__ctrl.ID = "imgshowslider";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "thumb");
            // The inline style depends on the item's data row, which only exists once the repeater
            // binds, so it is set in the DataBinding handler rather than here.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control3);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs once per repeater item during DataBind; Eval reads the DisplayImage column of that
        /// item's row, so a value of img/a.jpg yields the Style attribute
        /// background:url(img/a.jpg).
        /// </summary>
        public void @__DataBinding__control3(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = ((System.Web.UI.HtmlControls.HtmlGenericControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", System.Convert.ToString(string.Format("background:url({0})", this.Eval("DisplayImage")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                         "));
            
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.@__BuildControl__control3();
            
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrptimageView() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            
            // The field is set here so that FillGallery in the code-behind can bind this repeater
            // later in the request.
            this.rptimageView = @__ctrl;
            
            @__ctrl.TemplateControl = this;

            // CompiledTemplateBuilder calls __BuildControl__control2 once per bound row, so every
            // item gets its own freshly built div instead of sharing one instance.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control2);
            @__ctrl.ID = "rptimageView";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "imgshownav";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "thumb");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control5);
            return @__ctrl;
        }
        
        /// <summary>
        /// Mirrors __DataBinding__control3 for the thumbnail div; both read DisplayImage, so each
        /// slide and its thumbnail show the same image.
        /// </summary>
        public void @__DataBinding__control5(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = ((System.Web.UI.HtmlControls.HtmlGenericControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", System.Convert.ToString(string.Format("background:url({0})", this.Eval("DisplayImage")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.@__BuildControl__control5();
            
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrptthumbView() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            
            // Stored like rptimageView so FillGallery can bind the thumbnail strip to the same
            // table as the large images.
            this.rptthumbView = @__ctrl;
            
            @__ctrl.TemplateControl = this;

            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control4);
            @__ctrl.ID = "rptthumbView";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            // The slider-for div receives the large images and slider-nav the thumbnails;
            // FillGallery binds both repeaters to one DataTable, so the two lists have equal
            // length and the same order.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <section>\r\n        <div class=\"wrapper\" style=\"margin-bottom:20px;\">\r\n" +
                        "        <div class=\"left_content\">\r\n        <div class=\"custom-slick\">\r\n    " +
                        "           <div class=\"slider-for\">\r\n                    "));
            
            System.Web.UI.WebControls.Repeater @__ctrl1 = this.@__BuildControlrptimageView();
            
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n               </div>\r\n          \r\n               <div class=\"slider-nav\">" +
                        "\r\n               "));
            
            System.Web.UI.WebControls.Repeater @__ctrl2 = this.@__BuildControlrptthumbView();
            
            @__parser.AddParsedSubObject(@__ctrl2);
            // Offset 944 with length 1589 continues exactly where the head slice ended, covering
            // positions 944 through 2532 of the resource as the static markup after the thumbnail
            // repeater.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(944, 1589, true));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.ui_pages_event_gallery_aspx @__ctrl) {
            
            @__ctrl.Title = "";

            // The master page can only be chosen up to PreInit; setting it here, during
            // FrameworkInitialize, satisfies that ordering.
            @__ctrl.MasterPageFile = "~/MasterPage/MasterPage.master";

            #pragma warning disable 1898
            this.InitializeCulture();
            #pragma warning restore 1898
            
            // Templates are registered by placeholder name; the master instantiates them into its
            // head and ContentPlaceHolder1 placeholders when it builds its own tree.
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must come before __BuildControlTree, because every resource-based literal reads its
            // text through this pointer when it is created.
            this.SetStringResourcePointer(ASP.ui_pages_event_gallery_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.ui_pages_event_gallery_aspx.@__fileDependencies);
            // Marks the request so that later reads of the query string, form and cookie
            // collections are validated, which covers the EventId read in FillGallery.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // A fixed value, identical for every instance, that the page framework uses to
            // identify this page type.
            return -1554611180;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Hands the request to the standard Page pipeline, which runs FrameworkInitialize and
            // then the lifecycle events, including Page_Load.
            base.ProcessRequest(context);
        }
    }
}
