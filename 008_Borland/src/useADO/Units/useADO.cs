/*
 * The static constructor forces type initializers in a fixed order: System, then Global, then
 * WebForm1, before the empty Initialization runs.
 */
using System.Security.Cryptography;
using Borland.Delphi;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Runtime.CompilerServices;
using System.Web.Configuration;
using System.Data.Common;
using System.Web.Security;
using System.Web.SessionState;

namespace useADO.Units {
    public sealed class useADO
    {
        static useADO()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            // Global and WebForm1 also request the System initializer, but the runtime runs each
            // type initializer at most once, so it does not run again.
            RuntimeHelpers.RunClassConstructor(typeof(Global.Units.Global).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(WebForm1.Units.WebForm1).TypeHandle);
            Initialization();
        }

        public static void Initialization()
        {
        }
    }
}
