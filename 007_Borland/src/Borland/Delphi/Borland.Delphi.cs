/*
 * Declares three exception types and a text-file device, each paired with a nested metaclass that
 * holds one shared Instance and builds new objects through CreateInstance. Touching a metaclass
 * runs its static constructor first. That creates Instance, then forces the owning type's class
 * constructor, which in turn forces the Borland.Delphi.Units.System class constructor, so the unit
 * is set up before any of these types is used. TextDevice opens and closes a Text record's reader
 * or writer according to the Mode it is given, and its remaining members forward to TObjectHelper.
 */
using System;
using System.IO;
using System.Reflection;
using Borland.Delphi;
using Borland.Delphi.Units;

namespace Borland.Delphi
{
	/// <summary>
	/// EDiskFull and EInvalidInput differ from ERuntimeError only in their type; each constructor
	/// passes its arguments straight to the base.
	/// </summary>
	[TUnitName("Borland.Delphi.System")]
	public class EDiskFull : ERuntimeError
	{
		public EDiskFull() : base() { }

		public EDiskFull(string message) : base(message) { }

		public EDiskFull(string message, Exception innerException) : base(message, innerException) { }

		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class EDiskFullMetaClass : ERuntimeError.aw
		{
			/// <summary>
			/// Assigned only in the static constructor below, so every read through the type yields
			/// that one object.
			/// </summary>
			public static EDiskFull.EDiskFullMetaClass Instance;
			// Constructor 
			public EDiskFullMetaClass() : base() { FInstanceTypeHandle = typeof(EDiskFull).TypeHandle; FClassParent = ERuntimeError.aw.dg; }
			
			// Class constructor 
			static EDiskFullMetaClass()
			{
				// Instance is set before the owning class constructor is forced, so code that runs
				// during that class constructor and reads Instance finds it already assigned.
				Instance = new EDiskFull.EDiskFullMetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(EDiskFull).TypeHandle);
			}
			
			/// <summary>
			/// These overrides let a caller holding only the metaclass create an EDiskFull without
			/// naming the type; the three overloads mirror the three constructors.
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

		// Class constructor 
		static EDiskFull() { System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle); }
		
	}
	
	[TUnitName("Borland.Delphi.System")]
	public class EInvalidInput : ERuntimeError
	{
		public EInvalidInput() : base() { }

		public EInvalidInput(string message) : base(message) { }

		public EInvalidInput(string message, Exception innerException) : base(message, innerException) { }

		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class EInvalidInputMetaClass : ERuntimeError.aw
		{
			public static EInvalidInput.EInvalidInputMetaClass Instance;
			// Constructor 
			public EInvalidInputMetaClass() : base() { FInstanceTypeHandle = typeof(EInvalidInput).TypeHandle; FClassParent = ERuntimeError.aw.dg; }
			
			// Class constructor 
			static EInvalidInputMetaClass()
			{
				Instance = new EInvalidInput.EInvalidInputMetaClass();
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

		// Class constructor 
		static EInvalidInput() { System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle); }
		
	}
	
	/// <summary>
	/// Unlike the two types above, this derives directly from Exception. Its metaclass derives from
	/// a, declares CreateInstance as virtual methods rather than overrides, and sets no
	/// FClassParent.
	/// </summary>
	[TUnitName("Borland.Delphi.System")]
	public class EClassDelegatorError : Exception
	{
		public EClassDelegatorError() : base() { }

		public EClassDelegatorError(string message) : base(message) { }

		public EClassDelegatorError(string message, Exception innerException) : base(message, innerException) { }

		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class EClassDelegatorErrorMetaClass : a
		{
			public static EClassDelegatorError.EClassDelegatorErrorMetaClass Instance;
			// Constructor 
			public EClassDelegatorErrorMetaClass() : base() { FInstanceTypeHandle = typeof(EClassDelegatorError).TypeHandle; }
			
			// Class constructor 
			static EClassDelegatorErrorMetaClass()
			{
				Instance = new EClassDelegatorError.EClassDelegatorErrorMetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(EClassDelegatorError).TypeHandle);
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

		// Class constructor 
		static EClassDelegatorError() { System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle); }
		
	}
}


