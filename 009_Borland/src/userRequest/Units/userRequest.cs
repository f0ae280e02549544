/*
 * Its static constructor runs the System, Global and WebForm1 type initializers in that order
 * before its own empty Initialize; RunClassConstructor skips any type that is already initialized.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Global.Units;
using WebForm1.Units;

namespace userRequest.Units
{
    public sealed class userRequest
    {
        static userRequest()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Global.Units.Global).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(WebForm1.Units.WebForm1).TypeHandle);
            Initialize();
        }
        public static void Initialize()
        {
        }
    }
}
