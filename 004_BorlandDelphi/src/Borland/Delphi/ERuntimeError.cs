/*
 * Gives ERuntimeError a class reference: a nested ClassRoot subtype whose shared Instance holds
 * ERuntimeError's type handle and builds new exceptions. TObjectHelper.ClassType returns Instance
 * because it is a public static field typed as the nested class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Borland.Delphi
{
    /// <summary>
    /// The class reference of ERuntimeError in this part's shape; the shared half holds the
    /// exception itself.
    /// </summary>
    public partial class ERuntimeError
    {
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class ClassFactory : ClassRoot
        {
            public static ClassFactory Instance;

            public ClassFactory()
            {
                FInstanceTypeHandle = typeof(ERuntimeError).TypeHandle;
            }

            static ClassFactory()
            {
                // Instance is stored first, so it is non-null while ERuntimeError's class
                // constructor, and the System unit's after it, runs.
                Instance = new ClassFactory();
                RuntimeHelpers.RunClassConstructor(typeof(ERuntimeError).TypeHandle);
            }

            /// <summary>
            /// Each overload calls the matching ERuntimeError constructor and returns the result as
            /// object.
            /// </summary>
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
