using System.IO;
using System.Threading.Tasks;

namespace SOLLATRA.Desktop.Signer
{
    /// <summary>
    /// Extract signed version from a pdf signature
    /// </summary>
    public interface ISignedVersionExtractor
    {
        /// <summary>
        /// Looks up the signature at fieldIndex and extracts the document revision it covers.
        /// </summary>
        Task GetSignedVersion(int fieldIndex, Stream stream);
    }
}
