using System;

namespace Borland.Delphi
{
    /// <summary>
    /// Marks a type with the name of the Delphi unit that declares it.
    /// </summary>
    public class TUnitNameAttribute : Attribute
    {
        public TUnitNameAttribute(string UnitName)
        {
        }
    }

    /// <summary>
    /// Marks a static class method that takes its class reference as Self.
    /// </summary>
    public class TMethodAttribute : Attribute
    {
        public TMethodAttribute(uint Flags)
        {
        }
    }

    /// <summary>
    /// Names the Delphi type that a parameter or result stands for.
    /// </summary>
    public class TAliasTypeAttribute : Attribute
    {
        public TAliasTypeAttribute(Type AliasType)
        {
        }
    }

    public class TSubrangeAttribute : Attribute
    {
    }

    public class TInt32SubrangeAttribute : Attribute
    {
        public TInt32SubrangeAttribute(int MinValue, int MaxValue, Type BaseType)
        {
        }
    }

    public class TSetElementTypeAttribute : Attribute
    {
        public TSetElementTypeAttribute(Type ElementType)
        {
        }
    }
}
