using System;
using System.Runtime.CompilerServices;

namespace Borland.Delphi
{
    /// <summary>
    /// The Delphi runtime error from which EDiskFull and EInvalidInput derive. Its class reference,
    /// through which their own references build instances, is nested in the part's other half.
    /// </summary>
    [TUnitName("Borland.Delphi.System")]
    public partial class ERuntimeError : Exception
    {
        static ERuntimeError()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }

        public ERuntimeError()
        {
        }

        public ERuntimeError(string message)
            : base(message)
        {
        }

        public ERuntimeError(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
