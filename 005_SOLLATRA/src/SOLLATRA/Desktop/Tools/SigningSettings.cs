namespace SOLLATRA.Desktop.Tools
{
    public static class SigningSettings
    {
        /// <summary>
        /// The time-stamping service used when no other is set.
        /// </summary>
        public static string DefaultTimeStampUrl => "http://timestamp.example/tsa";
    }
}
