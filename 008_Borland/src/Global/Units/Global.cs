/*
 * The static constructor forces the Borland.Delphi.Units.System type initializer first, then calls
 * Initialization, which is empty.
 */
using System.Runtime.CompilerServices;
using System.Web.UI;
using System.Web.UI.WebControls;
using Borland.Delphi;

namespace Global.Units {
    public sealed class Global
    {
        static Global()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            Initialization();
        }

        public static void Initialization()
        {
        }

        private static class Unit
        {
            private static TGlobal TGlobal;
        }

    }
}
