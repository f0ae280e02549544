namespace Borland.Delphi
{
	using System;
	using System.Runtime.InteropServices;

	//classes
	[TUnitName("Borland.Delphi.System")]
	public class EClassDelegatorError: System.Exception
	{
		#region Class Definitions
		#region EClassDelegatorError
		[ComVisibleAttribute(false), CLSCompliant(false)]
		public class EClassDelegatorErrorClass: Borland.Delphi.ClassReference
		{
			/// <summary>
			/// A single shared class reference; the constructor records the type handle that
			/// CreateInstance builds.
			/// </summary>
			public static EClassDelegatorError.EClassDelegatorErrorClass Instance = new EClassDelegatorError.EClassDelegatorErrorClass();
			public EClassDelegatorErrorClass(): base()
			{
				this.FInstanceTypeHandle = typeof(EClassDelegatorError).TypeHandle;
			}
			static EClassDelegatorErrorClass()
			{
				// Runs the exception type's own static constructor before the class reference is
				// used, so the unit set up there is ready.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(EClassDelegatorError).TypeHandle);
			}
			public virtual object CreateInstance()
			{
				return new EClassDelegatorError();
			}

			public virtual object CreateInstance(System.String message)
			{
				return new EClassDelegatorError(message);
			}

			public virtual object CreateInstance(System.String message, System.Exception innerException)
			{
				return new EClassDelegatorError(message, innerException);
			}
		}


		#endregion

		#endregion
		/// <summary>
		/// Runs the unit initializer before any instance is made, in the same way as the other
		/// runtime types in this file.
		/// </summary>
		static EClassDelegatorError()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
		}

		public EClassDelegatorError()
		{
		}

		/// <summary>
		/// Class <see cref="EClassDelegatorError"/> constructor
		/// </summary>
		/// <param name="message">Constructed <see cref="EClassDelegatorError"/> instance error message.</param>
		/// <remarks>
		/// <p>Inherited by one of constructors from <see cref="System.Exception"/></p>
		/// </remarks>
		public EClassDelegatorError(System.String message): base(message)
		{
		}

		/// <summary>
		/// Class <see cref="EClassDelegatorError"/> constructor
		/// </summary>
		/// <param name="message">Constructed <see cref="EClassDelegatorError"/> instance error message.</param>
		/// <param name="innerException">Constructed <see cref="EClassDelegatorError"/> instance inner exception.</param>
		/// <remarks>
		/// <p>Inherited by one of constructors from <see cref="System.Exception"/></p>
		/// </remarks>
		public EClassDelegatorError(System.String message, System.Exception innerException): base(message, innerException)
		{
		}

	}

	[TUnitName("Borland.Delphi.System")]
	public class EDiskFull: Borland.Delphi.ERuntimeError
	{
		#region Class Definitions
		#region EDiskFull
		[ComVisibleAttribute(false), CLSCompliant(false)]
		public class EDiskFullClass: Borland.Delphi.ERuntimeError.RuntimeErrorClass
		{
			public static EDiskFull.EDiskFullClass Instance = new EDiskFull.EDiskFullClass();
			public EDiskFullClass(): base()
			{
				this.FInstanceTypeHandle = typeof(EDiskFull).TypeHandle;
				// Links to the shared ERuntimeError class reference, so class parent and
				// inheritance queries go up through the runtime error class.
				this.FClassParent = Borland.Delphi.ERuntimeError.RuntimeErrorClass.dg;
			}
			static EDiskFullClass()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(EDiskFull).TypeHandle);
			}
			/// <summary>
			/// Overrides rather than hides the base factories, so code holding a RuntimeErrorClass
			/// reference gets an EDiskFull.
			/// </summary>
			public override object CreateInstance()
			{
				return new EDiskFull();
			}

			public override object CreateInstance(System.String message)
			{
				return new EDiskFull(message);
			}

			public override object CreateInstance(System.String message, System.Exception innerException)
			{
				return new EDiskFull(message, innerException);
			}
		}

		#endregion

		#endregion
		static EDiskFull()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
		}

		public EDiskFull()
		{
		}

		/// <summary>
		/// Class <see cref="EDiskFull"/> constructor
		/// </summary>
		/// <param name="message">Constructed <see cref="EDiskFull"/> instance error message.</param>
		/// <remarks>
		/// <p>Inherited by one of constructors from <see cref="ERuntimeError"/></p>
		/// </remarks>
		public EDiskFull(string message): base(message)
		{
		}

		/// <summary>
		/// Class <see cref="EDiskFull"/> constructor
		/// </summary>
		/// <param name="message">Constructed <see cref="EDiskFull"/> instance error message.</param>
		/// <param name="innerException">Constructed <see cref="EDiskFull"/> instance inner exception.</param>
		/// <remarks>
		/// <p>Inherited by one of constructors from <see cref="ERuntimeError"/></p>
		/// </remarks>
		public EDiskFull(string message, System.Exception innerException): base(message, innerException)
		{
		}

	}

	[TUnitName("Borland.Delphi.System")]
	public class EInvalidInput: Borland.Delphi.ERuntimeError
	{
		#region Class Definitions
		#region EInvalidInput
		[ComVisibleAttribute(false), CLSCompliant(false)]
		public class EInvalidInputClass: Borland.Delphi.ERuntimeError.RuntimeErrorClass
		{
			public static EInvalidInput.EInvalidInputClass Instance = new EInvalidInput.EInvalidInputClass();
			public EInvalidInputClass(): base()
			{
				this.FInstanceTypeHandle = typeof(EInvalidInput).TypeHandle;
				// Links to the shared ERuntimeError class reference in the same way as EDiskFull.
				this.FClassParent = Borland.Delphi.ERuntimeError.RuntimeErrorClass.dg;
			}
			static EInvalidInputClass()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(EInvalidInput).TypeHandle);
			}
			/// <summary>
			/// Overrides rather than hides the base factories, so code holding a RuntimeErrorClass
			/// reference gets an EInvalidInput.
			/// </summary>
			public override object CreateInstance()
			{
				return new EInvalidInput();
			}

			public override object CreateInstance(System.String message)
			{
				return new EInvalidInput(message);
			}

			public override object CreateInstance(System.String message, System.Exception innerException)
			{
				return new EInvalidInput(message, innerException);
			}
		}

		#endregion

		#endregion
		static EInvalidInput()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
		}

		public EInvalidInput()
		{
		}

		/// <summary>
		/// Class <see cref="EInvalidInput"/> constructor
		/// </summary>
		/// <param name="message">Constructed <see cref="EInvalidInput"/> instance error message.</param>
		/// <remarks>
		/// <p>Inherited by one of constructors from <see cref="ERuntimeError"/></p>
		/// </remarks>
		public EInvalidInput(string message): base(message)
		{
		}

		/// <summary>
		/// Class <see cref="EInvalidInput"/> constructor
		/// </summary>
		/// <param name="message">Constructed <see cref="EInvalidInput"/> instance error message.</param>
		/// <param name="innerException">Constructed <see cref="EInvalidInput"/> instance inner exception.</param>
		/// <remarks>
		/// <p>Inherited by one of constructors from <see cref="ERuntimeError"/></p>
		/// </remarks>
		public EInvalidInput(string message, System.Exception innerException): base(message, innerException)
		{
		}

	}

	/// <summary>
	/// Opens and closes the reader or writer of a Text record by its Mode value, and always returns
	/// 0 as the status code.
	/// </summary>
	internal class TextDeviceFactory: ITextDeviceFactory
	{
		/// <summary>
		/// Class reference through which the runtime builds TextDeviceFactory instances without
		/// naming the type directly.
		/// </summary>
		[ComVisibleAttribute(false), CLSCompliant(false)]
		protected internal class TextDeviceFactoryClass: Borland.Delphi.ClassReference
		{
			public static TextDeviceFactory.TextDeviceFactoryClass Instance = new TextDeviceFactory.TextDeviceFactoryClass();
			public TextDeviceFactoryClass()
			{
				this.FInstanceTypeHandle = typeof(TextDeviceFactory).TypeHandle;
			}
			static TextDeviceFactoryClass()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TextDeviceFactory).TypeHandle);
			}
			public virtual object CreateInstance()
			{
				return new TextDeviceFactory();
			}
		}

		/// <summary>
		/// Forces the Borland.Delphi.Units.System type initializer to run first, so the unit's
		/// shared state, such as the ANSI encoding used by Open, exists before this type is used.
		/// </summary>
		static TextDeviceFactory()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
		}

		public TextDeviceFactory()
		{
		}

		public int Open(Text t, System.UInt16 Mode)
		{
			int result = 0;
			// The difference is a signed int, so Open acts when the current mode is at most 55219:
			// closed, open, or any lower value. Above that it returns 0 and leaves t untouched.
			if(t.Mode - 55217 <= 2)
			{
				// Mode 55217 opens for reading with the runtime's ANSI encoding, and the byte
				// order mark check is on, so a marked file overrides that encoding.
				if(Mode == 55217)
				{
					t.Reader = new System.IO.StreamReader(t.Filename, Borland.Delphi.Units.System.AnsiEncoding, true);
					t.Writer = null;
				}
				else if((Mode & 55218) == 55218)
				{
					// Both writing modes share the 55218 bits; 55219 appends to an existing file,
					// any other matching mode truncates or creates it.
					t.Writer = new System.IO.StreamWriter(t.Filename, (Mode == 55219), Borland.Delphi.Units.System.AnsiEncoding);
					t.Reader = null;
				}

				// Nothing here sets result to a nonzero value, so the new mode is always stored
				// once this branch runs, even if Mode matched neither stream branch.
				if(result == 0)
				{
					t.Mode = Mode;
				}
			}

			return result;
		}

		public int Close(Text t)
		{
			// The reader's base stream is closed; the writer is closed itself, which flushes the
			// text still buffered in it.
			if(t.Reader != null)
			{
				((System.IO.StreamReader) t.Reader).BaseStream.Close();
			}

			if(t.Writer != null)
			{
				((System.IO.StreamWriter) t.Writer).Close();
			}

			// Both handles are cleared and the mode goes back to 55216 whether or not a stream was
			// open, so closing twice is harmless.
			t.Reader = null;
			t.Writer = null;
			t.Mode = 55216;
			return 0;
		}

		/// <summary>
		/// Class-style members pass straight to TObjectHelper, so this type answers the same
		/// queries as other runtime objects.
		/// </summary>
		public void Free()
		{
			TObjectHelper.Free(this);
		}

		[return: TAliasType(typeof(ClassReference))]
		public ClassReference ClassType()
		{
			return TObjectHelper.ClassType(this);
		}

		[TMethodAttribute(4u)]
		public static string ClassName(TextDeviceFactory.TextDeviceFactoryClass Self)
		{
			return TObjectHelper.ClassName(Self);
		}

		[TMethodAttribute(4u)]
		public static bool ClassNameIs(TextDeviceFactory.TextDeviceFactoryClass Self, [In] string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}

		[TMethodAttribute(4u)]
		[return: TAliasType(typeof(ClassReference))]
		public static ClassReference ClassParent(TextDeviceFactory.TextDeviceFactoryClass Self)
		{
			return TObjectHelper.ClassParent(Self);
		}

		[TMethodAttribute(4u)]
		public static System.Type ClassInfo(TextDeviceFactory.TextDeviceFactoryClass Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}

		[TMethodAttribute(4u)]
		public static bool InheritsFrom(TextDeviceFactory.TextDeviceFactoryClass Self, ClassReference AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}

		[TMethodAttribute(4u)]
		public static System.Reflection.MemberInfo MethodAddress(TextDeviceFactory.TextDeviceFactoryClass Self, [In] string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}

		[TMethodAttribute(4u)]
		public static string MethodName(TextDeviceFactory.TextDeviceFactoryClass Self, System.Reflection.MemberInfo ACode)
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
	}
}
