/*
 * Declares exception types for the Borland.Delphi.System unit and a text-file driver that opens
 * and closes a StreamReader or StreamWriter on a Text value. Each class has a nested metaclass
 * whose shared Instance records the class's type handle and builds new objects through
 * CreateInstance, so code holding only the metaclass can create the class. Static constructors
 * form a chain: a metaclass's static constructor runs its outer class's static constructor, which
 * in turn runs the Units.System static constructor. TextDeviceDriver keeps no state of its own;
 * the reader, writer, file name and mode all live on the Text object passed in.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.IO;
using System.Reflection;

namespace Borland.Delphi
{
    [TUnitName("Borland.Delphi.System")]
    public class EDiskFull : ERuntimeError
    {
        /// <summary>
        /// Runs the Units.System static constructor before EDiskFull is first used, so the unit is
        /// set up even when this exception is the first of its types to be touched.
        /// </summary>
        static EDiskFull()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Units.System).TypeHandle);
        }

        public EDiskFull()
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

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class EDiskFullMetaclass : RuntimeErrorMetaclass
        {
            /// <summary>
            /// Single shared metaclass for EDiskFull, created when the metaclass type is first
            /// initialized.
            /// </summary>
            public static EDiskFullMetaclass Instance = new EDiskFullMetaclass();
            public EDiskFullMetaclass()
            {
                FInstanceTypeHandle = typeof(EDiskFull).TypeHandle;
                // Links this metaclass to the root runtime-error metaclass, so a walk up the
                // parents from EDiskFull's metaclass reaches
                // RuntimeErrorMetaclass.RootMetaclassInstance.
                FClassParent = RuntimeErrorMetaclass.RootMetaclassInstance;
            }

            static EDiskFullMetaclass()
            {
                // Makes sure EDiskFull's static constructor, and through it the unit's, has run
                // before the metaclass is used.
                RuntimeHelpers.RunClassConstructor(typeof(EDiskFull).TypeHandle);
            }

            /// <summary>
            /// Each overload mirrors one EDiskFull constructor, so a caller holding only the
            /// metaclass can build the exception with or without a message and inner exception.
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
        static EInvalidInput()
        {
            // Runs the unit's static constructor first, as EDiskFull does.
            RuntimeHelpers.RunClassConstructor(typeof(Units.System).TypeHandle);
        }

        public EInvalidInput()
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

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class EInvalidInputMetaclass : RuntimeErrorMetaclass
        {
            /// <summary>
            /// Built the same way as the EDiskFull metaclass: the parent is the root runtime-error
            /// metaclass, and there are three factory overloads matching the constructors.
            /// </summary>
            public static EInvalidInputMetaclass Instance = new EInvalidInputMetaclass();
            public EInvalidInputMetaclass()
            {
                FInstanceTypeHandle = typeof(EInvalidInput).TypeHandle;
                FClassParent = RuntimeErrorMetaclass.RootMetaclassInstance;
            }

            static EInvalidInputMetaclass()
            {
                RuntimeHelpers.RunClassConstructor(typeof(EInvalidInput).TypeHandle);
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

    [TUnitName("Borland.Delphi.System")]
    public class EClassDelegatorError : System.Exception
    {
        static EClassDelegatorError()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Units.System).TypeHandle);
        }

        public EClassDelegatorError()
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

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class EClassDelegatorErrorMetaclass : ObjectClass
        {
            public static EClassDelegatorErrorMetaclass Instance = new EClassDelegatorErrorMetaclass();
            public EClassDelegatorErrorMetaclass()
            {
                FInstanceTypeHandle = typeof(EClassDelegatorError).TypeHandle;
            }

            static EClassDelegatorErrorMetaclass()
            {
                RuntimeHelpers.RunClassConstructor(typeof(EClassDelegatorError).TypeHandle);
            }

            /// <summary>
            /// Declared virtual here, unlike the override methods of the runtime-error metaclasses
            /// above.
            /// </summary>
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


    class TextDeviceDriver : ITextDeviceFactory
    {
        /// <summary>
        /// Four consecutive mode codes stored in Text.Mode; Open's range test and bit test both
        /// depend on their spacing.
        /// </summary>
        private const int fmClosed = 55216;
        private const int fmInput = 55217;
        private const int fmOutput = 55218;
        private const int fmInOut = 55219;

        public int Open(Text t, ushort Mode)
        {
            int result = 0;
            // Accepts any current mode up to fmInOut: a closed Text gives 55216 - 55217 = -1 and
            // fmInOut gives 2, so both pass, while a larger value fails and Open returns 0 without
            // changing anything.
            if (t.Mode - fmInput <= 2)
            {
                if (Mode == fmInput)
                {
                    // Opens a reader that uses a byte order mark when the file has one and
                    // otherwise decodes with AnsiEncoding; clearing Writer leaves only one
                    // direction active.
                    t.Reader = new StreamReader(t.Filename, Units.System.AnsiEncoding, true);
                    t.Writer = null;
                }
                else
                    if ((Mode & fmOutput) == fmOutput)
                    {
                        // The bit test matches fmOutput and fmInOut (55219 & 55218 = 55218) but
                        // not fmInput (55217 & 55218 = 55216). fmInOut opens the file for
                        // appending, while fmOutput creates it or overwrites it. Any other Mode
                        // opens nothing and leaves Reader and Writer as they were.
                        t.Writer = new StreamWriter(t.Filename, Mode == fmInOut, Units.System.AnsiEncoding);
                        t.Reader = null;
                    }
                // result is never changed from 0, so the new mode is always recorded and Open always
                // returns 0.
                if (result == 0)
                    t.Mode = Mode;
            }
            return result;
        }

        /// <summary>
        /// Runs in any mode because null streams are skipped; the casts assume Reader and Writer
        /// hold the StreamReader and StreamWriter types that Open assigns.
        /// </summary>
        public int Close(Text t)
        {
            // Closes the reader's underlying stream, and the StreamWriter itself, which flushes it.
            if (t.Reader != null)
                ((StreamReader)(t.Reader)).BaseStream.Close();
            if (t.Writer != null)
                ((StreamWriter)(t.Writer)).Close();
            // Clearing both references and storing fmClosed lets a later Open pass its range test
            // from a clean state; Close always returns 0.
            t.Reader = null;
            t.Writer = null;
            t.Mode = fmClosed;
            return 0;
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        protected internal class TextDeviceDriverMetaclass : ObjectClass
        {
            /// <summary>
            /// Shared metaclass for the driver; it has only the parameterless factory because the
            /// driver has no message constructors.
            /// </summary>
            public static TextDeviceDriverMetaclass Instance = new TextDeviceDriverMetaclass();
            public TextDeviceDriverMetaclass()
            {
                FInstanceTypeHandle = typeof(TextDeviceDriver).TypeHandle;
            }

            static TextDeviceDriverMetaclass()
            {
                RuntimeHelpers.RunClassConstructor(typeof(TextDeviceDriver).TypeHandle);
            }

            public virtual object CreateInstance()
            {
                return new TextDeviceDriver();
            }

        }

        public TextDeviceDriver()
        {

        }

        /// <summary>
        /// Free and the members below forward to TObjectHelper; the static ones take the metaclass
        /// as Self in place of an instance.
        /// </summary>
        public void Free()
        {
            TObjectHelper.Free(this);
        }

        [return: TAliasType(typeof(ObjectClass))]
        public ObjectClass ClassType()
        {
            return TObjectHelper.ClassType(this);
        }

        [TMethod(4u)]
        public static string ClassName(TextDeviceDriverMetaclass Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        [TMethod(4u)]
        public static bool ClassNameIs(TextDeviceDriverMetaclass Self, [In] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        [TMethod(4u)]
        [return: TAliasType(typeof(ObjectClass))]
        public static ObjectClass ClassParent(TextDeviceDriverMetaclass Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        [TMethod(4u)]
        public static System.Type ClassInfo(TextDeviceDriverMetaclass Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        [TMethod(4u)]
        public static bool InheritsFrom(TextDeviceDriverMetaclass Self, ObjectClass AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        [TMethod(4u)]
        public static MemberInfo MethodAddress(TextDeviceDriverMetaclass Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        [TMethod(4u)]
        public static string MethodName(TextDeviceDriverMetaclass Self, MemberInfo ACode)
        {
            return TObjectHelper.MethodName(Self, ACode);
        }

        public object FieldAddress([In] String AName)
        {
            return TObjectHelper.FieldAddress(this, AName);
        }

        public void Dispatch(ref object Message)
        {
            TObjectHelper.Dispatch(this, ref Message);
        }

        static TextDeviceDriver()
        {
            // Runs the Units.System static constructor before the driver is first used, as the
            // exception classes do.
            RuntimeHelpers.RunClassConstructor(typeof(Units.System).TypeHandle);
        }
    }
}
