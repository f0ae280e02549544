/*
 * Declares an ERuntimeError subclass that adds no behavior of its own, plus a nested helper
 * derived from ERuntimeError.aw whose single instance is stored in a static field. The helper
 * records EDiskFull's type handle, takes its FClassParent from ERuntimeError.aw.dg, and overrides
 * three creation overloads so they build EDiskFull objects.
 */
namespace Borland.Delphi {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;    
    
    
    [TUnitName("Borland.Delphi.System")]
    public class EDiskFull : ERuntimeError {
        
        static EDiskFull() {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }
        
        public EDiskFull() {
        }
        
        public EDiskFull(string message) : 
                base(message) {
        }
        
        public EDiskFull(string message, Exception innerException) : 
                base(message, innerException) {
        }

        [ComVisible(false), CLSCompliant(false)]
        public class be : ERuntimeError.aw {
            
            public static EDiskFull.be dp;
            
            public be() {
                this.FInstanceTypeHandle = typeof(EDiskFull).TypeHandle;
                this.FClassParent = ERuntimeError.aw.dg;
            }
            
            static be() {
                EDiskFull.be.dp = new EDiskFull.be();
                RuntimeHelpers.RunClassConstructor(typeof(EDiskFull).TypeHandle);
            }
            
            /// <summary>
            /// Because these override, a call through an ERuntimeError.aw reference that holds this
            /// helper yields an EDiskFull rather than the base type.
            /// </summary>
            public override object __n44d8890f883820620ec58307() {
                return new EDiskFull();
            }
            
            public override object __n44d8890f883820620ec58307(string message) {
                return new EDiskFull(message);
            }
            
            public override object __n44d8890f883820620ec58307(string message, Exception innerException) {
                return new EDiskFull(message, innerException);
            }
        }
    }
}
