/*
 * Declares two runtime-error exceptions and a class-delegator exception, plus a text device that
 * opens and closes file streams on a Text record. Each exception has a nested factory whose static
 * Instance builds it with no arguments, with a message, or with a message and an inner exception.
 * Each outer type's static constructor forces the class constructor of
 * Borland.Delphi.Units.System, so that unit, including the AnsiEncoding the device reads and
 * writes with, is set up first. Each factory's static constructor fills Instance and then forces
 * its outer type's class constructor. Touching a factory therefore initialises, in turn, the
 * factory, the outer type and then the System unit.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Borland.Delphi
{
    [TUnitName("Borland.Delphi.System")]
	public class EDiskFull : ERuntimeError
	{
		/// <summary>
		/// RunClassConstructor runs a type's static constructor at most once, so the first use of
		/// EDiskFull, even a throw, finds the System unit already initialised.
		/// </summary>
		static EDiskFull()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
		}
	    
		public EDiskFull()
		{
		}
	    
	    public EDiskFull(string message) : base(message)
	    {
	    }
	    
	    public EDiskFull(string message, Exception innerException)
            : base(message, innerException)
	    {
	    }
		
        [ComVisible(false), CLSCompliant(false)]
        public class EDiskFullFactory : ERuntimeError.ClassFactory
		{
            /// <summary>
            /// Shared factory filled by the static constructor below; because this class has an
            /// explicit static constructor, outside code reading Instance triggers that constructor
            /// first and never sees null.
            /// </summary>
            public static EDiskFull.EDiskFullFactory Instance;
			public EDiskFullFactory()
			{
				// The type handle ties this factory to EDiskFull, and FClassParent points at the
				// ERuntimeError factory, matching the exception's own base class one level up.
				FInstanceTypeHandle = typeof (EDiskFull).TypeHandle;
				FClassParent = ERuntimeError.ClassFactory.Instance;
			}

			static EDiskFullFactory()
			{
				// Instance is assigned before the outer class constructor is forced, so any code
				// reached from EDiskFull's or the System unit's static constructors that reads
				// Instance already finds it set.
				EDiskFullFactory.Instance = new EDiskFull.EDiskFullFactory();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(EDiskFull).TypeHandle);
			}
	        
            /// <summary>
            /// These overrides let a caller holding only an ERuntimeError factory build a concrete
            /// EDiskFull, picking the constructor that matches the arguments it has.
            /// </summary>
            public override object CreateInstance()
			{
				return new EDiskFull();
			}
	        
            public override object CreateInstance(string message)
			{
				return new EDiskFull(message);
			}
	        
            public override object CreateInstance(string message, Exception innerException)
			{
				return new EDiskFull(message, innerException);
			}
		}
	}
    
    [TUnitName("Borland.Delphi.System")]
	public class EInvalidInput : ERuntimeError
	{
	    /// <summary>
	    /// Same initialisation rule as EDiskFull: the System unit's class constructor runs before
	    /// EInvalidInput is first used.
	    /// </summary>
	    static EInvalidInput()
	    {
	        RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
	     }
	    
		public EInvalidInput()
		{
		}
		
		public EInvalidInput(string message) : base(message)
		{
		}
		
		public EInvalidInput(string message, Exception innerException)
            : base(message, innerException)
		{
		}
		
        [ComVisible(false), CLSCompliant(false)]
        public class EInvalidInputFactory : ERuntimeError.ClassFactory
		{
            /// <summary>
            /// Same pattern as EDiskFullFactory: its parent is the ERuntimeError factory, and
            /// Instance is set before EInvalidInput's class constructor is forced.
            /// </summary>
            public static EInvalidInput.EInvalidInputFactory Instance;
			public EInvalidInputFactory()
			{
				FInstanceTypeHandle = typeof (EInvalidInput).TypeHandle;
				FClassParent = ERuntimeError.ClassFactory.Instance;
			}

			static EInvalidInputFactory()
			{
				EInvalidInputFactory.Instance = new EInvalidInput.EInvalidInputFactory();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(EInvalidInput).TypeHandle);
			}
	        
            public override object CreateInstance()
			{
				return new EInvalidInput();
			}
	        
            public override object CreateInstance(string message)
			{
				return new EInvalidInput(message);
			}
	        
            public override object CreateInstance(string message, Exception innerException)
			{
				return new EInvalidInput(message, innerException);
			}
		}
	}

    /// <summary>
    /// Unlike the two exceptions above, this one derives straight from Exception, so it does not
    /// belong to the ERuntimeError family.
    /// </summary>
    [TUnitName("Borland.Delphi.System")]
    public class EClassDelegatorError : Exception
    {
        static EClassDelegatorError()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }
        
        public EClassDelegatorError()
        {
        }
        
        public EClassDelegatorError(string message) : base(message)
        {
        }
        
        public EClassDelegatorError(string message, Exception innerException) : base(message, innerException)
        {
        }
        
        [CLSCompliant(false), ComVisible(false)]
        public class ClassDelegatorErrorFactory : TObjectClass
        {
            public static EClassDelegatorError.ClassDelegatorErrorFactory Instance;

            static ClassDelegatorErrorFactory()
            {
                EClassDelegatorError.ClassDelegatorErrorFactory.Instance = new EClassDelegatorError.ClassDelegatorErrorFactory();
                RuntimeHelpers.RunClassConstructor(typeof(EClassDelegatorError).TypeHandle);
            }
            
            public ClassDelegatorErrorFactory()
            {
                FInstanceTypeHandle = typeof(EClassDelegatorError).TypeHandle;
            }
            
            public virtual object CreateInstance()
            {
                return new EClassDelegatorError();
            }
            
            public virtual object CreateInstance(string message)
            {
                return new EClassDelegatorError(message);
            }
            
            public virtual object CreateInstance(string message, Exception innerException)
            {
                return new EClassDelegatorError(message, innerException);
            }
        }
    }
    
    internal class TextFileDevice : ITextDeviceFactory
    {
        /// <summary>
        /// Open switches t to the requested Mode and records it. For example, Mode 55216 matches
        /// neither branch, so the mode is stored with no stream opened.
        /// </summary>
        public int Open(Text t, ushort Mode)
        {
            int result = 0;
            // The difference is a signed int, so Open acts when the current mode is at most 55219:
            // closed, open, or any lower value. Above that it returns 0 and leaves t untouched.
            if (t.Mode - 55217 <= 2)
            {
                if (Mode == 55217)
                {
                    // The true flag lets a byte order mark at the start of the file override
                    // AnsiEncoding. The writer is cleared so that only the reader handle is set.
                    t.Reader = new System.IO.StreamReader(t.Filename, Borland.Delphi.Units.System.AnsiEncoding, true);
                    t.Writer = null;
                }
                else if ((Mode & 55218) == 55218)
                {
                    // Both 55218 and 55219 pass this mask, since 55219 only adds the low bit;
                    // 55217 & 55218 gives 55216 and fails it. The append argument is true just for
                    // 55219, so 55218 creates or truncates the file while 55219 writes after its
                    // existing end.
                    t.Writer = new System.IO.StreamWriter(t.Filename, Mode == 55219, Borland.Delphi.Units.System.AnsiEncoding);
                    t.Reader = null;
                }
                // result is never changed from 0 here, so the mode is always recorded whenever the
                // window test passes. This holds even when neither branch opened a stream.
                if (result == 0)
                {
                    // If either stream constructor throws, for example on a missing file, the
                    // exception leaves Open before this line, so t.Mode keeps its earlier value.
                    t.Mode = Mode;
                }
            }
            return result;
        }
        
        /// <summary>
        /// Close shuts the reader's underlying stream and the writer (flushing it), resets the handles,
        /// and returns the text to mode 55216. It always reports 0, and it is harmless when nothing is open.
        /// </summary>
        public int Close(Text t)
        {
            if (t.Reader != null)
            {
                // Only the reader's underlying stream is closed here; the StreamReader reference
                // itself is dropped a few lines later.
                t.Reader.BaseStream.Close();
            }
            if (t.Writer != null)
            {
                t.Writer.Close();
            }
            t.Reader = null;
            t.Writer = null;
            t.Mode = 55216;
            return 0;
        }
        
        /// <summary>
        /// Forces the System unit's class constructor so AnsiEncoding is ready before Open first
        /// builds a stream.
        /// </summary>
        static TextFileDevice()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }
        
        /// <summary>
        /// The instance members forward to TObjectHelper with this. The static ones below take the
        /// metaclass Self instead, so class-level queries such as ClassName work without a device
        /// instance.
        /// </summary>
        public void Free()
        {
            Borland.Delphi.TObjectHelper.Free(this);
        }
        
        [return: TAliasType(typeof(TObjectClass))]
        public TObjectClass ClassType()
        {
            return Borland.Delphi.TObjectHelper.ClassType(this);
        }
        
        [TMethod(4u)]
        public static string ClassName(TextFileDeviceClass Self)
        {
            return Borland.Delphi.TObjectHelper.ClassName(Self);
        }
        
        [TMethod(4u)]
        public static bool ClassNameIs(TextFileDeviceClass Self, [In] string Name)
        {
            return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
        }
        
        [return: TAliasType(typeof(TObjectClass))]
        [TMethod(4u)]
        public static TObjectClass ClassParent(TextFileDeviceClass Self)
        {
            return Borland.Delphi.TObjectHelper.ClassParent(Self);
        }
        
        [TMethod(4u)]
        public static Type ClassInfo(TextFileDeviceClass Self)
        {
            return Borland.Delphi.TObjectHelper.ClassInfo(Self);
        }
        
        [TMethod(4u)]
        public static bool InheritsFrom(TextFileDeviceClass Self, TObjectClass AClass)
        {
            return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
        }
        
        [TMethod(4u)]
        public static MemberInfo MethodAddress(TextFileDeviceClass Self, [In] string AName)
        {
            return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
        }
        
        [TMethod(4u)]
        public static string MethodName(TextFileDeviceClass Self, MemberInfo ACode)
        {
            return Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
        }
        
        public object FieldAddress([In] string AName)
        {
            return Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
        }
        
        public void Dispatch(ref object Message)
        {
            Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
        }
        
        [ComVisible(false), CLSCompliant(false)]
        protected internal class TextFileDeviceClass : TObjectClass
        {
            /// <summary>
            /// Single metaclass object, assigned before TextFileDevice's class constructor is
            /// forced, the same order the exception factories use.
            /// </summary>
            public static TextFileDevice.TextFileDeviceClass Instance;

            static TextFileDeviceClass()
            {
                TextFileDevice.TextFileDeviceClass.Instance = new TextFileDevice.TextFileDeviceClass();
                RuntimeHelpers.RunClassConstructor(typeof(TextFileDevice).TypeHandle);
            }
            
            public TextFileDeviceClass()
            {
                // Only the instance type is recorded; no FClassParent is set, as with
                // ClassDelegatorErrorFactory.
                FInstanceTypeHandle = typeof(TextFileDevice).TypeHandle;
            }
            
            /// <summary>
            /// Virtual factory method, so a caller holding the metaclass can create a new device
            /// without naming TextFileDevice.
            /// </summary>
            public virtual object CreateInstance()
            {
                return new TextFileDevice();
            }
        }
    }
}
