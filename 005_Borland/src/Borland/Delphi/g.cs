/*
 * Opens and closes text files for a Text record by attaching a StreamReader or StreamWriter chosen
 * by a numeric mode, using Borland.Delphi.Units.System.AnsiEncoding. Open must run before anything
 * reads t.Reader or t.Writer. Close releases both and puts the record back in mode 55216. The
 * remaining members pass straight through to TObjectHelper, and the nested helper keeps a single
 * static instance that creates g objects.
 */
namespace Borland.Delphi {
    using System;
    using System.IO;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    internal class g : ITextDeviceFactory {
        
        /// <summary>
        /// Acts only when the record's current mode is 55217, 55218 or 55219. For any other current
        /// mode nothing is opened, t.Mode is left unchanged, and 0 is returned.
        /// </summary>
        public int Open(Text t, ushort Mode) {
            int Result = 0;
            switch (t.Mode) {
                case 55217:
                case 55218:
                case 55219: {
                    switch (Mode) {
                        // Mode 55217 opens the file for reading. Passing true lets the reader take
                        // its encoding from a byte order mark, falling back to AnsiEncoding when
                        // there is none. A missing file throws from the StreamReader constructor
                        // before t.Mode changes.
                        case 55217: {
                            t.Reader = new StreamReader(t.Filename, Borland.Delphi.Units.System.AnsiEncoding, true);
                            t.Writer = null;
                            break;
                        }
                        case 55219:
                        case 55218: {
                            // Mode 55218 creates or truncates the file. Mode 55219 passes append
                            // as true, so new text goes after the existing contents.
                            t.Writer = new StreamWriter(t.Filename, (Mode == 55219), Borland.Delphi.Units.System.AnsiEncoding);
                            t.Reader = null;
                            break;
                        }
                    }
                    // The new mode is recorded only after the stream is created, so a constructor
                    // exception leaves the previous mode in place. A requested Mode outside 55217
                    // to 55219 still becomes t.Mode here, without touching either stream.
                    if ((Result == 0)) {
                        t.Mode = Mode;
                    }
                    break;
                }
            }
            return Result;
        }
        
        /// <summary>
        /// Closes the reader's underlying stream and the writer, which flushes it, clears both references and resets the mode to 55216.
        /// Always returns 0.
        /// </summary>
        public int Close(Text t) {
            // The casts require Reader to be a StreamReader and Writer a StreamWriter. Any other
            // type throws InvalidCastException before the fields are cleared.
            if ((t.Reader != null)) {
                ((StreamReader)(t.Reader)).BaseStream.Close();
            }
            if ((t.Writer != null)) {
                ((StreamWriter)(t.Writer)).Close();
            }
            t.Reader = null;
            t.Writer = null;
            t.Mode = 55216;
            return 0;
        }
        
        public g() {
        }
        
        public void Free() {
            TObjectHelper.Free(this);
        }
        
        [return: TAliasType(typeof(a))]
        public a ClassType() {
            return TObjectHelper.ClassType(this);
        }
        
        [TMethodAttribute(4)]
        public static string ClassName(g.bh Self) {
            return TObjectHelper.ClassName(Self);
        }
        
        [TMethodAttribute(4)]
        public static bool ClassNameIs(g.bh Self, [In()] string Name) {
            return TObjectHelper.ClassNameIs(Self, Name);
        }
        
        [TMethodAttribute(4)]
        [return: TAliasType(typeof(a))]
        public static a ClassParent(g.bh Self) {
            return TObjectHelper.ClassParent(Self);
        }
        
        [TMethodAttribute(4)]
        public static System.Type ClassInfo(g.bh Self) {
            return TObjectHelper.ClassInfo(Self);
        }
        
        [TMethodAttribute(4)]
        public static bool InheritsFrom(g.bh Self, a AClass) {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }
        
        [TMethodAttribute(4)]
        public static MemberInfo MethodAddress(g.bh Self, [In()] string AName) {
            return TObjectHelper.MethodAddress(Self, AName);
        }
        
        [TMethodAttribute(4)]
        public static string MethodName(g.bh Self, MemberInfo ACode) {
            return TObjectHelper.MethodName(Self, ACode);
        }
        
        public object FieldAddress([In()] string AName) {
            return TObjectHelper.FieldAddress(this, AName);
        }
        
        public void Dispatch(ref object Message) {
            TObjectHelper.Dispatch(this, ref Message);
        }
        
        static g() {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }

        [CLSCompliant(false), ComVisible(false)]
        protected internal class bh : a {
            
            public static g.bh ds;
            
            public bh() {
                this.FInstanceTypeHandle = typeof(g).TypeHandle;
            }
            
            static bh() {
                g.bh.ds = new g.bh();
                RuntimeHelpers.RunClassConstructor(typeof(g).TypeHandle);
            }
            
            public virtual object __n44d8890f883820620ec58307() {
                return new g();
            }
        }
    }
}
