namespace SOLLATRA.Desktop.UI.Properties
{
    /// <summary>
    /// Strongly typed access to Properties/Resources.resx: the images of the forms, the PDF library licence and
    /// the help document.
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new System.Resources.ResourceManager("SOLLATRA.Desktop.UI.Properties.Resources", typeof(Resources).Assembly));

        internal static System.Globalization.CultureInfo Culture { get; set; }

        internal static byte[] Aspose_Pdf => (byte[])ResourceManager.GetObject("Aspose_Pdf", Culture);

        internal static byte[] help => (byte[])ResourceManager.GetObject("help", Culture);

        internal static System.Drawing.Bitmap Accept => (System.Drawing.Bitmap)ResourceManager.GetObject("Accept", Culture);

        internal static System.Drawing.Bitmap CheckForUpdate => (System.Drawing.Bitmap)ResourceManager.GetObject("CheckForUpdate", Culture);

        internal static System.Drawing.Bitmap Checked => (System.Drawing.Bitmap)ResourceManager.GetObject("Checked", Culture);

        internal static System.Drawing.Bitmap Decline => (System.Drawing.Bitmap)ResourceManager.GetObject("Decline", Culture);

        internal static System.Drawing.Bitmap Documentation => (System.Drawing.Bitmap)ResourceManager.GetObject("Documentation", Culture);

        internal static System.Drawing.Bitmap EvmeViklogo128px => (System.Drawing.Bitmap)ResourceManager.GetObject("EvmeViklogo128px", Culture);

        internal static System.Drawing.Bitmap Identities => (System.Drawing.Bitmap)ResourceManager.GetObject("Identities", Culture);

        internal static System.Drawing.Bitmap Identities_Large => (System.Drawing.Bitmap)ResourceManager.GetObject("Identities_Large", Culture);

        internal static System.Drawing.Bitmap Invalid => (System.Drawing.Bitmap)ResourceManager.GetObject("Invalid", Culture);

        internal static System.Drawing.Bitmap Invite => (System.Drawing.Bitmap)ResourceManager.GetObject("Invite", Culture);

        internal static System.Drawing.Bitmap IsValid => (System.Drawing.Bitmap)ResourceManager.GetObject("IsValid", Culture);

        internal static System.Drawing.Bitmap License_Large => (System.Drawing.Bitmap)ResourceManager.GetObject("License_Large", Culture);

        internal static System.Drawing.Bitmap NewFile => (System.Drawing.Bitmap)ResourceManager.GetObject("NewFile", Culture);

        internal static System.Drawing.Bitmap Report => (System.Drawing.Bitmap)ResourceManager.GetObject("Report", Culture);

        internal static System.Drawing.Bitmap SaveAs => (System.Drawing.Bitmap)ResourceManager.GetObject("SaveAs", Culture);

        internal static System.Drawing.Bitmap SignatureIcon => (System.Drawing.Bitmap)ResourceManager.GetObject("SignatureIcon", Culture);

        internal static System.Drawing.Bitmap SignatureInvisibleIcon => (System.Drawing.Bitmap)ResourceManager.GetObject("SignatureInvisibleIcon", Culture);

        internal static System.Drawing.Bitmap TORNENIAEvmeViklogo128px => (System.Drawing.Bitmap)ResourceManager.GetObject("TORNENIAEvmeViklogo128px", Culture);

        internal static System.Drawing.Bitmap UpdateShield => (System.Drawing.Bitmap)ResourceManager.GetObject("UpdateShield", Culture);

        internal static System.Drawing.Bitmap YouSignOnline => (System.Drawing.Bitmap)ResourceManager.GetObject("YouSignOnline", Culture);

        internal static System.Drawing.Bitmap add_small => (System.Drawing.Bitmap)ResourceManager.GetObject("add_small", Culture);

        internal static System.Drawing.Bitmap blank => (System.Drawing.Bitmap)ResourceManager.GetObject("blank", Culture);

        internal static System.Drawing.Bitmap certificate_small => (System.Drawing.Bitmap)ResourceManager.GetObject("certificate_small", Culture);

        internal static System.Drawing.Bitmap certify => (System.Drawing.Bitmap)ResourceManager.GetObject("certify", Culture);

        internal static System.Drawing.Bitmap certify_icon => (System.Drawing.Bitmap)ResourceManager.GetObject("certify_icon", Culture);

        internal static System.Drawing.Bitmap close => (System.Drawing.Bitmap)ResourceManager.GetObject("close", Culture);

        internal static System.Drawing.Bitmap closedocument => (System.Drawing.Bitmap)ResourceManager.GetObject("closedocument", Culture);

        internal static System.Drawing.Bitmap edit => (System.Drawing.Bitmap)ResourceManager.GetObject("edit", Culture);

        internal static System.Drawing.Bitmap email => (System.Drawing.Bitmap)ResourceManager.GetObject("email", Culture);

        internal static System.Drawing.Bitmap erase_tool => (System.Drawing.Bitmap)ResourceManager.GetObject("erase_tool", Culture);

        internal static System.Drawing.Bitmap icoBack => (System.Drawing.Bitmap)ResourceManager.GetObject("icoBack", Culture);

        internal static System.Drawing.Bitmap image => (System.Drawing.Bitmap)ResourceManager.GetObject("image", Culture);

        internal static System.Drawing.Bitmap images => (System.Drawing.Bitmap)ResourceManager.GetObject("images", Culture);

        internal static System.Drawing.Bitmap invalid_small => (System.Drawing.Bitmap)ResourceManager.GetObject("invalid_small", Culture);

        internal static System.Drawing.Bitmap license => (System.Drawing.Bitmap)ResourceManager.GetObject("license", Culture);

        internal static System.Drawing.Bitmap open => (System.Drawing.Bitmap)ResourceManager.GetObject("open", Culture);

        internal static System.Drawing.Bitmap open_small => (System.Drawing.Bitmap)ResourceManager.GetObject("open_small", Culture);

        internal static System.Drawing.Bitmap openmany => (System.Drawing.Bitmap)ResourceManager.GetObject("openmany", Culture);

        internal static System.Drawing.Bitmap overview => (System.Drawing.Bitmap)ResourceManager.GetObject("overview", Culture);

        internal static System.Drawing.Bitmap pageLoader => (System.Drawing.Bitmap)ResourceManager.GetObject("pageLoader", Culture);

        internal static System.Drawing.Bitmap save_small => (System.Drawing.Bitmap)ResourceManager.GetObject("save_small", Culture);

        internal static System.Drawing.Bitmap saveas_small => (System.Drawing.Bitmap)ResourceManager.GetObject("saveas_small", Culture);

        internal static System.Drawing.Bitmap search => (System.Drawing.Bitmap)ResourceManager.GetObject("search", Culture);

        internal static System.Drawing.Bitmap selection => (System.Drawing.Bitmap)ResourceManager.GetObject("selection", Culture);

        internal static System.Drawing.Bitmap settings => (System.Drawing.Bitmap)ResourceManager.GetObject("settings", Culture);

        internal static System.Drawing.Bitmap settings_common => (System.Drawing.Bitmap)ResourceManager.GetObject("settings_common", Culture);

        internal static System.Drawing.Bitmap settings_small => (System.Drawing.Bitmap)ResourceManager.GetObject("settings_small", Culture);

        internal static System.Drawing.Bitmap sign => (System.Drawing.Bitmap)ResourceManager.GetObject("sign", Culture);

        internal static System.Drawing.Bitmap signaturefieldback => (System.Drawing.Bitmap)ResourceManager.GetObject("signaturefieldback", Culture);

        internal static System.Drawing.Bitmap start_button => (System.Drawing.Bitmap)ResourceManager.GetObject("start_button", Culture);

        internal static System.Drawing.Bitmap unknown => (System.Drawing.Bitmap)ResourceManager.GetObject("unknown", Culture);

        internal static System.Drawing.Bitmap valid_small => (System.Drawing.Bitmap)ResourceManager.GetObject("valid_small", Culture);

        internal static System.Drawing.Bitmap warning_small => (System.Drawing.Bitmap)ResourceManager.GetObject("warning_small", Culture);
    }
}
