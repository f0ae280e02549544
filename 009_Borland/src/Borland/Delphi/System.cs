/*
 * Declares shared runtime types: a struct of scratch locals, boolean-like enums stored in signed
 * 8- and 16-bit integers, callback delegates, small interfaces for free notification, method
 * lookup and text devices, and package flags given both as an ordinal enum and as a bit-set enum.
 * None of these types holds state or calls anything; they only define shapes that other code fills
 * in or implements.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;

namespace Borland.Delphi
{
    /// <summary>
    /// Auto layout lets the runtime reorder these fields, so no code should depend on their order
    /// or pass this struct to unmanaged code.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    internal struct ValLocals
    {
        public int I;
        public int Len;
        public int K;
        public double LDouble;
        public string S;
        public int Digit;
        public double LResult;
    }
    [TInt32Subrange(Int32.MinValue, Int32.MaxValue, typeof(ByteBool))]
    [TSubrange]
    public enum ByteBool : sbyte
    {
        MinValue = 0,
        /// <summary>
        /// The upper named value is -1, with all bits set, so the range bounds in signed storage
        /// are 0 and -1.
        /// </summary>
        MaxValue = -1,
    }
    public delegate void _FinalizeHandler();
    public interface IFreeNotify
    {
        void BeforeFree();
    }
    public interface IProxySystemSupport
    {
        bool GetMethodAddress([TAliasType(typeof(a))]a AClass, [In()]string AName, out MemberInfo ACode);
    }
    public interface ITextDeviceFactory
    {
        int Open(Text t, UInt16 Mode);
        int Close(Text t);
    }
    public enum TPackageFlag : byte
    {
        pf_NeverBuild = 0x00,
        pf_DesignOnly = 0x01,
        pf_RunOnly = 0x02,
        pfDuplicateEnable = 0x03,
    }
    [Serializable]
    [Flags()]
    [TSetElementType(typeof(TPackageFlag))]
    public enum TPackageFlags : byte
    {
        /// <summary>
        /// Each flag is 1 shifted left by its TPackageFlag ordinal, with the shift masked into
        /// 0..31; pf_RunOnly (2) gives 4 and pfDuplicateEnable (3) gives 8, all within a byte.
        /// </summary>
        pf_NeverBuild = 1 << (0x00 & 31),
        pf_DesignOnly = 1 << (0x01 & 31),
        pf_RunOnly = 1 << (0x02 & 31),
        pfDuplicateEnable = 1 << (0x03 & 31),
    }
    public enum TTextLineBreakStyle : byte
    {
        tlbsLF,
        tlbsCRLF,
    }
    public delegate void TVCLFreeNotify(object AInstance);
    public delegate string TVCLGetClassName(Type AType, string ASuggestedName);
    public delegate void TVCLInitLocaleOverride();
    [TSubrange]
    [TInt32Subrange(Int32.MinValue, Int32.MaxValue, typeof(WordBool))]
    public enum WordBool : Int16
    {
        MinValue = 0,
        MaxValue = -1,
    }
}
