/*
 * Declares two runtime-error exception types, a delegator exception and a text-device helper, each
 * paired with a nested metaclass that can create instances without naming the type. Every class's
 * static constructor forces the Units.System class constructor to run first. Every metaclass's
 * static constructor fills its shared Instance singleton and then forces the described class's own
 * static constructor. TextDeviceFactory opens and closes the reader or writer on a Text record
 * according to a numeric mode, and stores the new mode back on the record.
 */
namespace Borland.Delphi
{
    using System;
    using System.Web;
    using System.Runtime.InteropServices;

    [TUnitName("Borland.Delphi.System")]
    public class EDiskFull : ERuntimeError
    {
        /// <summary>
        /// Running the Units.System class constructor here means its static state is ready before
        /// any EDiskFull is created or its statics are touched; RunClassConstructor does nothing if
        /// that constructor has already run.
        /// </summary>
        static EDiskFull()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Units.System).TypeHandle);
        }

        public EDiskFull() : base()
        {
        } //Borland.Delphi.EDiskFull
        public EDiskFull(String message) : base(message)
        {
        } //Borland.Delphi.EDiskFull
        public EDiskFull(String message, Exception innerException) : base(message, innerException)
        {
        } //Borland.Delphi.EDiskFull
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class EDiskFullMetaclass : RuntimeErrorMetaclass
        {
            /// <summary>
            /// Singleton metaclass, assigned by the static constructor below and null only until
            /// that constructor has run.
            /// </summary>
            public static EDiskFull.EDiskFullMetaclass Instance;
            public EDiskFullMetaclass() : base()
            {
                this.FInstanceTypeHandle = typeof(EDiskFull).TypeHandle;
                // Links this metaclass to the RuntimeErrorMetaclass singleton, so the metaclass
                // parent chain follows the exception inheritance EDiskFull to ERuntimeError.
                this.FClassParent = RuntimeErrorMetaclass.Instance;
            }
            static EDiskFullMetaclass()
            {
                // Instance is assigned before the EDiskFull class constructor is forced, so any
                // code that constructor triggers already sees the singleton.
                EDiskFull.EDiskFullMetaclass.Instance = new EDiskFull.EDiskFullMetaclass();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(EDiskFull).TypeHandle);
            }
            /// <summary>
            /// The three CreateInstance overrides map one-to-one onto the three EDiskFull
            /// constructors, so a caller holding only the metaclass can build an exception with
            /// nothing, a message, or a message and an inner exception.
            /// </summary>
            public override object CreateInstance()
            {
                return new EDiskFull();
            }
            public override object CreateInstance(System.String message)
            {
                return new EDiskFull(message);
            }
            public override object CreateInstance(System.String message, Exception innerException)
            {
                return new EDiskFull(message, innerException);
            }
        } //Borland.Delphi.EDiskFull.EDiskFullMetaclass
    } //Borland.Delphi.EDiskFull

    [TUnitName("Borland.Delphi.System")]
    public class EInvalidInput : ERuntimeError
    {
        /// <summary>
        /// Same ordering guarantee as EDiskFull: Units.System is initialized before this exception
        /// type is first used.
        /// </summary>
        static EInvalidInput()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Units.System).TypeHandle);
        }

        public EInvalidInput() : base()
        {
        } //Borland.Delphi.EInvalidInput
        public EInvalidInput(String message) : base(message)
        {
        } //Borland.Delphi.EInvalidInput
        public EInvalidInput(String message, Exception innerException) : base(message, innerException)
        {
        } //Borland.Delphi.EInvalidInput
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class EInvalidInputMetaclass : RuntimeErrorMetaclass
        {
            public static EInvalidInput.EInvalidInputMetaclass Instance;
            public EInvalidInputMetaclass() : base()
            {
                this.FInstanceTypeHandle = typeof(EInvalidInput).TypeHandle;
                // The parent link is the same runtime-error metaclass singleton that EDiskFull
                // uses, because both exceptions derive from ERuntimeError.
                this.FClassParent = RuntimeErrorMetaclass.Instance;
            }
            static EInvalidInputMetaclass()
            {
                // The singleton is stored first and the EInvalidInput class constructor is forced
                // afterwards, matching the order used for every other metaclass here.
                EInvalidInput.EInvalidInputMetaclass.Instance = new EInvalidInput.EInvalidInputMetaclass();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(EInvalidInput).TypeHandle);
            }
            public override object CreateInstance()
            {
                return new EInvalidInput();
            }
            public override object CreateInstance(System.String message)
            {
                return new EInvalidInput(message);
            }
            public override object CreateInstance(System.String message, Exception innerException)
            {
                return new EInvalidInput(message, innerException);
            }
        } //Borland.Delphi.EInvalidInput.EInvalidInputMetaclass
    } //Borland.Delphi.EInvalidInput

    [TUnitName("Borland.Delphi.System")]
    public class EClassDelegatorError : System.Exception
    {
        /// <summary>
        /// Unlike the two classes above, this exception derives from System.Exception directly. Its
        /// static constructor still forces Units.System first.
        /// </summary>
        static EClassDelegatorError()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Units.System).TypeHandle);
        }

        public EClassDelegatorError() : base()
        {
        } //Borland.Delphi.EClassDelegatorError
        public EClassDelegatorError(System.String message) : base(message)
        {
        } //Borland.Delphi.EClassDelegatorError
        public EClassDelegatorError(System.String message, Exception innerException) : base(message, innerException)
        {
        } //Borland.Delphi.EClassDelegatorError
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class EClassDelegatorErrorMetaclass : ObjectMetaclass
        {
            public static EClassDelegatorError.EClassDelegatorErrorMetaclass Instance;
            /// <summary>
            /// No FClassParent is assigned here, unlike the runtime-error metaclasses, and this
            /// metaclass derives from ObjectMetaclass.
            /// </summary>
            public EClassDelegatorErrorMetaclass() : base()
            {
                this.FInstanceTypeHandle = typeof(EClassDelegatorError).TypeHandle;
            }
            static EClassDelegatorErrorMetaclass()
            {
                EClassDelegatorError.EClassDelegatorErrorMetaclass.Instance = new EClassDelegatorError.EClassDelegatorErrorMetaclass();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(EClassDelegatorError).TypeHandle);
            }
            /// <summary>
            /// These are declared virtual, not override, so they introduce new overridable members
            /// on this metaclass rather than replacing base-class ones.
            /// </summary>
            public virtual object CreateInstance()
            {
                return new EClassDelegatorError();
            }
            public virtual object CreateInstance(System.String message)
            {
                return new EClassDelegatorError(message);
            }
            public virtual object CreateInstance(System.String message, Exception innerException)
            {
                return new EClassDelegatorError(message, innerException);
            }
        } //Borland.Delphi.EClassDelegatorError.EClassDelegatorErrorMetaclass
    } //Borland.Delphi.EClassDelegatorError

    internal class TextDeviceFactory : ITextDeviceFactory
    {
        /// <summary>
        /// Opens a stream on t for the requested Mode and clears the other one. Mode 55217 gives a
        /// reader, and any Mode that contains all bits of 55218 gives a writer. Example: 55219
        /// &amp; 55218 is 55218, so 55219 opens a writer with append set, while 55218 opens one
        /// that overwrites. 55217 &amp; 55218 is 55216, so 55217 takes only the reader branch.
        /// </summary>
        public int Open(Text t, ushort Mode)
        {
            // result never changes below, so Open returns 0 on every path. A failing file open
            // shows up as an exception from the stream constructor and leaves t.Mode as it was.
            int result = 0;
            // Nothing is opened and t.Mode is left untouched unless the record's current mode
            // passes this range check against 55217.
            if ((t.Mode - 55217) <= 2)
            {
                if ((Mode == 55217))
                {
                    // The reader uses a byte order mark if the file has one and falls back to
                    // Units.System.AnsiEncoding otherwise.
                    t.Reader = new System.IO.StreamReader(t.Filename, Units.System.AnsiEncoding, true);
                    t.Writer = null;
                }
                else if (((Mode & 55218) == 55218))
                {
                    t.Writer = new System.IO.StreamWriter(t.Filename, ((Mode == 55219)), Units.System.AnsiEncoding);
                    t.Reader = null;
                }
                // t.Mode records the requested mode even when Mode matched neither branch; in that
                // case both stream fields keep their previous values.
                if ((result == 0))
                {
                    t.Mode = Mode;
                }
            }
            return result;
        } //Borland.Delphi.TextDeviceFactory.Open
        /// <summary>
        /// Each close step is guarded by a null check, so Close works when neither stream is open.
        /// It always returns 0 and leaves the record in mode 55216.
        /// </summary>
        public int Close(Text t)
        {
            if ((t.Reader != null))
            {
                ((System.IO.StreamReader) t.Reader).BaseStream.Close();
            }
            if ((t.Writer != null))
            {
                ((System.IO.StreamWriter) t.Writer).Close();
            }
            // Both references are cleared after closing, so a later Open or Close does not reach
            // streams that are already closed.
            t.Reader = null;
            t.Writer = null;
            t.Mode = 55216;
            return 0;
        } //Borland.Delphi.TextDeviceFactory.Close
        static TextDeviceFactory()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Units.System).TypeHandle);
        }

        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        protected internal class TextDeviceFactoryMetaclass : ObjectMetaclass
        {
            public static TextDeviceFactory.TextDeviceFactoryMetaclass Instance;
            public TextDeviceFactoryMetaclass() : base()
            {
                this.FInstanceTypeHandle = typeof(TextDeviceFactory).TypeHandle;
            }
            static TextDeviceFactoryMetaclass()
            {
                // The singleton is created before the TextDeviceFactory class constructor is
                // forced, as with the exception metaclasses.
                TextDeviceFactory.TextDeviceFactoryMetaclass.Instance = new TextDeviceFactory.TextDeviceFactoryMetaclass();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TextDeviceFactory).TypeHandle);
            }
            public virtual object CreateInstance()
            {
                return new TextDeviceFactory();
            }
        } //Borland.Delphi.TextDeviceFactory.TextDeviceFactoryMetaclass
    } //Borland.Delphi.TextDeviceFactory
} //Borland.Delphi
