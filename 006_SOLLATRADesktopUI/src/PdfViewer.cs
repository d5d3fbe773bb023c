/*
 * Shows a PDF held as a byte array in a viewer with a navigator toolbar. Document must be set
 * before the form is shown, because the Shown handler loads those bytes into the viewer.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SOLLATRA.Desktop.Tools;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace SOLLATRA.Desktop.UI
{
    public partial class PdfViewer : RadForm
    {
        private byte[] _document;

        public PdfViewer()
        {
            InitializeComponent();
            // This runs after InitializeComponent, since the navigator's command bar exists only
            // then; it hides the strip's overflow button.
            radPdfViewerNavigator1.CommandBarElement.Rows[0].Strips[0].OverflowButton.Visibility = ElementVisibility.Collapsed;
        }

        public byte[] Document
        {
            set { _document = value; }
        }

        private void PdfViewer_Shown(object sender, EventArgs e)
        {
            radPdfViewer1.Invoke(new Action(() => radPdfViewer1.LoadDocument(new MemoryStream(_document))));
        }

        private void PdfViewer_Load(object sender, EventArgs e)
        {
            // Every brand except "ZalmeVel" gets this icon, and the .ico file must sit next to the
            // executable.
            if(BrandResolver.Name!= "ZalmeVel")
                Icon = new Icon(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\TORNENIAYouSignlogo256px.ico");
        }
    }
}
