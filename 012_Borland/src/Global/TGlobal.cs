using System.Web;
using System.Runtime.CompilerServices;

namespace Global
{
    /// <summary>
    /// The application class that Global.asax names.
    /// </summary>
    [Borland.Delphi.TUnitName("Global")]
    public class TGlobal : HttpApplication
    {
        static TGlobal()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Global.Units.Global).TypeHandle);
        }
    }
}
