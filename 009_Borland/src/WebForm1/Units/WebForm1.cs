/*
 * Runs the System unit type's static constructor before its own empty Initialize, so that setup
 * comes first; the nested class holds one private TWebForm1 field.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Global.Units;

namespace WebForm1.Units
{
    public sealed class WebForm1
    {
        static WebForm1()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            Initialize();
        }
        public static void Initialize()
        {
        }
        private static class WebForm1Types
        {
            private static TWebForm1 TWebForm1;
        }
    }
}
