// Stand-in for Aspose.Pdf.InteractiveFeatures.Forms (the namespace of the older Aspose.Pdf): the form type, which is
// XFA (static, or dynamic when the catalog asks for rendering) when the AcroForm carries an XFA entry.
using iTextSharp.text.pdf;

namespace Aspose.Pdf.InteractiveFeatures.Forms
{
    public enum FormType
    {
        Standard,
        Static,
        Dynamic
    }

    public sealed class Form
    {
        private static readonly PdfName NeedsRendering = new PdfName("NeedsRendering");
        private readonly Document _document;

        internal Form(Document document) => _document = document;

        private PdfDictionary Catalog => _document.Reader.Catalog;

        private PdfDictionary AcroForm => Catalog.GetAsDict(PdfName.Acroform);

        // Only Standard can be set: it drops the XFA, leaving the AcroForm fields.
        public FormType Type
        {
            get => AcroForm?.Get(PdfName.Xfa) == null ? FormType.Standard
                : Catalog.GetAsBoolean(NeedsRendering)?.BooleanValue == true ? FormType.Dynamic : FormType.Static;
            set
            {
                if (value != FormType.Standard || AcroForm == null)
                    return;
                AcroForm.Remove(PdfName.Xfa);
                Catalog.Remove(NeedsRendering);
                _document.Rewrite = true;
            }
        }
    }
}