namespace Borland.Delphi
{
	internal class TextDevice : ITextDeviceFactory
	{
		public int Open(Borland.Delphi.Text t, ushort Mode)
		{
			// No branch assigns result, so Open returns 0 whether or not it acted.
			int result = 0;
			// The difference is a signed int, so Open acts when the current mode is at most 55219:
			// closed, open, or any lower value. Above that it returns 0 and leaves t untouched.
			if((t.Mode - 55217) <= 2)
			{
				// Opens t.Filename for reading with the unit's AnsiEncoding, with byte-order-mark
				// detection turned on.
				if(Mode == 55217)
				{
					t.Reader = new System.IO.StreamReader(t.Filename, Borland.Delphi.Units.System.AnsiEncoding, true);
					t.Writer = null;
				}
				else
					if((Mode & 55218) == 55218)
				{
					// Any Mode that contains every bit of 55218 takes this branch; for example
					// 55219 & 55218 gives 55218. With 55219 the append flag is true, so writing
					// continues at the end of an existing file, while 55218 creates or overwrites
					// the file. Any other Mode leaves Reader and Writer as they were but is still
					// stored below.
					t.Writer = new System.IO.StreamWriter(t.Filename, Mode == 55219, Borland.Delphi.Units.System.AnsiEncoding);
					t.Reader = null;
				}
				// result is never changed above, so Mode is always updated once the mode check passes.
				if(result == 0)
				{
					t.Mode = Mode;
				}
			}
			return result;
		}

		public int Close(Borland.Delphi.Text t)
		{
			// The reader's underlying stream is closed and the writer is closed, which flushes it;
			// both objects are then dropped. Closing an already closed record is harmless and still returns 0.
			if(t.Reader != null)
			{
				((StreamReader) t.Reader).BaseStream.Close();
			}
			// The writer is closed rather than only its stream, so buffered text is flushed before
			// the record is released.
			if(t.Writer != null)
			{
				((StreamWriter) t.Writer).Close();
			}
			// Nulling both references means the checks above skip them on a later Close, so
			// repeated closes do nothing more.
			t.Reader = null;
			t.Writer = null;
			// 55216 - 55217 is -1, which passes Open's range check, so a closed record can be
			// opened again.
			t.Mode = 55216;
			return 0;
		}
		
		public TextDevice() : base() {}
		
		/// <summary>
		/// Free, ClassType and FieldAddress pass this instance to TObjectHelper. The static members
		/// take a TextDeviceMetaClass as Self in place of an instance and forward it the same way.
		/// </summary>
		public void Free()
		{
			Borland.Delphi.TObjectHelper.Free(this);
		}

		[return: Borland.Delphi.TAliasType(typeof(a))]
		public Borland.Delphi.a ClassType()
		{
			return Borland.Delphi.TObjectHelper.ClassType(this);
		}

		[TMethodAttribute(4)]
		public static string ClassName(TextDeviceMetaClass Self)
		{
			return TObjectHelper.ClassName(Self);
		}

		[TMethodAttribute(4)]
		public static bool ClassNameIs(TextDeviceMetaClass Self, [System.Runtime.InteropServices.In] string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}

		[TMethodAttribute(4)]
		[return: Borland.Delphi.TAliasType(typeof(a))]
		public static Borland.Delphi.a ClassParent(TextDeviceMetaClass Self)
		{
			return TObjectHelper.ClassParent(Self);
		}

		[TMethodAttribute(4)]
		public static System.Type ClassInfo(TextDeviceMetaClass Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}

		[TMethodAttribute(4)]
		public static bool InheritsFrom(TextDeviceMetaClass Self, Borland.Delphi.a AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}

		[TMethodAttribute(4)]
		public static MemberInfo MethodAddress(TextDeviceMetaClass Self, [System.Runtime.InteropServices.In] string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}

		[TMethodAttribute(4)]
		public static string MethodName(TextDeviceMetaClass Self, MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}

		public object FieldAddress([System.Runtime.InteropServices.In] string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}

		public void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}
		
		// Class constructor 
		static TextDevice() { System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle); }
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		protected internal class TextDeviceMetaClass : Borland.Delphi.a
		{
			/// <summary>
			/// As with the exception metaclasses, this is assigned once by the static constructor
			/// below.
			/// </summary>
			public static TextDevice.TextDeviceMetaClass Instance;
			// Constructor 
			public TextDeviceMetaClass() : base() { FInstanceTypeHandle = typeof(TextDevice).TypeHandle; }
			
			// Class constructor 
			static TextDeviceMetaClass()
			{
				// Instance is assigned before the TextDevice class constructor runs, which in turn
				// forces the System unit's class constructor.
				Instance = new TextDevice.TextDeviceMetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TextDevice).TypeHandle);
			}
			
			public virtual object CreateInstance()
			{
				return new TextDevice();
			}
		}
	}
}
