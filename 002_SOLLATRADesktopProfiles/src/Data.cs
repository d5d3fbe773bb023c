/*
 * Holds the signer's name, location and reason; the validator requires name and location but not
 * reason.
 */
namespace SOLLATRA.Desktop.Profiles
{
    public class Data
    {
        public string Name { get; set; }
        public string Location { get; set; }
        public string Reason { get; set; }
    }
}
