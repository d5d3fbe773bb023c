/*
 * Identifies the signing certificate by thumbprint, which the validator requires to be non-blank.
 */
namespace SOLLATRA.Desktop.Profiles
{
    public class Certificate
    {
        public string Thumbprint { get; set; }
    }
}
