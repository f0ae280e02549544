/*
 * Holds the WebService1 unit's start-up: its class constructor runs the System unit's first, then
 * the unit's initialization, which does nothing.
 */
using System.Web;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.Units;

namespace WebService1.Units
{
    public sealed class WebService1
    {
        static WebService1()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            WebService1_initialization();
        }

        public static void WebService1_initialization()
        {
        }

        private static class WebService1Impl
        {
            private static CalService CalService;
        }
    }
}
