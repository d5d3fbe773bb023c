/*
 * Looks up message-box strings by ID: seven button IDs get fixed Dutch captions, and any other ID
 * is passed to the base provider unchanged.
 */
using Telerik.WinControls;

namespace SOLLATRA.Desktop.UI
{
    /// <summary>
    /// Dutch captions for the buttons of RadMessageBox.
    /// </summary>
    public class RadMessageBoxLocalization : RadMessageLocalizationProvider
    {
        public override string GetLocalizedString(string id)
        {
            switch (id)
            {
                case RadMessageStringID.AbortButton:
                    return "Afbreken";
                case RadMessageStringID.CancelButton:
                    return "Annuleren";
                case RadMessageStringID.IgnoreButton:
                    return "Negeren";
                case RadMessageStringID.NoButton:
                    return "Nee";
                case RadMessageStringID.OKButton:
                    return "OK";
                case RadMessageStringID.RetryButton:
                    return "Opnieuw";
                case RadMessageStringID.YesButton:
                    return "Ja";
                default:
                    // Every ID not matched above falls through to the inherited lookup, so strings
                    // this class does not override still resolve instead of coming back empty.
                    return base.GetLocalizedString(id);
            }
        }
    }
}
