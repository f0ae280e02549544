/*
 * Forces the System unit type's static constructor to run before this class's empty Initialize, so
 * that setup always comes first; the nested class holds one private TGlobal field.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using userRequest.Units;
using WebForm1.Units;
using Global.Units;

namespace Global.Units
{
    public sealed class Global
    {
        static Global()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            Initialize();
        }
        public static void Initialize()
        {
        }
        private static class GlobalTypes
        {
            private static TGlobal TGlobal;
        }
    }
}
