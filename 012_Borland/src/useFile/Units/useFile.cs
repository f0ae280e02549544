/*
 * Its static constructor initializes System, then Global, then WebForm1, and then runs its own
 * empty initialization hook.
 */
using System.Web;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using Global.Units;
using WebForm1.Units;

namespace useFile.Units
{
    public sealed class useFile
    {
        static useFile()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            // Global and WebForm1 each start System themselves, but a type initializer runs only
            // once, so the order here is what decides which unit runs first.
            RuntimeHelpers.RunClassConstructor(typeof(Global.Units.Global).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(WebForm1.Units.WebForm1).TypeHandle);
            useFile_initialization();
        }

        public static void useFile_initialization()
        {
        }
    }
}
