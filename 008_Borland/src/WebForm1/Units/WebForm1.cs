/*
 * Unit startup runs from the static constructor. It forces the Borland.Delphi.Units.System type
 * initializer before calling the empty Initialization, so System is set up first.
 */
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Borland.Delphi;


namespace WebForm1.Units {
    public sealed class WebForm1
    {
        static WebForm1()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            Initialization();
        }

        public static void Initialization()
        {
        }

        private static class Unit
        {
            private static TWebForm1 TWebForm1;
        }

    }
}
