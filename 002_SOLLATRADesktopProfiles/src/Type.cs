/*
 * Signature type holding only a certify flag, which the validator does not read.
 */
namespace SOLLATRA.Desktop.Profiles
{
    public class Type
    {
        public bool Certify { get; set; }
    }
}
