/*
 * Shared enabled flag and service URI; an enabled timestamp needs a non-blank URI to pass
 * validation.
 */
namespace SOLLATRA.Desktop.Profiles
{
    public abstract class TimestampBase
    {
        public bool Enabled { get; set; }
        public string ServiceUri { get; set; }
    }
}
