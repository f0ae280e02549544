/*
 * Same unit pattern: the static constructor runs the System unit's class constructor before
 * calling the empty __Initialization__ hook.
 */
namespace WebForm1.Units {
  using Global.Units;
  
  public sealed class WebForm1 {
    static WebForm1() {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
      __Initialization__();
      }
    
    public static void __Initialization__() {
      }
    private static class __AutoInit {
      private static TWebForm1 TWebForm1;
      }
    }
  }
