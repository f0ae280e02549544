/*
 * Exposes a calculator as web service methods: a greeting, the four arithmetic operations on
 * doubles and an integer factorial. The arithmetic methods share one rule and refuse any infinite
 * or NaN result with OverflowException. A nested factory acts as CalService's class reference, and
 * the class constructor runs the WebService1 unit's start-up first.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Web.Services;
using Borland.Delphi;

namespace WebService1
{
    [TUnitName("WebService1")]
    public class CalService : WebService
    {
        private System.ComponentModel.IContainer components = null;
        
        private void InitializeComponent()
        {
        }
        
        /// <summary>
        /// The container is disposed only on a Dispose() call and only when one exists; it stays
        /// null here because InitializeComponent adds nothing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        public CalService()
        {
            this.InitializeComponent();
        }
        
        [WebMethod]
        public string HelloWorld()
        {
            return "Hello World";
        }
        
        [WebMethod]
        public double Add(double x, double y)
        {
            double result = x + y;
            // Any infinite or NaN result is refused: Add(double.MaxValue, double.MaxValue) gives
            // +Infinity and throws, and any infinite or NaN argument ends the same way.
            if (double.IsInfinity(result) || double.IsNaN(result))
            {
                throw new OverflowException();
            }
            return result;
        }
        
        [WebMethod]
        public double Substract(double x, double y)
        {
            double result = x - y;
            // Same check as Add: Substract(double.MaxValue, -double.MaxValue) overflows to
            // +Infinity and throws.
            if (double.IsInfinity(result) || double.IsNaN(result))
            {
                throw new OverflowException();
            }
            return result;
        }
        
        [WebMethod]
        public double Multiply(double x, double y)
        {
            double result = x * y;
            if (double.IsInfinity(result) || double.IsNaN(result))
            {
                throw new OverflowException();
            }
            return result;
        }
        
        [WebMethod]
        public double Divide(double x, double y)
        {
            // Division by zero is caught by this check: 1/0 gives +Infinity and 0/0 gives NaN, so
            // both throw OverflowException rather than DivideByZeroException.
            double result = x / y;
            if (double.IsInfinity(result) || double.IsNaN(result))
            {
                throw new OverflowException();
            }
            return result;
        }
        
        /// <summary>
        /// Returns the product 1 × 2 × … × num. For num below 1 the loop is skipped and the result
        /// is 1, so Factorial(0) and Factorial(-5) both return 1. Example: num = 5 runs the loop
        /// with i = 1..5 and gives 120.
        /// </summary>
        [WebMethod]
        public int Factorial(int num)
        {
            int bound;
            int i;
            int result = 1;
            bound = num;
            i = 1;
            if (i <= bound)
            {
                // The bound is moved one past num so that the do-while, which stops when i
                // equals the bound, still includes num itself. If num is int.MaxValue, this
                // increment wraps to int.MinValue.
                bound++;
                do
                {
                    // Runs once for each i from 1 to num; result is an int, so from 13!
                    // (6,227,020,800) the product no longer fits.
                    result *= i;
                    i++;
                }
                while (i != bound);
            }
            return result;
        }
        
        static CalService()
        {
            // Forces the WebService1 unit's class constructor, which runs the System unit's first
            // and then the unit's empty initialization.
            RuntimeHelpers.RunClassConstructor(typeof(WebService1.Units.WebService1).TypeHandle);
        }
        
        /// <summary>
        /// CalService's class reference; TObjectHelper.ClassType returns Instance because that
        /// public static field has the nested type as its type.
        /// </summary>
        [CLSCompliant(false), ComVisible(false)]
        public class CalServiceFactory : TObjectClass
        {
            public static CalService.CalServiceFactory Instance;

            static CalServiceFactory()
            {
                CalService.CalServiceFactory.Instance = new CalService.CalServiceFactory();
                RuntimeHelpers.RunClassConstructor(typeof(CalService).TypeHandle);
            }
            
            public CalServiceFactory()
            {
                FInstanceTypeHandle = typeof(CalService).TypeHandle;
            }
            
            public virtual object CreateInstance()
            {
                return new CalService();
            }
        }
    }
}
