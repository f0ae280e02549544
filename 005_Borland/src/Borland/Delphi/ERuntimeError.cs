/*
 * Gives ERuntimeError a class reference: the nested ClassRoot subtype aw, whose shared instance dg
 * records ERuntimeError's type handle and creates exceptions. TObjectHelper.ClassType finds dg
 * because it is a public static field of type aw.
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
        public class aw : ClassRoot
        {
            public static aw dg;

            public aw()
            {
                FInstanceTypeHandle = typeof(ERuntimeError).TypeHandle;
            }

            static aw()
            {
                // dg is assigned first, so it is already set while ERuntimeError's class
                // constructor and the System unit's run.
                dg = new aw();
                RuntimeHelpers.RunClassConstructor(typeof(ERuntimeError).TypeHandle);
            }

            /// <summary>
            /// The three __n44d8890f883820620ec58307 overloads follow ERuntimeError's three
            /// constructors and return the new exception as object.
            /// </summary>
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
