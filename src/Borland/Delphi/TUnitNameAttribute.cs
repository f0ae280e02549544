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
}
