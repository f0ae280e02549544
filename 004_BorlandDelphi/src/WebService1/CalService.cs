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
        /// components is never assigned beyond its null initializer, so only the base disposal
        /// actually runs.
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
            string text = "Hello World";
            return text;
        }
        
        [WebMethod]
        public double Add(double x, double y)
        {
            double num2;
            num2 = x + y;
            // Infinity and NaN are both reported as OverflowException, so a caller cannot tell
            // overflow apart from an undefined result. An infinite or NaN input also ends up here.
            if (double.IsInfinity(num2) || double.IsNaN(num2))
            {
                throw new OverflowException();
            }
            return num2;
        }
        
        [WebMethod]
        public double Substract(double x, double y)
        {
            double num2;
            num2 = x - y;
            if (double.IsInfinity(num2) || double.IsNaN(num2))
            {
                throw new OverflowException();
            }
            return num2;
        }
        
        [WebMethod]
        public double Multiply(double x, double y)
        {
            double num2;
            num2 = x * y;
            if (double.IsInfinity(num2) || double.IsNaN(num2))
            {
                throw new OverflowException();
            }
            return num2;
        }
        
        [WebMethod]
        public double Divide(double x, double y)
        {
            double num2;
            // With doubles, division by zero does not throw. x / 0 gives ±Infinity and 0 / 0 gives
            // NaN, and the check below turns both into OverflowException.
            num2 = x / y;
            if (double.IsInfinity(num2) || double.IsNaN(num2))
            {
                throw new OverflowException();
            }
            return num2;
        }
        
        /// <summary>
        /// Returns the product 1 × 2 × … × num. For num below 1 the loop is skipped and the result
        /// is 1, so Factorial(0) and Factorial(-5) both return 1. Example: num = 5 runs the loop
        /// with num3 = 1..5 and gives 120.
        /// </summary>
        [WebMethod]
        public int Factorial(int num)
        {
            int num2;
            int num3;
            int num4 = 1;
            int num5 = 1;
            num2 = num;
            num3 = num5;
            if (num3 <= num2)
            {
                // The bound is moved one past num so that the do-while, which stops when num3
                // equals the bound, still includes num itself. If num is int.MaxValue, this
                // increment wraps to int.MinValue.
                num2++;
                do
                {
                    // Multiplication here wraps silently instead of throwing, so results from num
                    // = 13 upward no longer equal the true factorial.
                    num4 *= num3;
                    num3++;
                }
                while (num3 != num2);
            }
            return num4;
        }
        
        static CalService()
        {
            // Forces the WebService1 unit's initialization to run before any CalService is
            // constructed.
            RuntimeHelpers.RunClassConstructor(typeof(WebService1.Units.WebService1).TypeHandle);
        }
        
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
