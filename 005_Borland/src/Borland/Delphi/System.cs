/*
 * Declares Delphi-compatibility types with no behaviour of their own: two boolean enums whose
 * members span 0 and -1, callback delegate signatures, package-flag and line-break enums, and
 * interfaces for method lookup, pre-free notification and opening or closing Text devices.
 */
namespace Borland.Delphi {
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    [TSubrange]
    [TInt32Subrange(-2147483648, 2147483647, typeof(WordBool))]
    public enum WordBool : short {
        MinValue = 0,
        /// <summary>
        /// -1 sets all 16 bits of the short storage (0xFFFF), while MinValue leaves every bit
        /// clear.
        /// </summary>
        MaxValue = -1
    }
    [TInt32Subrange(-2147483648, 2147483647, typeof(ByteBool))]
    [TSubrange]
    public enum ByteBool : sbyte {
        MinValue = 0,
        MaxValue = -1
    }

    public delegate void _FinalizeHandler();

    public delegate void TVCLFreeNotify(object AInstance);

    public delegate string TVCLGetClassName(Type AType, string ASuggestedName);

    public delegate void TVCLInitLocaleOverride();

    public enum TPackageFlag : byte {
        pf_NeverBuild = 0, pf_DesignOnly = 1, pf_RunOnly = 2, pfDuplicateEnable = 3
    }
    [Serializable, Flags()]
    [TSetElementType(typeof(TPackageFlag))]
    public enum TPackageFlags : byte {
        /// <summary>
        /// Each flag is 1 shifted left by the matching TPackageFlag ordinal: pf_RunOnly has ordinal
        /// 2, so its bit is 1&lt;&lt;2 = 4.
        /// </summary>
        pf_NeverBuild = 1, pf_DesignOnly = 2, pf_RunOnly = 4, pfDuplicateEnable = 8
    }
    public enum TTextLineBreakStyle : byte {
        tlbsLF = 0, tlbsCRLF = 1
    }
    public interface IProxySystemSupport {
        bool GetMethodAddress([TAliasType(typeof(a))] a AClass, [In] string AName, out MemberInfo ACode);
    }


    public interface IFreeNotify {
        void BeforeFree();

    }

    }

namespace Borland.Delphi {
    public interface ITextDeviceFactory {
        int Open(Text t, ushort Mode);

        int Close(Text t);
    }

    }
