/*
 * Defines an ASP.NET page whose Load handler is attached during OnInit but does nothing, along
 * with a metaclass that can create the page. The static constructor first runs the
 * WebForm1.Units.WebForm1 static constructor, so that unit is set up before the page class is
 * used.
 */
using System;
using System.Web.UI;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;

namespace WebForm1
{
    /// <summary>
    /// Summary description for WebForm1.
    /// </summary>
    [TUnitName("WebForm1")]
    public class TWebForm1 : System.Web.UI.Page
    {
        #region Web Form Designer generated code
        private void InitializeComponent()
        {
            base.Load += new System.EventHandler(Page_Load);
        }

        #endregion

        private void Page_Load(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Attaches Page_Load before calling base.OnInit, so the handler is in place before the
        /// page reaches its Load stage.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            base.OnInit(e);
        }

        static TWebForm1()
        {
            RuntimeHelpers.RunClassConstructor(typeof(WebForm1.Units.WebForm1).TypeHandle);
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class TWebForm1Metaclass : Borland.Delphi.ObjectClass
        {
            /// <summary>
            /// Shared metaclass whose CreateInstance builds a new TWebForm1 with the parameterless
            /// constructor.
            /// </summary>
            public static TWebForm1Metaclass Instance = new TWebForm1Metaclass();
            public TWebForm1Metaclass()
            {
                FInstanceTypeHandle = typeof(TWebForm1).TypeHandle;
            }

            static TWebForm1Metaclass()
            {
                RuntimeHelpers.RunClassConstructor(typeof(TWebForm1).TypeHandle);
            }

            public virtual object CreateInstance()
            {
                return new TWebForm1();
            }

        }

        public TWebForm1()
        {

        }

    }
}
