/*
 * Declares three runtime exception types and an internal text-file driver, each paired with a
 * nested metaclass object that can create instances of its outer type. Each metaclass's static
 * constructor stores a singleton in Instance and then forces its outer type's static constructor,
 * which in turn forces the static constructor of Borland.Delphi.Units.System, so touching any
 * metaclass initializes the whole chain. TextDeviceDriver opens and closes a Text record's reader
 * or writer according to numeric mode codes and forwards class queries to TObjectHelper.
 */
namespace Borland.Delphi
{
	using Borland.Delphi;
	using System;
	using System.Runtime.CompilerServices;
	[TUnitName("Borland.Delphi.System")]
	public class EDiskFull : ERuntimeError
	{
		public EDiskFull()
		{
		}
		public EDiskFull(string message) : base (message)
		{
		}
		/// <summary>
		/// Forcing the unit class's static constructor makes sure unit-level initialization has run
		/// before EDiskFull is used, whichever of its members is touched first.
		/// </summary>
		static EDiskFull()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
		}
		public EDiskFull(string message, Exception innerException) : base (message, innerException)
		{
		}

		[CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class DiskFullMetaclass : ERuntimeError.RuntimeErrorMetaclass
		{
			/// <summary>
			/// FInstanceTypeHandle ties this metaclass to EDiskFull, and FClassParent points at the
			/// ERuntimeError metaclass singleton, so the metaclass chain mirrors the C# inheritance
			/// chain.
			/// </summary>
			public DiskFullMetaclass()
			{
				FInstanceTypeHandle = typeof(EDiskFull).TypeHandle;
				FClassParent = ERuntimeError.RuntimeErrorMetaclass.Instance;
			}
			/// <summary>
			/// These overrides let code that holds only a RuntimeErrorMetaclass reference build an
			/// EDiskFull through any of the three constructor shapes.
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
			public static EDiskFull.DiskFullMetaclass Instance;
			/// <summary>
			/// Instance is set first, then EDiskFull's static constructor is forced, which forces
			/// the unit's, so one access to DiskFullMetaclass initializes all three.
			/// </summary>
			static DiskFullMetaclass()
			{
				Instance = new EDiskFull.DiskFullMetaclass();
				RuntimeHelpers.RunClassConstructor(typeof(EDiskFull).TypeHandle);
			}
		}
	}
}
namespace Borland.Delphi
{
	using Borland.Delphi;
	using System;
	using System.Runtime.CompilerServices;
	[TUnitName("Borland.Delphi.System")]
	public class EInvalidInput : ERuntimeError
	{
		public EInvalidInput()
		{
		}
		public EInvalidInput(string message) : base (message)
		{
		}
		static EInvalidInput()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
		}
		public EInvalidInput(string message, Exception innerException) : base (message, innerException)
		{
		}

		[CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class InvalidInputMetaclass : ERuntimeError.RuntimeErrorMetaclass
		{
			public InvalidInputMetaclass()
			{
				// Same pattern as DiskFullMetaclass: the parent link is the ERuntimeError
				// metaclass singleton.
				FInstanceTypeHandle = typeof(EInvalidInput).TypeHandle;
				FClassParent = ERuntimeError.RuntimeErrorMetaclass.Instance;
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
			public static EInvalidInput.InvalidInputMetaclass Instance;
			static InvalidInputMetaclass()
			{
				Instance = new EInvalidInput.InvalidInputMetaclass();
				RuntimeHelpers.RunClassConstructor(typeof(EInvalidInput).TypeHandle);
			}
		}
	}
}
namespace Borland.Delphi
{
	using Borland.Delphi;
	using System;
	using System.Runtime.CompilerServices;
	/// <summary>
	/// Unlike the two runtime errors above, this derives directly from Exception, so its metaclass
	/// extends ClassReference, sets no FClassParent and declares CreateInstance as virtual rather
	/// than override.
	/// </summary>
	[TUnitName("Borland.Delphi.System")]
	public class EClassDelegatorError : Exception
	{
		public EClassDelegatorError()
		{
		}
		public EClassDelegatorError(string message) : base (message)
		{
		}
		static EClassDelegatorError()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
		}
		public EClassDelegatorError(string message, Exception innerException) : base (message, innerException)
		{
		}

