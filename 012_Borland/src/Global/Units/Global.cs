/*
 * Its static constructor makes the System unit initialize before Global's own initialization hook
 * runs, and that hook is empty.
 */
using System.Web;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.Units;

namespace Global.Units
{
    public sealed class Global
    {
        static Global()
        {
            // RunClassConstructor runs System's static constructor at most once, so it finishes
            // before Global_initialization.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            Global_initialization();
        }

        public static void Global_initialization()
        {
        }

        private static class GlobalImpl
        {
            private static TGlobal TGlobal;
        }
    }
}
