/*
 * The static constructor forces the Borland.Delphi.Units.System type initializer to run, then
 * calls ja.
 */
namespace Global.Units {
    using System.Web.UI;
    using System.Web.UI.WebControls;
    class TGlobal {
    }
    public sealed class Global {
        static Global() {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            ja();
        }
        public static void ja() {
        }
    }
}
