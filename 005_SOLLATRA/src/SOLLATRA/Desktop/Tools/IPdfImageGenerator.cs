/*
 * Asynchronously turns a document stream into output in a given folder and returns a sequence of
 * strings.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace SOLLATRA.Desktop.Tools
{
    public interface IPdfImageGenerator
    {
        Task<IEnumerable<string>> Generate(Stream documentStream, string outputFolder);
    }
}
