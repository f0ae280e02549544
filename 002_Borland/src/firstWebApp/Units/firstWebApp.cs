/*
 * Application unit whose static constructor initializes its dependencies in a fixed order (System,
 * then Global, then WebForm1) before running its own empty __Initialization__.
 */
namespace firstWebApp.Units {
  using Global.Units;
  using WebForm1.Units;
  
  public sealed class firstWebApp {
    static firstWebApp() {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Global.Units.Global).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::WebForm1.Units.WebForm1).TypeHandle);
      __Initialization__();
      }
    
    public static void __Initialization__() {}
    }
  }
