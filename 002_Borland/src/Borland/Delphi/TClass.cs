global using ClassRoot = Borland.Delphi.TClass;

namespace Borland.Delphi
{
    /// <summary>
    /// The root of every class reference (metaclass) in this part: the type that the reference
    /// stands for and the reference of that type's parent class.
    /// </summary>
    public class TClass
    {
        protected internal System.RuntimeTypeHandle FInstanceTypeHandle;
        protected internal TClass FClassParent;
    }
}
