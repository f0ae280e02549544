/*
 * Its static constructor makes the System unit initialize before WebForm1's own initialization
 * hook runs, and that hook is empty.
 */
using System.Web;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.Units;

namespace WebForm1.Units
{
    public sealed class WebForm1
    {
        static WebForm1()
        {
            // System's type initializer runs at most once, so an earlier caller leaves nothing
            // more to do here.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            WebForm1_initialization();
        }

        public static void WebForm1_initialization()
        {
        }

        private static class WebForm1Impl
        {
            private static TWebForm1 TWebForm1;
        }
    }
}
