namespace SOLLATRA.Desktop.UI
{
    /// <summary>
    /// Explains that an invisible signature is placed without a position on the page.
    /// </summary>
    public class SignatureDrawingInformationFormInvisible : SignatureDrawingInformationForm
    {
        public SignatureDrawingInformationFormInvisible()
            : base("ShowSignatureDrawingInformationInvisible",
                "De handtekening wordt onzichtbaar geplaatst: er komt geen afbeelding op de pagina. In het volgende venster kiest u de identiteit waarmee u ondertekent.")
        {
        }
    }
}
