/*
 * Declares one operation that activates a licence read from a stream.
 */
using System.IO;

namespace SOLLATRA.Desktop.Tools
{
    public interface IAposeLicenseActivator
    {
        void Activate(Stream license);
    }
}
