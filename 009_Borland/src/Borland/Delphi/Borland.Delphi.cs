/*
 * Declares two runtime error exceptions and a class delegator error, each paired with a nested
 * singleton meta class whose __n44d8890f883820620ec58307 overloads build new instances, plus a
 * text file device that opens and closes the StreamReader or StreamWriter of a Text record. Each
 * meta class's static constructor stores its Instance and then runs the outer type's class
 * constructor. That constructor in turn runs the class constructor of Borland.Delphi.Units.System,
 * so touching either type first initializes that unit. The device keeps the Reader, Writer and
 * Mode fields of the Text object in step.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Delphi
{
	[TUnitName("Borland.Delphi.System")]
	public class EDiskFull : ERuntimeError
	{
		/// <summary>
		/// The three __n44d8890f883820620ec58307 overloads mirror EDiskFull's three constructors,
		/// so a caller holding only this meta object can create an instance with no arguments, with
		/// a message, or with a message and an inner exception.
		/// </summary>
		[ComVisible(false), CLSCompliant(false)]
		public class MetaEDiskFull : ERuntimeError.aw
		{
			public static MetaEDiskFull Instance;

			public MetaEDiskFull()
			{
				base.FInstanceTypeHandle = typeof(EDiskFull).TypeHandle;
				base.FClassParent = ERuntimeError.aw.dg;
			}

			/// <summary>
			/// Creating Instance here means the singleton exists as soon as the meta class is first
			/// touched; running EDiskFull's class constructor afterwards then pulls in the
			/// Units.System initialization.
			/// </summary>
			static MetaEDiskFull()
			{
				Borland.Delphi.EDiskFull.MetaEDiskFull.Instance = new Borland.Delphi.EDiskFull.MetaEDiskFull();
				RuntimeHelpers.RunClassConstructor(typeof(EDiskFull).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307()
			{
				return new EDiskFull();
			}

			public override object __n44d8890f883820620ec58307(string message)
			{
				return new EDiskFull(message);
			}

			public override object __n44d8890f883820620ec58307(string message, Exception innerException)
			{
				return new EDiskFull(message, innerException);
			}
		}

		/// <summary>
		/// Forces the class constructor of Borland.Delphi.Units.System to run before any EDiskFull
		/// is used.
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

		public EDiskFull(string message, Exception innerException) : base(message, innerException)
		{
		}
	}

	[TUnitName("Borland.Delphi.System")]
	public class EInvalidInput : ERuntimeError
	{
		/// <summary>
		/// Follows the same construction pattern as MetaEDiskFull, but produces EInvalidInput
		/// instances.
		/// </summary>
		[ComVisible(false), CLSCompliant(false)]
		public class MetaEInvalidInput : ERuntimeError.aw
		{
			public static MetaEInvalidInput Instance;

			public MetaEInvalidInput()
			{
				base.FInstanceTypeHandle = typeof(EInvalidInput).TypeHandle;
				base.FClassParent = ERuntimeError.aw.dg;
			}

			static MetaEInvalidInput()
			{
				Borland.Delphi.EInvalidInput.MetaEInvalidInput.Instance = new Borland.Delphi.EInvalidInput.MetaEInvalidInput();
				RuntimeHelpers.RunClassConstructor(typeof(EInvalidInput).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307()
			{
				return new EInvalidInput();
			}

			public override object __n44d8890f883820620ec58307(string message)
			{
				return new EInvalidInput(message);
			}

			public override object __n44d8890f883820620ec58307(string message, Exception innerException)
			{
				return new EInvalidInput(message, innerException);
			}
		}

		/// <summary>
		/// Like EDiskFull, ties this type's first use to the Units.System initialization.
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

		public EInvalidInput(string message, Exception innerException) : base(message, innerException)
		{
		}
	}

	/// <summary>
	/// Derives directly from Exception rather than ERuntimeError, so its meta class sets no
	/// FClassParent and declares its factory overloads virtual instead of override.
	/// </summary>
	[TUnitName("Borland.Delphi.System")]
	public class EClassDelegatorError : Exception
	{
		[CLSCompliant(false), ComVisible(false)]
		public class MetaEClassDelegatorError : a
		{
			public static MetaEClassDelegatorError Instance;

			public MetaEClassDelegatorError()
			{
				base.FInstanceTypeHandle = typeof(EClassDelegatorError).TypeHandle;
			}

			static MetaEClassDelegatorError()
			{
				Borland.Delphi.EClassDelegatorError.MetaEClassDelegatorError.Instance = new Borland.Delphi.EClassDelegatorError.MetaEClassDelegatorError();
				RuntimeHelpers.RunClassConstructor(typeof(EClassDelegatorError).TypeHandle);
			}

			public virtual object __n44d8890f883820620ec58307()
			{
				return new EClassDelegatorError();
			}

			public virtual object __n44d8890f883820620ec58307(string message)
			{
				return new EClassDelegatorError(message);
			}

			public virtual object __n44d8890f883820620ec58307(string message, Exception innerException)
			{
				return new EClassDelegatorError(message, innerException);
			}
		}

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
	}

	/// <summary>
	/// Opens and closes file streams for a Text record through ITextDeviceFactory, using the
	/// Filename and Mode stored on that record.
	/// </summary>
	internal class TextFileDeviceFactory : ITextDeviceFactory
	{
		public int Open(Text t, ushort Mode)
		{
			int result = 0;
			// The subtraction on an ushort promotes to int, so a closed file, one already open and
			// any lower mode pass this test; any mode above 55219 leaves the file untouched and
			// still returns 0.
			if (t.Mode - 55217 <= 2)
			{
				// Mode 55217 opens a reader that decodes with AnsiEncoding unless a byte order
				// mark in the file selects another encoding; the writer is cleared, so only the
				// reader is live.
				if (Mode == 55217)
				{
					t.Reader = new StreamReader(t.Filename, Borland.Delphi.Units.System.AnsiEncoding, true);
					t.Writer = null;
				}
				else if ((Mode & 55218) == 55218)
				{
					// For example, 55219 & 55218 equals 55218, so 55219 reaches this branch and
					// appends to an existing file, while 55218 passes append as false and
					// overwrites it; text is encoded with AnsiEncoding.
					t.Writer = new StreamWriter(t.Filename, Mode == 55219, Borland.Delphi.Units.System.AnsiEncoding);
					t.Reader = null;
				}
				if (result == 0)
				{
					// The record's Mode is updated even when Mode matched neither branch; in that
					// case the existing Reader and Writer are left in place.
					t.Mode = Mode;
				}
			}
			return result;
		}

		public int Close(Text t)
		{
			// The reader's underlying stream is closed; the writer itself is closed, so its buffered
			// text is flushed first.
			if (t.Reader != null)
			{
				((StreamReader)t.Reader).BaseStream.Close();
			}
			if (t.Writer != null)
			{
				((StreamWriter)t.Writer).Close();
			}
			// Both references are cleared and Mode is reset to 55216 whether or not a stream was
			// open, so calling Close on an already closed record just repeats that reset and
			// returns 0.
			t.Reader = null;
			t.Writer = null;
			t.Mode = 55216;
			return 0;
		}

		/// <summary>
		/// Its single __n44d8890f883820620ec58307 overload builds a factory through the
		/// parameterless constructor.
		/// </summary>
		[ComVisible(false), CLSCompliant(false)]
		protected internal class MetaTextFileDeviceFactory : a
		{
			public static MetaTextFileDeviceFactory Instance;

			public MetaTextFileDeviceFactory()
			{
				base.FInstanceTypeHandle = typeof(Borland.Delphi.TextFileDeviceFactory).TypeHandle;
			}

			static MetaTextFileDeviceFactory()
			{
				Borland.Delphi.TextFileDeviceFactory.MetaTextFileDeviceFactory.Instance = new Borland.Delphi.TextFileDeviceFactory.MetaTextFileDeviceFactory();
				RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.TextFileDeviceFactory).TypeHandle);
			}

			public virtual object __n44d8890f883820620ec58307()
			{
				return new Borland.Delphi.TextFileDeviceFactory();
			}
		}

		public TextFileDeviceFactory()
		{
		}

		/// <summary>
		/// Free and the instance and static helpers below forward to TObjectHelper; the static ones
		/// take the meta class object as Self in place of an instance.
		/// </summary>
		public void Free()
		{
			TObjectHelper.Free(this);
		}

		[return: TAliasType(typeof(a))]
		public a ClassType()
		{
			return TObjectHelper.ClassType(this);
		}

		[TMethod(4u)]
		public static string ClassName(MetaTextFileDeviceFactory Self)
		{
			return TObjectHelper.ClassName(Self);
		}

		[TMethod(4u)]
		public static bool ClassNameIs(MetaTextFileDeviceFactory Self, [In] string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}

		[TMethod(4u)][return: TAliasType(typeof(a))]
		public static a ClassParent(MetaTextFileDeviceFactory Self)
		{
			return TObjectHelper.ClassParent(Self);
		}

		[TMethod(4u)]
		public static Type ClassInfo(MetaTextFileDeviceFactory Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}

		[TMethod(4u)]
		public static bool InheritsFrom(MetaTextFileDeviceFactory Self, a AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}

		[TMethod(4u)]
		public static MemberInfo MethodAddress(MetaTextFileDeviceFactory Self, [In] string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}

		[TMethod(4u)]
		public static string MethodName(MetaTextFileDeviceFactory Self, MemberInfo ACode)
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

		/// <summary>
		/// Runs the Units.System class constructor, as the exception types above do.
		/// </summary>
		static TextFileDeviceFactory()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
		}
	}
}
