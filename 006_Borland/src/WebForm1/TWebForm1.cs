/*
 * Defines a Web Forms page whose Page_Load handler is empty: OnInit wires Page_Load to the Load
 * event and then lets the base page continue. The static constructor forces the
 * WebForm1.Units.WebForm1 class constructor, and a nested metaclass keeps a singleton that can
 * create the page.
 */
namespace WebForm1
{
    using System;
    using System.Web;
    using System.Runtime.InteropServices;

    [Borland.Delphi.TUnitName("WebForm1")]
    public class TWebForm1 : System.Web.UI.Page
    {
        private void InitializeComponent()
        {
            base.Load += new System.EventHandler(this.Page_Load);
        } //WebForm1.TWebForm1.InitializeComponent

        private void Page_Load(System.Object sender, System.EventArgs e)
        {
        } //WebForm1.TWebForm1.Page_Load

        protected override void OnInit(System.EventArgs e)
        {
            // InitializeComponent runs before base.OnInit, so the Load handler is already attached
            // when the page lifecycle reaches Load.
            this.InitializeComponent();
            base.OnInit(e);
        } //WebForm1.TWebForm1.OnInit
        static TWebForm1()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WebForm1.Units.WebForm1).TypeHandle);
        }

        public TWebForm1() : base()
        {
        } //WebForm1.TWebForm1
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        public class TWebForm1Metaclass : Borland.Delphi.ObjectMetaclass
        {
            public static WebForm1.TWebForm1.TWebForm1Metaclass Instance;
            public TWebForm1Metaclass() : base()
            {
                this.FInstanceTypeHandle = typeof(TWebForm1).TypeHandle;
            }
            static TWebForm1Metaclass()
            {
                // Instance is filled before the page's own class constructor is forced, so code
                // run from it can already reach the metaclass.
                WebForm1.TWebForm1.TWebForm1Metaclass.Instance = new WebForm1.TWebForm1.TWebForm1Metaclass();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWebForm1).TypeHandle);
            }
            public virtual object CreateInstance()
            {
                return new TWebForm1();
            }
        } //WebForm1.TWebForm1.TWebForm1Metaclass
    } //WebForm1.TWebForm1
} //WebForm1
