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
        public class RuntimeErrorMetaclass : ClassRoot
        {
            public static RuntimeErrorMetaclass Instance;

            public RuntimeErrorMetaclass()
            {
                FInstanceTypeHandle = typeof(ERuntimeError).TypeHandle;
            }

            static RuntimeErrorMetaclass()
            {
                Instance = new RuntimeErrorMetaclass();
                RuntimeHelpers.RunClassConstructor(typeof(ERuntimeError).TypeHandle);
            }

            public virtual object CreateInstance()
            {
                return new ERuntimeError();
            }

            public virtual object CreateInstance(string message)
            {
                return new ERuntimeError(message);
            }

            public virtual object CreateInstance(string message, Exception innerException)
            {
                return new ERuntimeError(message, innerException);
            }
        }
    }
}
