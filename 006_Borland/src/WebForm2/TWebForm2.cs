namespace WebForm2
{
    using System;
    using System.Web;
    using System.Runtime.InteropServices;
    using System.IO;

    [Borland.Delphi.TUnitName("WebForm2")]
    public class TWebForm2 : System.Web.UI.Page
    {
        private void InitializeComponent()
        {
            base.Load += new System.EventHandler(this.Page_Load);
        } //WebForm2.TWebForm2.InitializeComponent

        private void Page_Load(System.Object sender, System.EventArgs e)
        {
            // Both posted values must equal their settings exactly. A missing form field yields
            // null, which matches only a setting that is also missing.
            if ((base.Request.Form.Get("username") == System.Web.Configuration.WebConfigurationManager.AppSettings["UserName"]) && (base.Request.Form.Get("password") == System.Web.Configuration.WebConfigurationManager.AppSettings["Password"]))
            {
                this.Session.Add("user", "www");
            }
            else
            {
                base.Response.Write("Invalid username or password!");
                return;
            }
            // Session[0] is read by index, so this test looks at the first item in the session,
            // not the "user" key by name.
            if (this.Session[0].Equals("www"))
            {
                try
                {
                    using FileStream fs = new System.IO.FileStream(base.Server.MapPath("www.txt"), System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
                    using StreamReader sr = new System.IO.StreamReader(fs);
                    String linstr = sr.ReadLine();
                    // The listing stops at end of file or at the first empty line, so lines after
                    // a blank one are never shown. Example: a line report becomes a centered link
                    // to report.txt, encoded once for the attribute and once for the link text.
                    while (!String.IsNullOrEmpty(linstr))
                    {
                        base.Response.Write("<center><a href=\"" + HttpUtility.HtmlAttributeEncode(linstr + ".txt") + "\">" + HttpUtility.HtmlEncode(linstr) + "</a></center><br>");
                        linstr = sr.ReadLine();
                    }
                }
                catch (System.Exception ex)
                {
                    // The caught exception is held in Units.System.dz while its HTML-encoded text
                    // is written, and that field is then set back to null.
                    Borland.Delphi.Units.System.dz = ex;
                    base.Response.Write(HttpUtility.HtmlEncode(ex.ToString()));
                    Borland.Delphi.Units.System.dz = default(System.Exception);
                }
            }
        } //WebForm2.TWebForm2.Page_Load

        protected override void OnInit(System.EventArgs e)
        {
            this.InitializeComponent();
            base.OnInit(e);
        } //WebForm2.TWebForm2.OnInit
        static TWebForm2()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WebForm2.Units.WebForm2).TypeHandle);
        }

        public TWebForm2() : base()
        {
        } //WebForm2.TWebForm2
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class TWebForm2Metaclass : Borland.Delphi.ObjectMetaclass
        {
            public static WebForm2.TWebForm2.TWebForm2Metaclass Instance;
            public TWebForm2Metaclass() : base()
            {
                this.FInstanceTypeHandle = typeof(TWebForm2).TypeHandle;
            }
            static TWebForm2Metaclass()
            {
                // The singleton is stored before the TWebForm2 class constructor is forced,
                // matching every other metaclass in these units.
                WebForm2.TWebForm2.TWebForm2Metaclass.Instance = new WebForm2.TWebForm2.TWebForm2Metaclass();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWebForm2).TypeHandle);
            }
            public virtual object CreateInstance()
            {
                return new TWebForm2();
            }
        } //WebForm2.TWebForm2.TWebForm2Metaclass
    } //WebForm2.TWebForm2
} //WebForm2
