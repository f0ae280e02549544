/*
 * Once WebForm1 is first touched, its static constructor initializes Borland.Delphi.Units.System
 * and then calls jb.
 */
namespace WebForm1.Units {
    using global::System;
    using global::System.Data;
    using global::System.Diagnostics;
    using global::System.Web.UI;
    using global::System.Web.UI.WebControls;

    using Global.Units;
    class TWebForm1 {
      public TWebForm1() {
      }
    }

    public sealed class WebForm1 {
        static WebForm1() {
            // This comes before jb, so the System unit is initialized before any code in jb runs.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            jb();
        }
        public static void jb() {
        }
    }
}
