using System;
using System.Reflection;

namespace Borland.Delphi
{
    /// <summary>
    /// The TObject members of classes that derive from no Delphi class. ClassRoot is the part's
    /// class-reference root, named in the file that declares it.
    /// </summary>
    public static class TObjectHelper
    {
        private const BindingFlags AllMembers = BindingFlags.Public | BindingFlags.NonPublic |
            BindingFlags.Instance | BindingFlags.Static;

        public static void Free(object Self)
        {
            IDisposable d = Self as IDisposable;
            if (d != null)
                d.Dispose();
        }

        /// <summary>
        /// The class reference of the object's class: the shared instance of its nested
        /// class-reference type.
        /// </summary>
        public static ClassRoot ClassType(object Self)
        {
            foreach (Type t in Self.GetType().GetNestedTypes(BindingFlags.Public | BindingFlags.NonPublic))
                if (t.IsSubclassOf(typeof(ClassRoot)))
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.Static))
                        if (f.FieldType == t)
                            return (ClassRoot)f.GetValue(null);
            return null;
        }

        public static string ClassName(ClassRoot Self)
        {
            return ClassInfo(Self).Name;
        }

        public static bool ClassNameIs(ClassRoot Self, string Name)
        {
            return string.Equals(ClassName(Self), Name, StringComparison.OrdinalIgnoreCase);
        }

        public static ClassRoot ClassParent(ClassRoot Self)
        {
            return Self.FClassParent;
        }

        public static Type ClassInfo(ClassRoot Self)
        {
            return Type.GetTypeFromHandle(Self.FInstanceTypeHandle);
        }

        /// <summary>
        /// True when AClass is the class itself or one of its parents.
        /// </summary>
        public static bool InheritsFrom(ClassRoot Self, ClassRoot AClass)
        {
            for (ClassRoot c = Self; c != null; c = c.FClassParent)
                if (AClass != null && c.FInstanceTypeHandle.Equals(AClass.FInstanceTypeHandle))
                    return true;
            return false;
        }

        public static MemberInfo MethodAddress(ClassRoot Self, string AName)
        {
            MemberInfo[] m = ClassInfo(Self).GetMember(AName, MemberTypes.Method, AllMembers);
            return m.Length > 0 ? m[0] : null;
        }

        public static string MethodName(ClassRoot Self, MemberInfo ACode)
        {
            return ACode == null ? "" : ACode.Name;
        }

        public static object FieldAddress(object Self, string AName)
        {
            FieldInfo f = Self.GetType().GetField(AName, AllMembers);
            return f == null ? null : f.GetValue(Self);
        }

        /// <summary>
        /// No class here declares a message handler, so no message is dispatched.
        /// </summary>
        public static void Dispatch(object Self, ref object Message)
        {
        }
    }
}
