// Stand-in for Aspose.Pdf's License class: it reads the licence stream and restricts nothing.
using System.IO;

namespace Aspose.Pdf
{
    public class License
    {
        public void SetLicense(Stream licenseStream)
        {
            licenseStream.CopyTo(Stream.Null);
        }
    }
}
