using System.IO;

namespace SOLLATRA.Desktop.Tools
{
    /// <summary>
    /// The hash is returned as upper-case hex pairs separated by dashes, as BitConverter.ToString writes them.
    /// </summary>
    public interface IHashUtility
    {
        string CalculateHash(Stream stream);
    }
}
