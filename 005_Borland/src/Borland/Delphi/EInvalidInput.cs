/*
 * Follows the same shape as the other ERuntimeError subclasses. EInvalidInput only forwards its
 * three constructors. Its nested helper keeps one static instance that stores EInvalidInput's type
 * handle, takes FClassParent from ERuntimeError.aw.dg, and overrides the creation overloads.
 */
namespace Borland.Delphi {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TUnitName("Borland.Delphi.System")]
    public class EInvalidInput : ERuntimeError {
        
        static EInvalidInput() {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }
        
        public EInvalidInput() {
        }
        
        public EInvalidInput(string message) : 
                base(message) {
        }
        
        public EInvalidInput(string message, Exception innerException) : 
                base(message, innerException) {
        }

        [CLSCompliant(false), ComVisible(false)]
        public class bf : ERuntimeError.aw {
            
            public static EInvalidInput.bf dq;
            
            public bf() {
                this.FInstanceTypeHandle = typeof(EInvalidInput).TypeHandle;
                this.FClassParent = ERuntimeError.aw.dg;
            }
            
            /// <summary>
            /// The shared instance is assigned before EInvalidInput's static constructor is forced
            /// to run, and that constructor in turn initializes Borland.Delphi.Units.System. Once
            /// this finishes, dq is set for any code that reads it.
            /// </summary>
            static bf() {
                EInvalidInput.bf.dq = new EInvalidInput.bf();
                RuntimeHelpers.RunClassConstructor(typeof(EInvalidInput).TypeHandle);
            }
            
            /// <summary>
            /// Overrides, so creation through an ERuntimeError.aw reference holding this helper
            /// produces an EInvalidInput.
            /// </summary>
            public override object __n44d8890f883820620ec58307() {
                return new EInvalidInput();
            }
            
            public override object __n44d8890f883820620ec58307(string message) {
                return new EInvalidInput(message);
            }
            
            public override object __n44d8890f883820620ec58307(string message, Exception innerException) {
                return new EInvalidInput(message, innerException);
            }
        }
    }
}
