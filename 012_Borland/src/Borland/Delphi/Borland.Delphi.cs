/*
 * Declares Delphi runtime exception classes and a text-file device that the runtime uses. Each
 * public class is paired with a nested descriptor class. The descriptor holds a static singleton,
 * records the outer type's handle and can build new instances of the outer type. The static
 * constructors chain, so touching either the descriptor or its outer type first runs the
 * Borland.Delphi.Units.System class constructor. The device class g opens and closes a Text record
 * by replacing its StreamReader or StreamWriter and updating its Mode, and it forwards its
 * object-model methods to TObjectHelper.
 */
using System;
using System.Reflection;
using System.IO;
using System.Runtime.InteropServices;
namespace Borland.Delphi
{
    [TUnitName("Borland.Delphi.System")]
    public class EDiskFull : ERuntimeError
    {
        /// <summary>
        /// Forces the Borland.Delphi.Units.System class constructor to run before any EDiskFull is
        /// created or its static members are read.
        /// </summary>
        static EDiskFull()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }
        public EDiskFull()
            : base()
        {
        }
        public EDiskFull(string message)
            : base(message)
        {
        }
        public EDiskFull(string message, Exception innerException)
            : base(message, innerException)
        {
        }
        /// <summary>
        /// Descriptor for EDiskFull: it stores EDiskFull's type handle and links FClassParent to
        /// ERuntimeError.aw.dg.
        /// </summary>
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class be : ERuntimeError.aw
        {
            public static be dp;
            public be()
            {
                this.FInstanceTypeHandle = typeof(Borland.Delphi.EDiskFull).TypeHandle;
                this.FClassParent = ERuntimeError.aw.dg;
            }
            /// <summary>
            /// The singleton is assigned before EDiskFull's class constructor is forced, so dp is
            /// already set when that constructor, and through it the Units.System initialization,
            /// runs.
            /// </summary>
            static be()
            {
                EDiskFull.be.dp = new EDiskFull.be();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(EDiskFull).TypeHandle);
            }
            /// <summary>
            /// These three overrides mirror EDiskFull's constructors, so code holding only the
            /// descriptor can create an instance with no arguments, with a message, or with a
            /// message and an inner exception.
            /// </summary>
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
    }
    [TUnitName("Borland.Delphi.System")]
    public class EInvalidInput : ERuntimeError
    {
        static EInvalidInput()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }
        public EInvalidInput()
            : base()
        {
        }
        public EInvalidInput(string message)
            : base(message)
        {
        }
        public EInvalidInput(string message, Exception innerException)
            : base(message, innerException)
        {
        }
        /// <summary>
        /// Same pattern as EDiskFull.be, applied to EInvalidInput, with dq as the singleton.
        /// </summary>
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class bf : ERuntimeError.aw
        {
            public static bf dq;
            public bf()
            {
                this.FInstanceTypeHandle = typeof(Borland.Delphi.EInvalidInput).TypeHandle;
                this.FClassParent = ERuntimeError.aw.dg;
            }
            static bf()
            {
                EInvalidInput.bf.dq = new EInvalidInput.bf();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(EInvalidInput).TypeHandle);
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
    }
    [TUnitName("Borland.Delphi.System")]
    public class EClassDelegatorError : Exception
    {
        static EClassDelegatorError()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }
        public EClassDelegatorError()
            : base()
        {
        }
        public EClassDelegatorError(string message)
            : base(message)
        {
        }
        public EClassDelegatorError(string message, Exception innerException)
            : base(message, innerException)
        {
        }
        /// <summary>
        /// Unlike be and bf, this descriptor derives from a directly, sets no FClassParent and
        /// declares its factory methods virtual instead of overriding them. This matches
        /// EClassDelegatorError deriving from Exception rather than ERuntimeError.
        /// </summary>
        [CLSCompliant(false)]
        [ComVisible(false)]
        public class bg : a
        {
            public static bg dr;
            public bg()
            {
                this.FInstanceTypeHandle = typeof(Borland.Delphi.EClassDelegatorError).TypeHandle;
            }
            static bg()
            {
                EClassDelegatorError.bg.dr = new EClassDelegatorError.bg();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(EClassDelegatorError).TypeHandle);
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
    }
    /// <summary>
    /// Text-file device: Open attaches a StreamReader or StreamWriter over t.Filename using the
    /// runtime's ANSI encoding, and Close releases them; both return 0 for success.
    /// </summary>
    internal class g : ITextDeviceFactory
    {
        /// <summary>
        /// The four mode values are consecutive, each one greater than the last, and Open relies on
        /// this for both its range test and its bit test.
        /// </summary>
        private const ushort fmClosed = 55216;
        private const ushort fmInput = 55217;
        private const ushort fmOutput = 55218;
        private const ushort fmInOut = 55219;
        public int Open(Text t, ushort Mode)
        {
            int result = 0;
            // The difference is a signed int, so fmClosed (-1), the three open modes (0..2) and any
            // lower mode pass this test; a mode above fmInOut fails it.
            if (t.Mode - fmInput <= 2)
            {
                // fmInput opens a reader that also checks for a byte-order mark, which takes
                // precedence over AnsiEncoding when present, and clears any writer reference.
                if (Mode == fmInput)
                {
                    t.Reader = new StreamReader(t.Filename, Borland.Delphi.Units.System.AnsiEncoding, true);
                    t.Writer = null;
                }
                else if ((Mode & fmOutput) == fmOutput)
                {
                    // fmOutput and fmInOut both pass the bit test (55219 & 55218 = 55218). The
                    // append flag is true only for fmInOut, so fmOutput creates or truncates the
                    // file while fmInOut appends to it. fmClosed fails the test (55216 & 55218 =
                    // 55216), which leaves Reader and Writer unchanged.
                    t.Writer = new StreamWriter(t.Filename, Mode == fmInOut, Borland.Delphi.Units.System.AnsiEncoding);
                    t.Reader = null;
                }
                // result is still 0 here, so Mode is recorded only after the reader or writer has
                // been created; if a stream constructor throws, Mode keeps its old value.
                if (result == 0)
                {
                    t.Mode = Mode;
                }
            }
            return result;
        }
        public int Close(Text t)
        {
            // Closes the reader's underlying stream, and the StreamWriter itself, so text still
            // buffered in it is written first.
            if (t.Reader != null)
                ((StreamReader)t.Reader).BaseStream.Close();
            if (t.Writer != null)
                ((StreamWriter)t.Writer).Close();
            // Both references are cleared and Mode is reset to fmClosed, so a later Open passes
            // its range test and a second Close touches no streams.
            t.Reader = null;
            t.Writer = null;
            t.Mode = fmClosed;
            return 0;
        }
        public g()
            : base()
        {
        }
        /// <summary>
        /// Delphi-style object methods: the instance ones pass this to TObjectHelper, and the
        /// class-level ones take the descriptor bh as Self.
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
        public static string ClassName(bh Self)
        {
            return TObjectHelper.ClassName(Self);
        }
        [TMethod(4u)]
        public static bool ClassNameIs(bh Self, [In] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }
        [TMethod(4u)]
        [return: TAliasType(typeof(a))]
        public static a ClassParent(bh Self)
        {
            return TObjectHelper.ClassParent(Self);
        }
        [TMethod(4u)]
        public static Type ClassInfo(bh Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }
        [TMethod(4u)]
        public static bool InheritsFrom(bh Self, a AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }
        [TMethod(4u)]
        public static MemberInfo MethodAddress(bh Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }
        [TMethod(4u)]
        public static string MethodName(bh Self, MemberInfo ACode)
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
        /// As with the exception classes, this forces the Units.System class constructor before g
        /// is used.
        /// </summary>
        static g()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }
        /// <summary>
        /// Descriptor for g: it creates a g through the parameterless constructor and stores its
        /// singleton in ds before forcing g's class constructor.
        /// </summary>
        [ComVisible(false)]
        [CLSCompliant(false)]
        protected internal class bh : a
        {
            public static bh ds;
            public bh()
            {
                this.FInstanceTypeHandle = typeof(g).TypeHandle;
            }
            static bh()
            {
                g.bh.ds = new g.bh();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(g).TypeHandle);
            }
            public virtual object __n44d8890f883820620ec58307()
            {
                return new g();
            }
        }
    }
}
