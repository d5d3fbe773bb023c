/*
 * Archive timestamp settings, which inherit the enabled flag and service URI without adding
 * anything.
 */
namespace SOLLATRA.Desktop.Profiles
{
    public class ArchiveTimestamp : TimestampBase
    {
    }
}
