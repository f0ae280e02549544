/*
 * Declares shared Delphi runtime types that carry no logic of their own: boolean-like enums backed
 * by short and sbyte, callback delegates, interfaces for text devices and free notification, and
 * package flag enums whose set form is paired with a per-element enum.
 */
namespace Borland.Delphi {
  using System;
  using System.Reflection;
  using System.Runtime.InteropServices;
  using System.Resources;
  using TypInfo = System.Type;
  [TSubrange]
  [TInt32Subrange(-2147483648, 2147483647, typeof(WordBool))]
  public enum WordBool : short { MinValue = 0, MaxValue = -1 }
  [TInt32Subrange(-2147483648, 2147483647, typeof(ByteBool))]
  [TSubrange]
  public enum ByteBool : sbyte { MinValue = 0, MaxValue = -1 }
  public interface IFreeNotify {
    void BeforeFree();
    }
  public delegate void _FinalizeHandler();
  [StructLayout(LayoutKind.Auto)]
  internal struct TLoopInfo {
    public int I;
    public int Len;
    public int K;
    public double LDouble;
    public String S;
    public int Digit;
    public double LResult;
	}
  public delegate void TVCLFreeNotify(Object AInstance);
  public interface ITextDeviceFactory {
    Int32 Open(Text t, UInt16 Mode);
    Int32 Close(Text t);
    }
  [Serializable]
  [Flags()]
  [TSetElementType(typeof(TPackageFlag))]
  public enum TPackageFlags : byte {
    pf_NeverBuild = 1,
    pf_DesignOnly = 2,
    pf_RunOnly = 4,
    pfDuplicateEnable = 8}
  public enum TPackageFlag : byte {
    pf_NeverBuild,
    pf_DesignOnly,
    pf_RunOnly,
    pfDuplicateEnable}
  public enum TTextLineBreakStyle: byte {
    tlbsLF,
    tlbsCRLF}
  public delegate void TVCLInitLocaleOverride();
  public delegate String TVCLGetClassName(TypInfo AType, String ASuggestedName);
  public interface IProxySystemSupport {
    Boolean GetMethodAddress([TAliasType(typeof(TClass))] TClass AClass, [In] String AName, 
      out MemberInfo ACode);
    }
}
