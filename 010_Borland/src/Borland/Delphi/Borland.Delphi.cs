/*
 * Declares three exception types and a text-file device, each paired with a nested class that
 * stores the outer type's handle in FInstanceTypeHandle and keeps one shared instance in a static
 * field. The static constructors chain. The nested class first builds its shared instance, then
 * forces the outer type's static constructor, which in turn forces Borland.Delphi.Units.System's,
 * so that type is initialized before the outer class is used. Each nested class's factory
 * overloads match the outer type's constructors one for one. The device class g opens a Text
 * record for reading or writing through StreamReader and StreamWriter, closes it again, and
 * forwards its object-style queries to TObjectHelper.
 */
namespace Borland.Delphi
{
    using System;
    using System.Reflection;

    [Borland.Delphi.TUnitName("Borland.Delphi.System")]
    public class EDiskFull : ERuntimeError
    {
        /// <summary>
        /// RunClassConstructor has no further effect once a type's static constructor has run, so
        /// every class here can call it for Borland.Delphi.Units.System without running that
        /// initialization twice.
        /// </summary>
        static EDiskFull()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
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

        /// <summary>
        /// Describes EDiskFull at run time: it holds EDiskFull's type handle, sets FClassParent
        /// from ERuntimeError.aw.dg, and builds new EDiskFull instances through three overloads
        /// matching the outer constructors.
        /// </summary>
        [System.Runtime.InteropServices.ComVisibleAttribute(false), System.CLSCompliantAttribute(false)]
        public class be : ERuntimeError.aw 
        {
            public be()
            {
                this.FInstanceTypeHandle = typeof(EDiskFull).TypeHandle;
                this.FClassParent = ERuntimeError.aw.dg;
            }

            static be()
            {
                // The shared instance is assigned before EDiskFull's static constructor is forced,
                // so dp is already set while the outer type and the System unit initialize.
                EDiskFull.be.dp = new EDiskFull.be();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(EDiskFull).TypeHandle);
            }

            /// <summary>
            /// Set once, by the static constructor above, the first time the be type is used.
            /// </summary>
            public static EDiskFull.be dp;

            /// <summary>
            /// Each override returns a fresh EDiskFull from the constructor with the same
            /// parameters, typed as object, so callers must cast the result.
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

    [Borland.Delphi.TUnitName("Borland.Delphi.System")]
    public class EInvalidInput : ERuntimeError
    {
        static EInvalidInput()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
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

        /// <summary>
        /// Follows the same pattern as EDiskFull.be, for EInvalidInput: the same parent link, the
        /// shared instance in dq and three matching factories.
        /// </summary>
        [System.Runtime.InteropServices.ComVisibleAttribute(false), System.CLSCompliantAttribute(false)]
        public class bf : ERuntimeError.aw 
        {
            public bf()
            {
                this.FInstanceTypeHandle = typeof(EInvalidInput).TypeHandle;
                this.FClassParent = ERuntimeError.aw.dg;
            }

            static bf()
            {
                EInvalidInput.bf.dq = new EInvalidInput.bf();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(EInvalidInput).TypeHandle);
            }

            public static EInvalidInput.bf dq;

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

    [Borland.Delphi.TUnitName("Borland.Delphi.System")]
    public class EClassDelegatorError : Exception
    {
        static EClassDelegatorError()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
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

        /// <summary>
        /// Unlike be and bf, this derives from Borland.Delphi.a and sets no FClassParent, and its
        /// factories are declared virtual rather than overriding.
        /// </summary>
        [System.Runtime.InteropServices.ComVisibleAttribute(false), System.CLSCompliantAttribute(false)]
        public class bg : Borland.Delphi.a 
        {
            public bg()
            {
                this.FInstanceTypeHandle = typeof(EClassDelegatorError).TypeHandle;
            }

            static bg()
            {
                EClassDelegatorError.bg.dr = new EClassDelegatorError.bg();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(EClassDelegatorError).TypeHandle);
            }

