using System;
using System.Runtime.CompilerServices;

namespace WebForm1
{
    /// <summary>
    /// The application's page; it shows its form and does nothing on load.
    /// </summary>
    [Borland.Delphi.TUnitName("WebForm1")]
    public class TWebForm1 : System.Web.UI.Page
    {
        private void InitializeComponent()
        {
            base.Load += new EventHandler(this.Page_Load);
        }

        private void Page_Load(object sender, EventArgs e)
        {
        }

        protected override void OnInit(EventArgs e)
        {
            this.InitializeComponent();
            base.OnInit(e);
        }

        static TWebForm1()
        {
            RuntimeHelpers.RunClassConstructor(typeof(WebForm1.Units.WebForm1).TypeHandle);
        }
    }
}
