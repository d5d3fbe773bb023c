/*
 * Applies an Aspose.Pdf license, read from the caller's stream, to the library.
 */
using System.IO;

namespace SOLLATRA.Desktop.Tools
{
    public class AposeLicenseActivator : IAposeLicenseActivator
    {
        public void Activate(Stream license)
        {
            new Aspose.Pdf.License().SetLicense(license);
        }
    }
}
