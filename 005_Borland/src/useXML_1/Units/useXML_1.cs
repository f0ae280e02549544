/*
 * The static constructor initializes the System, Global and WebForm1 units in that order, then
 * calls jc.
 */
namespace useXML_1.Units {
    using System.Web.UI;
    using System.Web.UI.WebControls;
    public sealed class useXML_1 {
       static useXML_1() {
           System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
           // A type initializer runs at most once, so Global and WebForm1 asking again for System
           // adds no further work.
           System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Global.Units.Global).TypeHandle);
           System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WebForm1.Units.WebForm1).TypeHandle);
           jc();
       }
       public static void jc() {
       }
    }
}
