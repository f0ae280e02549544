namespace Borland.Delphi
{
    /// <summary>
    /// Opens and closes the reader or writer of a Text record; both return a status, 0 on success.
    /// </summary>
    public interface ITextDeviceFactory
    {
        int Open(Text t, ushort Mode);
        int Close(Text t);
    }
}
