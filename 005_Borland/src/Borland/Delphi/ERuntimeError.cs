using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Borland.Delphi
{
    /// <summary>
    /// The Delphi runtime error from which EDiskFull and EInvalidInput derive, with the class
    /// reference through which their own references build instances.
    /// </summary>
    [TUnitName("Borland.Delphi.System")]
    public class ERuntimeError : Exception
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

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class aw : ClassRoot
        {
            public static aw dg;

            public aw()
            {
                FInstanceTypeHandle = typeof(ERuntimeError).TypeHandle;
            }

            static aw()
            {
                dg = new aw();
                RuntimeHelpers.RunClassConstructor(typeof(ERuntimeError).TypeHandle);
            }

            public virtual object __n44d8890f883820620ec58307()
            {
                return new ERuntimeError();
            }

            public virtual object __n44d8890f883820620ec58307(string message)
            {
                return new ERuntimeError(message);
            }

            public virtual object __n44d8890f883820620ec58307(string message, Exception innerException)
            {
                return new ERuntimeError(message, innerException);
            }
        }
    }
}
