/*
 * Declares the support types for a Delphi-style runtime: boolean enums one and two bytes wide,
 * callback interfaces for free notification, method lookup and opening or closing text devices,
 * package flags as both ordinals and bit flags, a line-break style, delegate types and a record of
 * counters, doubles and a string. Nothing here runs code; other units only use these types.
 */
using System;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Borland.Delphi
{
    /// <summary>
    /// ByteBool stores false as 0 and true as -1, so true is the sbyte with every bit set (0xFF).
    /// </summary>
    [TInt32Subrange(-2147483648, 2147483647, typeof(ByteBool)),
     TSubrange]
    public enum ByteBool : sbyte
    {
        MinValue = 0,
        MaxValue = -1,
    }

    public interface IFreeNotify
    {
        void BeforeFree();
    }

    public interface IProxySystemSupport
    {
        bool GetMethodAddress([TAliasType(typeof(a))] a AClass, 
            [In] String AName, out MemberInfo ACode);
    }

    public interface ITextDeviceFactory
    {
        int Open(Text t, UInt16 Mode);
        int Close(Text t);
    }
    
    public enum TPackageFlag : byte
    {
        pf_NeverBuild,
        pf_DesignOnly,
        pf_RunOnly,
        pfDuplicateEnable,
    }

    /// <summary>
    /// Each bit is 1 shifted by the matching TPackageFlag ordinal. For example, pf_RunOnly has
    /// ordinal 2, so its bit is 1&lt;&lt;2 = 4.
    /// </summary>
    [Serializable, Flags]
    [TSetElementType(typeof(TPackageFlag))]
    public enum TPackageFlags : byte
    {
        pf_NeverBuild               = 0x1,
	    pf_DesignOnly               = 0x2,
	    pf_RunOnly                  = 0x4,
	    pfDuplicateEnable           = 0x8,
    }

    public enum TTextLineBreakStyle : byte
    {
        tlbsLF,
        tlbsCRLF,
    }

    public delegate void TVCLFreeNotify(object AInstance);
    public delegate string TVCLGetClassName(System.Type AType, string ASuggestedName);
    public delegate void TVCLInitLocaleOverride();

    /// <summary>
    /// WordBool uses the same scheme on a short, so true is 0xFFFF.
    /// </summary>
    [TInt32Subrange(-2147483648, 2147483647, typeof(WordBool)),
     TSubrange]
    public enum WordBool : short
    {
        MinValue = 0,
        MaxValue = -1,
    }

    public delegate void _FinalizeHandler();

    /// <summary>
    /// Auto layout lets the runtime reorder these fields, so the struct cannot be marshalled to
    /// unmanaged code.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    struct _StrInt32
    {
        public int I;
        public int Len;
        public int K;

        public double LDouble;
        public string S;
        public int Digit;
        public double LResult;
    }

}