		[CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class ClassDelegatorErrorMetaclass : ClassReference
		{
			public ClassDelegatorErrorMetaclass()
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
			public static EClassDelegatorError.ClassDelegatorErrorMetaclass Instance;
			static ClassDelegatorErrorMetaclass()
			{
				Instance = new EClassDelegatorError.ClassDelegatorErrorMetaclass();
				RuntimeHelpers.RunClassConstructor(typeof(EClassDelegatorError).TypeHandle);
			}
		}
	}
}
namespace Borland.Delphi
{
	using Borland.Delphi;
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	internal class TextDeviceDriver : ITextDeviceFactory
	{
		/// <summary>
		/// Acts only when t.Mode already holds 55217, 55218 or 55219; any other current mode leaves
		/// t untouched and returns 0. A requested Mode of 55217 opens a StreamReader on t.Filename
		/// with AnsiEncoding and byte-order-mark detection. Otherwise the writer branch runs when
		/// Mode contains every bit of 55218: 55218 overwrites the file, and 55219 (55219 &amp;
		/// 55218 = 55218) passes true as the append flag. If neither branch matches, Reader and
		/// Writer keep their old values but t.Mode still changes. Stream constructor exceptions
		/// propagate to the caller.
		/// </summary>
		public int Open(Text t, ushort Mode)
		{
			int result = 0;
			if ((t.Mode == 55217) || (t.Mode == 55218) || (t.Mode == 55219))
			{
				if (Mode == 55217)
				{
					t.Reader = new System.IO.StreamReader(t.Filename, Borland.Delphi.Units.System.AnsiEncoding, true);
					// Clearing the other side keeps only one stream attached to the record at a
					// time; the writer branch does the same for Reader.
					t.Writer = null;
				}
				else
				{
					if ((Mode & 55218) == 55218)
					{
						t.Writer = new System.IO.StreamWriter(t.Filename, Mode == 55219, Borland.Delphi.Units.System.AnsiEncoding);
						t.Reader = null;
					}
				}
				// result is never changed from 0 above, so t.Mode takes the requested Mode
				// whenever the outer check passes.
				if (result == 0)
				{
					t.Mode = Mode;
				}
			}
			return result;
		}
		/// <summary>
		/// Closes the reader's underlying stream directly and closes the writer, which flushes
		/// buffered text first. It then clears both fields and resets the mode to 55216, which is
		/// outside the set Open accepts. Always returns 0.
		/// </summary>
		public int Close(Text t)
		{
			if (t.Reader != null)
			{
				((System.IO.StreamReader)t.Reader).BaseStream.Close();
			}
			if (t.Writer != null)
			{
				((System.IO.StreamWriter)t.Writer).Close();
			}
			t.Reader = null;
			t.Writer = null;
			t.Mode = 55216;
			return 0;
		}

		[return: TAliasType(typeof(ClassReference))]
		public ClassReference ClassType()
		{
			return TObjectHelper.ClassType(this);
		}
		/// <summary>
		/// Class methods are static here and take the metaclass as Self; each only forwards to the
		/// matching TObjectHelper routine.
		/// </summary>
		[TMethod(4)]
		public static string ClassName(TextDeviceDriver.TextDeviceMetaclass Self)
		{
			return TObjectHelper.ClassName(Self);
		}
		[TMethod(4)]
		public static bool ClassNameIs(TextDeviceDriver.TextDeviceMetaclass Self, [In] string @Name)
		{
			return TObjectHelper.ClassNameIs(Self, @Name);
		}
		[TMethod(4)]
		[return: TAliasType(typeof(ClassReference))]
		public static ClassReference ClassParent(TextDeviceDriver.TextDeviceMetaclass Self)
		{
			return TObjectHelper.ClassParent(Self);
		}
		[TMethod(4)]
		public static Type ClassInfo(TextDeviceDriver.TextDeviceMetaclass Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}
		[TMethod(4)]
		public static bool InheritsFrom(TextDeviceDriver.TextDeviceMetaclass Self, ClassReference AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}
		[TMethod(4)]
		public static System.Reflection.MemberInfo MethodAddress(TextDeviceDriver.TextDeviceMetaclass Self, [In] string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}
		[TMethod(4)]
		public static string MethodName(TextDeviceDriver.TextDeviceMetaclass Self, System.Reflection.MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}
		public object FieldAddress([In] string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}
		public void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}
		public void Free()
		{
			TObjectHelper.Free(this);
		}
		static TextDeviceDriver()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
		}

		[CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		protected internal class TextDeviceMetaclass : ClassReference
		{
			public TextDeviceMetaclass()
			{
				FInstanceTypeHandle = typeof(TextDeviceDriver).TypeHandle;
			}
			public virtual object CreateInstance()
			{
				return new TextDeviceDriver();
			}
			public static TextDeviceDriver.TextDeviceMetaclass Instance;
			/// <summary>
			/// Creates the singleton, then forces TextDeviceDriver's static constructor and,
			/// through it, the unit's.
			/// </summary>
			static TextDeviceMetaclass()
			{
				Instance = new TextDeviceDriver.TextDeviceMetaclass();
				RuntimeHelpers.RunClassConstructor(typeof(TextDeviceDriver).TypeHandle);
			}
		}
	}
}
