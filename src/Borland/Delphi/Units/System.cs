namespace Borland.Delphi.Units
{
    /// <summary>
    /// The System unit: every unit's class constructor runs this one first.
    /// </summary>
    public sealed class System
    {
        /// <summary>
        /// The encoding that text devices read with when a file has no byte-order mark.
        /// </summary>
        public static global::System.Text.Encoding AnsiEncoding;

        /// <summary>
        /// The exception being handled, set by an except block and cleared after it.
        /// </summary>
        public static global::System.Exception dz;

        static System()
        {
            AnsiEncoding = global::System.Text.Encoding.Default;
        }

        /// <summary>
        /// Compares two strings by their characters; 0 when equal. A null string counts as empty.
        /// </summary>
        public static int gt(string S1, string S2)
        {
            return string.CompareOrdinal(S1 ?? "", S2 ?? "");
        }

        public static int gw(string S1, string S2)
        {
            return gt(S1, S2);
        }
    }
}
