/*
 * Regular timestamp settings, which add nothing to the shared base.
 */
namespace SOLLATRA.Desktop.Profiles
{
    public class Timestamp : TimestampBase
    {
    }
}
