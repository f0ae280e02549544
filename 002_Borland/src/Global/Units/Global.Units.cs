/*
 * Unit wrapper whose static constructor forces the Borland.Delphi.Units.System class constructor
 * to run first, then calls its own empty __Initialization__.
 */
namespace Global.Units {
  using System.Web;
  using System.Web.UI;
  using System.Web.UI.WebControls;
  using System.Web.UI.HtmlControls;
  public sealed class Global {
    static Global() {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
      __Initialization__();
      }
    
    public static void __Initialization__() {}
    private static class __AutoInit {
      private static TGlobal TGlobal;
      }
    }
  }