            public static EClassDelegatorError.bg dr;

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
    /// Maps a Text record's numeric Mode onto .NET streams, using
    /// Borland.Delphi.Units.System.AnsiEncoding for both reading and writing.
    /// </summary>
    internal class g : ITextDeviceFactory
    {
        public int Open(Borland.Delphi.Text t, System.UInt16 Mode)
        {
            int result = 0;
            // The device is opened only when the current mode passes this range check. For
            // example, 55219 gives 55219 - 55217 = 2 and is admitted, while 55220 gives 3 and
            // skips everything, so 0 is returned with the streams and mode unchanged.
            if (t.Mode - 55217 <= 2)
            {
                // 55217 opens the file for reading. With the last argument true, a byte order mark
                // at the start of the file overrides AnsiEncoding.
                if (Mode == 55217)
                {
                    t.Reader = new System.IO.StreamReader(t.Filename, Borland.Delphi.Units.System.AnsiEncoding, true);
                    t.Writer = null;
                }
                else
                {
                    // Both 55218 and 55219 pass this mask test, because 55219 only adds the low
                    // bit. The append flag is true only for 55219, so 55218 truncates or creates
                    // the file and 55219 appends to it.
                    if ((Mode & 55218) == 55218)
                    {
                        t.Writer = new System.IO.StreamWriter(t.Filename, Mode == 55219, Borland.Delphi.Units.System.AnsiEncoding);
                        t.Reader = null;
                    }
                }
                // If a stream constructor throws, for example on a missing file, control never
                // reaches this point and t.Mode keeps its old value.
                if (result == 0)
                {
                    t.Mode = Mode;
                }
            }
            return result;
        }

        /// <summary>
        /// Closes the reader's underlying stream and the writer, flushing it, and then drops both
        /// references. Afterwards the record is in mode 55216, which Open's range check lets through.
        /// </summary>
        public int Close(Borland.Delphi.Text t)
        {
            if (t.Reader != null)
            {
                ((System.IO.StreamReader)t.Reader).BaseStream.Close();
            }
            if (t.Writer != null)
            {
                ((System.IO.StreamWriter)t.Writer).Close();
            }
            // Because both references are cleared, a second Close finds nothing to close and just
            // returns 0.
            t.Reader = null;
            t.Writer = null;
            t.Mode = 55216;
            return 0;
        }

        public g()
        {
        }

        /// <summary>
        /// Free and the queries below all forward to TObjectHelper. The static ones take a g.bh as
        /// Self rather than an instance.
        /// </summary>
        public void Free()
        {
            Borland.Delphi.TObjectHelper.Free(this);
        }

        [return: Borland.Delphi.TAliasTypeAttribute(typeof(Borland.Delphi.a))]
        public Borland.Delphi.a ClassType()
        {
            return Borland.Delphi.TObjectHelper.ClassType(this);
        }

        [Borland.Delphi.TMethodAttribute(0x00000004)]
        public static string ClassName(g.bh Self)
        {
            return Borland.Delphi.TObjectHelper.ClassName(Self);
        }

        [Borland.Delphi.TMethodAttribute(0x00000004)]
        public static bool ClassNameIs(g.bh Self, [System.Runtime.InteropServices.In] string Name)
        {
            return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
        }

        [Borland.Delphi.TMethodAttribute(0x00000004)]
        [return: Borland.Delphi.TAliasTypeAttribute(typeof(Borland.Delphi.a))]
        public static Borland.Delphi.a ClassParent(g.bh Self)
        {
            return Borland.Delphi.TObjectHelper.ClassParent(Self);
        }

        [Borland.Delphi.TMethodAttribute(0x00000004)]
        public static System.Type ClassInfo(g.bh Self)
        {
            return Borland.Delphi.TObjectHelper.ClassInfo(Self);
        }

        [Borland.Delphi.TMethodAttribute(0x00000004)]
        public static bool InheritsFrom(g.bh Self, Borland.Delphi.a AClass)
        {
            return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
        }

        [Borland.Delphi.TMethodAttribute(0x00000004)]
        public static MemberInfo MethodAddress(g.bh Self, [System.Runtime.InteropServices.In] string AName)
        {
            return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
        }

        [Borland.Delphi.TMethodAttribute(0x00000004)]
        public static string MethodName(g.bh Self, MemberInfo ACode)
        {
            return Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
        }

        public object FieldAddress([System.Runtime.InteropServices.In] string AName)
        {
            return Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
        }

        public void Dispatch(ref object Message)
        {
            Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
        }

        /// <summary>
        /// Forces Borland.Delphi.Units.System to initialize before g is first used.
        /// </summary>
        static g()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }

        /// <summary>
        /// Follows the same pattern as the exception classes' nested types: it holds g's type
        /// handle, keeps the shared instance in ds and builds a new g through a single factory.
        /// </summary>
        [System.Runtime.InteropServices.ComVisibleAttribute(false), System.CLSCompliantAttribute(false)]
        protected internal class bh : Borland.Delphi.a 
        {
            public bh()
            {
                this.FInstanceTypeHandle = typeof(g).TypeHandle;
            }

            static bh()
            {
                g.bh.ds = new g.bh();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(g).TypeHandle);
            }

            public static g.bh ds;

            public virtual object __n44d8890f883820620ec58307()
            {
                return new g();
            }
        }

    }

}
