/*
 * Declares Delphi-style runtime types for the Borland.Delphi namespace. These are a field frame
 * for number parsing, package flag enums, fixed-width boolean enums, a line-break style,
 * notification and class-name delegates, and interfaces for free notification, method lookup by
 * name and opening or closing text devices.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Borland.Delphi
{
    /// <summary>
    /// Auto layout lets the runtime order these fields as it chooses, so the struct cannot be
    /// marshaled to unmanaged code.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    internal struct TNumberParseFrame
    {
        public int I;
        public int Len;
        public int K;
        public double LDouble;
        public string S;
        public int Digit;
        public double LResult;
    }

    #region package flags
    public enum TPackageFlag : byte
    {
        pf_NeverBuild,
        pf_DesignOnly,
        pf_RunOnly,
        pfDuplicateEnable
    }

    [Flags]
    [Serializable]
    [TSetElementType(typeof(TPackageFlag))]
    public enum TPackageFlags : byte
    {
        /// <summary>
        /// Each value is 1 shifted left by the ordinal of the same-named TPackageFlag member. For
        /// example, pfDuplicateEnable has ordinal 3 and so is 8, which lets members combine as a
        /// set.
        /// </summary>
        pf_NeverBuild    = 1,
        pf_DesignOnly    = 2,
        pf_RunOnly       = 4,
        pfDuplicateEnable   = 8
    }
    #endregion

    [TSubrange]
    [TInt32Subrange(-2147483648, 2147483647, typeof(WordBool))]
    public enum WordBool : short
    {
        /// <summary>
        /// The two ends are 0 and -1, and -1 sets all 16 bits of the short. ByteBool uses the same
        /// pair within a signed byte.
        /// </summary>
        MinValue = 0,
        MaxValue = -1
    }

    [TSubrange]
    [TInt32Subrange(-2147483648, 2147483647, typeof(ByteBool))]
    public enum ByteBool : SByte // ShortInt
    {
        MinValue = 0,
        MaxValue = -1
    }

   public enum TTextLineBreakStyle : byte
   {
       tlbsLF, tlbsCRLF
   }

    public delegate void TVCLFreeNotify(object AInstance);

    public delegate string TVCLGetClassName(Type AType, string ASuggestedName);

    public delegate void TVCLInitLocaleOverride();

    public delegate void _FinalizeHandler();
}

namespace Borland.Delphi
{
    public interface IFreeNotify
    {
        void BeforeFree();
    }
}

namespace Borland.Delphi
{
    public interface IProxySystemSupport
    {
        bool GetMethodAddress([TAliasType(typeof(TClass))] TClass AClass, [In] string AName, out MemberInfo ACode);
    }
}

namespace Borland.Delphi
{
   public interface ITextDeviceFactory
   {
        int Open(Text t, UInt16 Mode);
        int Close(Text t);
   }    
}
