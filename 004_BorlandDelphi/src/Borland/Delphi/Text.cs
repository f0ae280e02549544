using System.IO;

namespace Borland.Delphi
{
    /// <summary>
    /// A text file record: its name, its mode (55216 closed, 55217 input, 55218 output, 55219
    /// in/out) and the reader or writer that a text device opened on it.
    /// </summary>
    public class Text
    {
        public ushort Mode = 55216;
        public string Filename;
        public StreamReader Reader;
        public StreamWriter Writer;
    }
}
