/*
 * Holds the WebForm2 unit's start-up: the System unit's class constructor is forced before the
 * unit's own initialization, which is empty.
 */
using System.Web;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.Units;

namespace WebForm2.Units
{
    public sealed class WebForm2
    {
        static WebForm2()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            WebForm2_initialization();
        }

        public static void WebForm2_initialization()
        {
        }

        private static class WebForm2Impl
        {
            private static TWebForm2 TWebForm2;
        }
    }
}
