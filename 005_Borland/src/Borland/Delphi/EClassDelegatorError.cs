/*
 * Declares an exception type and a nested helper whose single shared instance, kept in a static
 * field, records the exception's type handle and creates new exceptions through three overloads
 * that match the three constructors. Touching either type forces Borland.Delphi.Units.System to
 * initialize, because the helper's static constructor triggers the exception's static constructor,
 * which triggers that unit's.
 */
namespace Borland.Delphi {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TUnitName("Borland.Delphi.System")]
    public class EClassDelegatorError : Exception {
        
        static EClassDelegatorError() {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }
        
        public EClassDelegatorError() {
        }
        
        public EClassDelegatorError(string message) : 
                base(message) {
        }
        
        public EClassDelegatorError(string message, Exception innerException) : 
                base(message, innerException) {
        }

        [CLSCompliant(false), ComVisible(false)]
        public class bg : a {
            
            public static EClassDelegatorError.bg dr;
            
            public bg() {
                this.FInstanceTypeHandle = typeof(EClassDelegatorError).TypeHandle;
            }
            
            static bg() {
                EClassDelegatorError.bg.dr = new EClassDelegatorError.bg();
                RuntimeHelpers.RunClassConstructor(typeof(EClassDelegatorError).TypeHandle);
            }
            
            /// <summary>
            /// Virtual, so a derived helper can override all three overloads to build its own
            /// exception type instead.
            /// </summary>
            public virtual object __n44d8890f883820620ec58307() {
                return new EClassDelegatorError();
            }
            
            public virtual object __n44d8890f883820620ec58307(string message) {
                return new EClassDelegatorError(message);
            }
            
            public virtual object __n44d8890f883820620ec58307(string message, Exception innerException) {
                return new EClassDelegatorError(message, innerException);
            }
        }
    }
}
