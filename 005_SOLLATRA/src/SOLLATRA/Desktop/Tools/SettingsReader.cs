using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace SOLLATRA.Desktop.Tools
{
    /// <summary>
    /// Keeps the settings in settings.xml under %appdata%\&lt;brand&gt;\PDFSigner. Every call reads or writes the
    /// file, because each kernel has its own reader and they must see each other's changes.
    /// </summary>
    public class SettingsReader : ISettingsReader
    {
        private readonly string _settingsFile = Environment.ExpandEnvironmentVariables("%appdata%\\" + BrandResolver.Name + "\\PDFSigner\\settings.xml");

        /// <summary>
        /// A missing key gives an empty string.
        /// </summary>
        public string GetSetting(string key)
        {
            return (string)Load().Root.Elements("setting").FirstOrDefault(p => (string)p.Attribute("key") == key)?.Attribute("value") ?? string.Empty;
        }

        /// <summary>
        /// Booleans are stored as lower-case "true" and "false".
        /// </summary>
        public void SetSetting(string key, object value)
        {
            var document = Load();
            document.Root.Elements("setting").Where(p => (string)p.Attribute("key") == key).Remove();
            document.Root.Add(new XElement("setting", new XAttribute("key", key),
                new XAttribute("value", value is bool ? value.ToString().ToLowerInvariant() : value?.ToString() ?? string.Empty)));
            Directory.CreateDirectory(Path.GetDirectoryName(_settingsFile));
            document.Save(_settingsFile);
        }

        public string GetTimeStampUrl()
        {
            var url = GetSetting("TimestampUrl");
            return url == string.Empty ? SigningSettings.DefaultTimeStampUrl : url;
        }

        private XDocument Load()
        {
            return File.Exists(_settingsFile) ? XDocument.Load(_settingsFile) : new XDocument(new XElement("settings"));
        }
    }
}
