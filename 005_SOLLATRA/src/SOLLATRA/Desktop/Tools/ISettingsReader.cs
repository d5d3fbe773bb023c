/*
 * Reads and writes settings by string key, and has its own lookup for the time stamp URL.
 */
namespace SOLLATRA.Desktop.Tools
{
    public interface ISettingsReader
    {
        string GetSetting(string key);

        void SetSetting(string key, object value);

        string GetTimeStampUrl();
    }
}
