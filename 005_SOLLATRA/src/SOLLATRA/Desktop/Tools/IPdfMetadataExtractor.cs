/*
 * Contract to read an IMetadata from a document stream and to write one back into a stream.
 */
using System.IO;

using Aspose.Pdf;

using SOLLATRA.Desktop.DataTransfer;

namespace SOLLATRA.Desktop.Tools
{
    public interface IPdfMetadataExtractor
    {
        void SaveMetadata(IMetadata metadata, Stream documentStream);

        IMetadata GetMetadata(Stream documentStream);
    }

}
