/*
 * Bundles the signing settings: type, long-term validation, both timestamps, signer data,
 * certificate and appearance. The validator reads all of these except Type and LongTermValidation.
 */
namespace SOLLATRA.Desktop.Profiles
{
    public class Signature
    {
        public Type Type { get; set; }
        public LongTermValidation LongTermValidation { get; set; }
        public Timestamp Timestamp { get; set; }
        public ArchiveTimestamp ArchiveTimestamp { get; set; }
        public Data Data { get; set; }
        public Certificate Certificate { get; set; }
        public Appearance Appearance { get; set; }
    }
}
