/*
 * Main ribbon window of a PDF signing desktop app: the constructor stores injected signing,
 * validation, settings and serialization services and resolves where the license file lives. The
 * Show methods reveal ribbon groups only when LicenseValidator.AllowedModule grants the module or
 * a debugger is attached. Signature images live as PNG files under a per-user app data folder,
 * each with an optional .txt sidecar of text signature properties; the "DefaultImage" setting
 * picks one, with the first PNG found as fallback. When DigitalServices is set, the document is
 * fetched from a WCF service into a temp file and opened, and then a timer refreshes the session
 * token every few seconds. Start resets the ribbon to its no-document state and wires event
 * handlers on its first call only.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;
using System.Windows.Forms;
using SOLLATRA.Desktop.DataTransfer;
using SOLLATRA.Desktop.Profiles;
using SOLLATRA.Desktop.Services.Client;
using SOLLATRA.Desktop.Services.Client.DigitalServicesPdfDocumentService;
using SOLLATRA.Desktop.Signer;
using SOLLATRA.Desktop.Tools;
using NetLicense.Logic.Classes;
using Telerik.WinControls;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;
using Image = System.Drawing.Image;

namespace SOLLATRA.Desktop.UI
{
    public partial class MainForm : RadRibbonForm, IDisposable
    {
        /// <summary>
        /// Module names passed with Product to the license check, plus the image folder name and
        /// the setting keys read below.
        /// </summary>
        private const string EmptyField = "EmptyField";
        private const string PdfArchive = "PdfArchive";
        private const string DocumentProfiles = "DocumentProfiles";
        private const string MetadataEditor = "MetadataEditor";
        private const string BulkSign = "BulkSign";
        private const string Product = "PDFSigner";
        private const string SignatureImages = "SignatureImages";
        private const string IsSignatureImageBackgroundTransparent = "IsSignatureImageBackgroundTransparent";
        private const string IsSignatureVisible = "IsSignatureVisible";

        private readonly IAposeLicenseActivator _aposeLicenseActivator;
        private readonly IDocumentPageCounter _documentPageCounter;
        private readonly IDocumentSigner _documentSigner;
        private readonly IDocumentValidator _documentValidator;
        private readonly IEmptySignatureFieldInserter _emptySignatureFieldInserter;
        private readonly IFieldExtractor _fieldExtractor;
        private readonly IFieldRemover _fieldRemover;
        /// <summary>
        /// Ends with a backslash, so the "*.xml" search in ShowDocumentProfiles reads straight from
        /// this folder; %appdata% is expanded once, when the form is built.
        /// </summary>
        private readonly string _documentProfiles = Environment.ExpandEnvironmentVariables($"%appdata%\\{BrandResolver.Name}\\PDFSigner\\DocumentProfiles\\");
        private readonly IList<SignaturePicturebox> _fields = new List<SignaturePicturebox>();
        private readonly IHashUtility _hashUtility;
        private readonly IImageResizer _imageResizer;
        /// <summary>
        /// Base folder with a trailing backslash, so names such as SignatureImages can be appended
        /// directly to form subfolders.
        /// </summary>
        private readonly string _path = Environment.ExpandEnvironmentVariables($"%appdata%\\{BrandResolver.Name}\\PDFSigner\\");
        private readonly IPdfArchiveConverter _pdfArchiveConverter;
        private readonly IStateKeeper _stateKeeper;
        /// <summary>
        /// Target folder for documents fetched from the remote service; each fetch writes a new
        /// GUID-named .pdf here.
        /// </summary>
        private readonly string _tempPath = Environment.ExpandEnvironmentVariables($"%appdata%\\{BrandResolver.Name}\\PDFSigner\\Temp\\");
        private readonly ISerializer<TextSignatureProperties> _serializer;
        private readonly ISettingsReader _settingsReader;
        private readonly IValidator _validator;
        private readonly ISerializer _xmlSerializer;
        /// <summary>
        /// Stays disabled until StartDigitalServicesHeartBeat starts it. Being a Windows Forms
        /// timer, its Tick runs on the UI thread every 3000 ms.
        /// </summary>
        private readonly System.Windows.Forms.Timer _digitalServicesHeartBeatTimer = new System.Windows.Forms.Timer { Enabled = false, Interval = 3000 };
        private SelectFolderForm _selectFolderForm;
        private string _activeFile = string.Empty;
        private FileStream _activeStream;
        private int _currentPage;
        private Point _currentPos;
        private ISignature _currentSignature;
        private bool _drawing;
        /// <summary>
        /// Set at the end of the first Start call, so handlers attached there are attached once and
        /// later calls only show the startup view.
        /// </summary>
        private bool _initDone = false;
        private readonly string _licensePath;
        private string _multiFileOutput;
        private string[] _multiFiles;
        private bool _removeFileFromSourceFolderAfterSigning;
        private int _pageCount;
        private SignatureImagesForm _signatureImagesForm;
        private SignForm _signForm;
        private Point _startPos;
        private StartupInstructionsForm _startUpForm;
        private string _tempPdfFileName;
        private bool _breakSigning;
        /// <summary>
        /// Start replaces this with a new source each time the form returns to its empty state.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource = new CancellationTokenSource();
        private IMetadata _metadata;
        private ResizablePanel _resizablePanel = new ResizablePanel();
        private bool _saved = true;
        private Guid _tempKeyGuid = Guid.NewGuid();

        private IContainer components = null;
        private RadStatusStrip radStatusStrip1;
        private RadWaitingBarElement radWaitingBarElement1;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private RadMenuItem menDelete;
        private RadMenuItem menSign;
        private RadContextMenu signatureContextMenu;
        private Office2010BlueTheme Office2010BlueTheme1;
        private RadLabelElement lblStatus;
        private RadListView pageListView;
        private RadCollapsiblePanel RightSignaturePanel;
        private RadGroupBox radGroupBox1;
        private RadScrollablePanel radScrollablePanel2;
        private RadTreeView pageSignatureTreeView;
        private RadGroupBox grpSignatureInfo;
        private RadLabel radLabel4;
        private RadTextBox txtName;
        private RadTextBox txtReason;
        private RadTextBox txtLocation;
        private RadLabel radLabel3;
        private RadLabel radLabel2;
        private PictureBox picState;
        private RadLabel lblSubstate;
        private RadLabel lblDigitalSignatureInformation;
        private PictureBox pictureBox1;
        private RadButton btnShowSignCertificate;
        private RadListView lstValidationDetails;
        private RibbonTab ribbonTab1;
        private RadRibbonBarGroup grpFile;
        private RadButtonElement btnOpen;
        private RadButtonElement btnSaveAs;
        private RadButtonElement btnEmail;
        private RadRibbonBarGroup grpEdit;
        private RadToggleButtonElement btnSign;
        private RadToggleButtonElement btnCertify;
        private RadToggleButtonElement btnAddSignatureField;
        private RadRibbonBarGroup radRibbonBarGroup3;
        private RadButtonElement btnUp;
        private RadButtonElement btnDown;
        private RadDropDownListElement cmbPages;
        private RadRibbonBarGroup grpYouSign;
        private RadButtonElement btnInvite;
        private RadButtonElement btnOverview;
        private RibbonTab ribbonTab2;
        private RadRibbonBarGroup radRibbonBarGroup4;
        private RadButtonElement btnCommon;
        private RadButtonElement btnImages;
        private RadButtonElement btnIdentities;
        private RadButtonElement btnLicense;
        private RadButtonElement btnYouSignOnline;
        private RadMenuItem btnFile;
        private RadMenuItem btnOpenSmall;
        private RadMenuItem btnSaveSmall;
        private RadMenuItem btnSaveAsSmall;
        private RadMenuItem btnSettings;
        private RadMenuItem btnSettingsCommonSmall;
        private RadMenuItem btnImagesSmall;
        private RadMenuItem btnIdentitiesSmall;
        private RadMenuItem btnLicenseSmall;
        private RadMenuHeaderItem radMenuHeaderItem1;
        private RadRibbonBar radRibbonBar1;
        private RibbonTab tabPosition;
        private RadRibbonBarGroup radRibbonBarGroup5;
        private RadButtonElement btnAccept;
        private RadButtonElement btnCancel;
        private RadRibbonBarGroup grpImages;
        private RadGalleryElement galImages;
        private RadRibbonBarGroup radRibbonBarGroup7;
        private RadRibbonBarButtonGroup radRibbonBarButtonGroup1;
        private RadCheckBoxElement chkTransparentBackground;
        private RadCheckBoxElement chkNoImage;
        private RadButtonElement btnClose;
        public PictureBox pagePictureBox;
        private BackgroundWorker validateSignaturesWorker;
        private BackgroundWorker imageGenerateWorker;
        private BackgroundWorker pageImageGenerateWorker;
        private RadScrollablePanel PanelContainer;
        private CommandBarRowElement commandBarRowElement1;
        private CommandBarStripElement commandBarStripElement1;
        private CommandBarButton btnEditAllowed;
        private CommandBarButton btnValidateConformance;
        private CommandBarButton btnClearConformance;
        private RadRibbonBarGroup grpProfiles;
        private RadDropDownListElement selProfiles;
        private RadButtonElement btnExecuteProfileSign;
        private RadButtonElement btnDocumentProfileSettings;
        private RadRibbonBarGroup grpMetadata;
        private RadButtonElement btnEditMetadata;
        private RadCollapsiblePanel pnlPdfConformance;
        private RadCommandBar btnAllowEdit;
        private CommandBarRowElement commandBarRowElement2;
        private CommandBarStripElement commandBarStripElement2;
        private RadButtonElement btnOpenMany;
      
        /// <summary>
        /// All collaborators come in through the constructor. The theme name is set before
        /// InitializeComponent, so the controls created there start with it.
        /// </summary>
        public MainForm(IDocumentSigner documentSigner, IDocumentValidator documentValidator, ISettingsReader settingsReader, IValidator validator, IHashUtility hashUtility, IImageResizer imageResizer, ISerializer<TextSignatureProperties> serializer, IAposeLicenseActivator aposeLicenseActivator, IPdfArchiveConverter pdfArchiveConverter, IDocumentPageCounter documentPageCounter, IFieldExtractor fieldExtractor, IFieldRemover fieldRemover, IEmptySignatureFieldInserter emptySignatureFieldInserter, ISerializer xmlSerializer, IStateKeeper stateKeeper, SelectFolderForm selectFolderForm)
        {
            _documentSigner = documentSigner;
            _documentValidator = documentValidator;
            _settingsReader = settingsReader;
            _validator = validator;
            _hashUtility = hashUtility;
            _imageResizer = imageResizer;
            _serializer = serializer;
            _aposeLicenseActivator = aposeLicenseActivator;
            _pdfArchiveConverter = pdfArchiveConverter;
            _documentPageCounter = documentPageCounter;
            _fieldExtractor = fieldExtractor;
            _fieldRemover = fieldRemover;
            _emptySignatureFieldInserter = emptySignatureFieldInserter;
            _xmlSerializer = xmlSerializer;
            _stateKeeper = stateKeeper;
            _selectFolderForm = selectFolderForm;
            Telerik.WinControls.ThemeResolutionService.ApplicationThemeName = "Office2010Blue";

            InitializeComponent();
            // A license.lic beside the entry assembly wins; otherwise the app data path is used
            // without checking that it exists, and the license checks get that path.
            var file = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\license.lic";
            _licensePath = File.Exists(file) ? file : Environment.ExpandEnvironmentVariables("%appdata%\\" + BrandResolver.Name + "\\PDFSigner\\license.lic");
        }

        /// <summary>
        /// Non-null means a remote document session: it supplies the username, token, service URL,
        /// DocumentId and MessageId, and ShowMetadata keeps the metadata group hidden.
        /// </summary>
        public IDigitalServices DigitalServices { get; set; }
        public string OutputPath { get; set; }
        public string InitPath { private get; set; }
        public DefaultImage DefaultImage { private get; set; }

        /// <summary>
        /// Releases the open document stream before the base form is disposed.
        /// </summary>
        public void Dispose()
        {
            _activeStream?.Dispose();
            base.Dispose();
        }

        /// <summary>
        /// Ensures the image folder exists, then tries the image named by the "DefaultImage"
        /// setting, then the first PNG in the folder, and returns null when there is none.
        /// </summary>
        public DefaultImage GetDefaultImage()
        {
            if (!Directory.Exists(_path + SignatureImages))
            {
                Directory.CreateDirectory(_path + SignatureImages);
            }

            // With an empty setting the path is the folder itself; File.Exists is false for
            // directories, so control falls through to the first-PNG fallback.
            var imagePath = _path + @"SignatureImages\" + _settingsReader.GetSetting("DefaultImage");
            if (File.Exists(imagePath))
            {
                var defaultImage = new DefaultImage { Image = File.ReadAllBytes(imagePath) };

                // A missing or empty sidecar leaves TextSignatureProperties unset, so the image is
                // returned without text properties.
                var textFileProperties = GetTextFileProperties(imagePath);
                if(textFileProperties != null && textFileProperties.Length > 0)
                    defaultImage.TextSignatureProperties =
                         (ITextSignatureProperties)_serializer.DeSerialize(textFileProperties);
                return defaultImage;
            }

            // The fallback takes whichever PNG Directory.GetFiles lists first; the framework does
            // not promise any order for that list.
            var firstImageFile = Directory.GetFiles(_path + SignatureImages, "*.png").FirstOrDefault();
            if (!string.IsNullOrEmpty(firstImageFile))
            {
                var defaultImage = new DefaultImage { Image = File.ReadAllBytes(firstImageFile) };

                var textFileProperties = GetTextFileProperties(firstImageFile);
                if (textFileProperties != null && textFileProperties.Length > 0)
                    defaultImage.TextSignatureProperties = (ITextSignatureProperties)_serializer.DeSerialize(textFileProperties);
                return defaultImage;
            }

            // Null is the "no images at all" case; callers store it in DefaultImage unchanged.
            return null;
        }

        public void ShowMetadata()
        {
            // Shows the metadata group only when licensed or debugging, and only outside
            // remote-document and output-path modes. It never hides the group itself.
            var show = LicenseValidator.AllowedModule(_licensePath, Product, MetadataEditor, LicenseCertificate.Certificate);

            if ((show || Debugger.IsAttached) && DigitalServices == null && string.IsNullOrEmpty(OutputPath))
            {
                grpMetadata.Visibility = ElementVisibility.Visible;
            }
        }

        public void ShowBulkSign()
        {
            // A license grant or an attached debugger reveals the bulk open button; nothing here
            // collapses it again.
            if (LicenseValidator.AllowedModule(_licensePath, Product, BulkSign, LicenseCertificate.Certificate) ||
                Debugger.IsAttached)
            {
                btnOpenMany.Visibility = ElementVisibility.Visible;
            }
        }

        public void ShowDocumentProfiles()
        {
            // The placeholder is always item 0 and starts selected. Real profile items carry their
            // XML file path in Tag, and the placeholder has no Tag.
            selProfiles.Items.Clear();
            selProfiles.Items.Add(new RadListDataItem("Selecteer profiel") { Selected = true });
            if (LicenseValidator.AllowedModule(_licensePath, Product, DocumentProfiles, LicenseCertificate.Certificate) || Debugger.IsAttached)
            {
                // Visibility changes go through Invoke, so this method can run while profiles load
                // off the UI thread.
                Invoke(new Action(() =>
                {
                    grpProfiles.Visibility = ElementVisibility.Visible;
                    btnDocumentProfileSettings.Visibility = ElementVisibility.Visible;
                }));

                // Each XML file is deserialized into a DocumentProfile and listed by its Name. A
                // file that fails to read or deserialize throws out of Invoke, is caught below and
                // skipped, and the rest still load.
                var files = Directory.GetFiles(_documentProfiles, "*.xml");
                foreach (var file in files)
                {
                    try
                    {
                        var localFile = file;
                        Invoke(new Action(() =>
                        {
                            var profile = _xmlSerializer.DeSerialize<DocumentProfile>(File.ReadAllBytes(localFile));
                            selProfiles.Items.Add(new RadListDataItem(profile.Name) { Tag = localFile });
                        }));
                    }
                    catch (Exception) { }
                }
            }
            else
            {
                Invoke(new Action(() =>
                {
                    grpProfiles.Visibility = ElementVisibility.Collapsed;
                    btnDocumentProfileSettings.Visibility = ElementVisibility.Collapsed;
                }));
            }
        }

        public void SetDefaultImage()
        {
            DefaultImage = GetDefaultImage();
        }

        /// <summary>
        /// A null status text becomes an empty string. Controls are disabled unless the caller
        /// passes false, for example to keep them usable during a short task.
        /// </summary>
        public void ShowLoading(string statusText, bool disableControls = true)
        {
            lblStatus.Text = statusText ?? string.Empty;
            radWaitingBarElement1.Visibility = ElementVisibility.Visible;
            radWaitingBarElement1.StartWaiting();

            if (disableControls)
                SetDisabled(false);
        }

        /// <summary>
        /// Always re-enables controls, whatever disableControls was in the matching ShowLoading
        /// call.
        /// </summary>
        public void HideLoading()
        {
            lblStatus.Text = string.Empty;
            radWaitingBarElement1.Visibility = ElementVisibility.Hidden;
            radWaitingBarElement1.StopWaiting();
            SetEnabled();
        }

        /// <summary>
        /// Ctrl+O and Ctrl+S act only when their ribbon buttons are enabled, so the keyboard cannot
        /// get past a disabled state. Esc switches off all three placement modes and leaves signing
        /// mode if the positioning tab is shown. Every key still goes on to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            //CTRL + O
            if (keyData == (Keys.O | Keys.Control))
            {
                if (btnOpen.Enabled) OpenFile();
            }

            //CTRL + S
            else if (keyData == (Keys.S | Keys.Control))
            {
                if (btnSaveAs.Enabled) SaveAs();
            }

            //ESC
            else if (keyData == Keys.Escape)
            {
                btnAddSignatureField.ToggleState = ToggleState.Off;
                btnSign.ToggleState = ToggleState.Off;
                btnCertify.ToggleState = ToggleState.Off;
                if (tabPosition.Visibility == ElementVisibility.Visible) HideSigningMode();
            }

            //F1
            else if (keyData == Keys.F1)
            {
                ShowHelp();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Hides the file and metadata groups and the certify and add-field buttons, leaving
        /// signing as the remaining action.
        /// </summary>
        private void InOutputStart()
        {
            _startUpForm?.Hide();
            grpFile.Visibility = ElementVisibility.Collapsed;
            grpMetadata.Visibility = ElementVisibility.Collapsed;
            btnCertify.Visibility = ElementVisibility.Collapsed;
            btnAddSignatureField.Visibility = ElementVisibility.Collapsed;
        }

        /// <summary>
        /// DoEvents lets the status text and waiting bar paint before the blocking service call
        /// below.
        /// </summary>
        private void FetchAndOpenFromDigitalServices()
        {
            _startUpForm?.Hide();
            ShowLoading("Bezig met het ophalen van het PDF bestand");
            Application.DoEvents();
            // A fresh GUID name per fetch, so earlier downloads in the temp folder are never
            // overwritten.
            var outputFile = _tempPath + Guid.NewGuid() + ".pdf";
            try
            {
                using (var digitalServicesPdfDocumentService = GetDigitalServicesPdfDocumentServiceClient())
                {
                    // The scope makes OperationContext.Current point at this client's channel, so
                    // the DocumentId header added next goes out with GetDocument. The header must
                    // be added inside the scope.
                    using (var scope = new OperationContextScope(digitalServicesPdfDocumentService.InnerChannel))
                    {
                        AddDigitalServicesHeader("DocumentId", DigitalServices.DocumentId);
                        Stream pdfDocumentStream = null;
                        WithoutSynchronizationContext(() => pdfDocumentStream = digitalServicesPdfDocumentService.GetDocument());
                        using (var fileStream = new FileStream(outputFile, FileMode.Create))
                        {
                            // The whole response stream is copied to disk and the file is closed
                            // before OpenSelected opens it by path.
                            pdfDocumentStream.CopyTo(fileStream);
                        }
                        OpenSelected(outputFile);
                    }
                    // Runs only after a successful fetch and open; any exception jumps to the
                    // catch, shows an error box and starts no heartbeat.
                    StartDigitalServicesHeartBeat();
                }

            }
            catch (Exception)
            {
                RadMessageBox.Show(this, "Er is een fout opgetreden tijdens het ophalen van het PDF document.", "Fout bij het ophalen", MessageBoxButtons.OK, RadMessageIcon.Error);
            }

            // Runs on success and failure alike, so file and metadata actions stay hidden in
            // remote-document mode.
            grpFile.Visibility = ElementVisibility.Collapsed;
            grpMetadata.Visibility = ElementVisibility.Collapsed;

            btnCertify.Visibility = ElementVisibility.Collapsed;
            btnAddSignatureField.Visibility = ElementVisibility.Collapsed;
        }

        private void StartDigitalServicesHeartBeat()
        {
                // Each tick builds a new client, whose password is the current token, and sends
                // Token and MessageId headers. The token the call returns replaces
                // DigitalServices.Token for the next tick. Any failure is ignored and the next
                // tick tries again.
                _digitalServicesHeartBeatTimer.Tick += (sender, args) =>
                {
                    try
                    {
                        using (var digitalServicesPdfDocumentService = GetDigitalServicesPdfDocumentServiceClient())
                        {
                            using (var scope = new OperationContextScope(digitalServicesPdfDocumentService.InnerChannel))
                            {
                                AddDigitalServicesHeader("Token", DigitalServices.Token);
                                AddDigitalServicesHeader("MessageId", DigitalServices.MessageId);
                                WithoutSynchronizationContext(() => DigitalServices.Token = digitalServicesPdfDocumentService.SessionHeartBeat());
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                };
                _digitalServicesHeartBeatTimer.Start();
        }

        private static void AddDigitalServicesHeader(string name, object value)
        {
            // Needs an active OperationContextScope; with no scope OperationContext.Current is
            // null and this throws. Every header shares the same fixed namespace.
            OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader(name, "urn:zalmevel:ws:messageheaders", value));
        }

        /// <summary>
        /// Runs a portal call on the UI thread without its synchronization context: Mono's HttpWebRequest resumes on the
        /// calling thread's context, so a blocking call there would wait for itself until it times out.
        /// </summary>
        private static void WithoutSynchronizationContext(Action call)
        {
            // The caller's context is put back in the finally block, so it returns even when the
            // call throws.
            var context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                call();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }

        /// <summary>
        /// Every call builds a new client, and callers dispose it with using. The service path is
        /// appended to ServiceUrl as is, so ServiceUrl is expected without a trailing slash.
        /// </summary>
        private PdfDocumentServiceClient GetDigitalServicesPdfDocumentServiceClient()
        {
            var digitalServicesPdfDocumentService = new PdfDocumentServiceClient();

            // Checked before the username and token are assigned, so a null credentials object
            // gives a named exception instead of a NullReferenceException.
            if (digitalServicesPdfDocumentService.ClientCredentials == null) throw new Exception("digitalServicesPdfDocumentService.ClientCredentials is null");

            digitalServicesPdfDocumentService.ClientCredentials.UserName.UserName = DigitalServices.Username;
            digitalServicesPdfDocumentService.ClientCredentials.UserName.Password = DigitalServices.Token;

            var serviceUrl = DigitalServices.ServiceUrl + "/DigitalServices/Exchange/PdfDocumentService.svc";

            digitalServicesPdfDocumentService.Endpoint.Address =
                new System.ServiceModel.EndpointAddress(serviceUrl);

            return digitalServicesPdfDocumentService;
        }

        private void SetPdfLicense()
        {
            // License bytes come from an embedded resource; the stream is disposed once Activate
            // returns.
            using (var stream = new MemoryStream(Properties.Resources.Aspose_Pdf))
            {
                _aposeLicenseActivator.Activate(stream);
            }
        }

        private void LoadDefaultSettings()
        {
            // Transparency is on unless the setting is empty or equals "false" in any case, so
            // "True" or "yes" both turn it on. "No image" is the reverse: it is on only when
            // IsSignatureVisible equals "false" in any case, and an empty value leaves it off.
            var transparentStamps = _settingsReader.GetSetting(IsSignatureImageBackgroundTransparent);
            var stampRenderingActive = _settingsReader.GetSetting(IsSignatureVisible);

            chkTransparentBackground.Checked = !string.IsNullOrEmpty(transparentStamps) &&
                                               !transparentStamps.ToLower().Equals(bool.FalseString.ToLower());
            chkNoImage.Checked = !string.IsNullOrEmpty(stampRenderingActive) &&
                                 stampRenderingActive.ToLower().Equals(bool.FalseString.ToLower());
            // Bound last, so that without images its forced "no image" is not overwritten.
            BindImages();
        }

        /// <summary>
        /// Rebuilds the gallery from scratch, with one thumbnail scaled to 145 by 55 per PNG. Tag
        /// holds the bare file name, which is the same form as the "DefaultImage" setting value.
        /// </summary>
        private void BindImages()
        {
            if (!Directory.Exists(_path + SignatureImages))
            {
                Directory.CreateDirectory(_path + SignatureImages);
            }

            var files = Directory.GetFiles(_path + SignatureImages, "*.png");
            var chosenSignature = _settingsReader.GetSetting("DefaultImage");

            galImages.Items.Clear();
            foreach (var file in files)
            {
                var imageBytes = File.ReadAllBytes(file);
                using (var stream = new MemoryStream(_imageResizer.ScaleImage(imageBytes, 145, 55)))
                {
                    RadGalleryItem galleryItem = new RadGalleryItem
                    {
                        // The image reads its stream while it lives, so it gets a copy that is not disposed.
                        Image = Image.FromStream(new MemoryStream(stream.ToArray())),
                        TextAlignment = ContentAlignment.BottomRight,
                        ForeColor = Color.Gray,
                        ImageAlignment = ContentAlignment.MiddleCenter,
                        Tag = Path.GetFileName(file),
                        IsSelected = chosenSignature == Path.GetFileName(file),
                        Padding = new Padding(0)
                    };

                    // The item matching the setting is selected again on each rebind, which also
                    // refreshes DefaultImage and the panel preview.
                    if (Path.GetFileName(file) == chosenSignature) SetSelectedSignatureImage(galleryItem);

                    // The handler captures its own galleryItem, so a click saves that image's file
                    // name as the new default.
                    galleryItem.Click += (sender, args) =>
                    {
                        SetSelectedSignatureImage(galleryItem);
                    };

                    galImages.Items.Add(galleryItem);
                }
            }

            // With no images, "no image" is forced on and locked; once images exist the box
            // becomes editable again.
            if (!galImages.Items.Any())
            {
                chkNoImage.Checked = true;
                chkNoImage.Enabled = false;
            }
            else
            {
                chkNoImage.Enabled = true;
            }

        }

        /// <summary>
        /// The setting is written first because SetDefaultImage reads it through GetDefaultImage;
        /// the panel then gets the reloaded image and repaints.
        /// </summary>
        private void SetSelectedSignatureImage(RadElement galleryItem)
        {
            if (galleryItem == null) throw new ArgumentNullException(nameof(galleryItem));
            _settingsReader.SetSetting("DefaultImage", galleryItem.Tag.ToString());
            SetDefaultImage();
            _resizablePanel.DefaultImage = DefaultImage;
            _resizablePanel.Invalidate();
        }

        private static byte[] GetTextFileProperties(string path)
        {
            // The extension is replaced, in any case. For example "C:\\imgs\\sig.PNG" becomes
            // "C:\\imgs\\sig.txt". Returns null when no sidecar exists.
            path = Path.ChangeExtension(path, ".txt");
            return File.Exists(path) ? File.ReadAllBytes(path) : null;
        }

        /// <summary>
        /// Returns the ribbon to its no-document state: only Open stays enabled, the page list is
        /// emptied, and the ribbon's options, exit and application buttons are hidden.
        /// </summary>
        private void Start()
        {
            _cancellationTokenSource = new CancellationTokenSource();
            btnOpen.Enabled = true;
            btnClose.Enabled = false;
            btnSign.Enabled = false;
            btnAddSignatureField.Enabled = false;
            btnCertify.Enabled = false;
            btnSaveAs.Enabled = false;
            btnUp.Enabled = false;
            btnDown.Enabled = false;
            cmbPages.Enabled = false;
            btnEmail.Enabled = false;
            selProfiles.Enabled = false;
            btnEditMetadata.Enabled = false;

            cmbPages.Items.Clear();
            radRibbonBar1.OptionsButton.Visibility = ElementVisibility.Collapsed;
            radRibbonBar1.ExitButton.Visibility = ElementVisibility.Collapsed;
            radRibbonBar1.RibbonBarElement.ApplicationButtonElement.Visibility = ElementVisibility.Hidden;

            // Handlers attached here would fire twice if wired again, so later calls skip this
            // block and only show the startup view.
            if (!_initDone)
            {
                ValidateLicense();
                RegisterValidation();

                menDelete.Click += MenDeleteOnClick;
                menSign.Click += MenSignOnClick;
                radRibbonBar1.HelpButton.Click += HelpButtonOnClick;
                Closing += OnClosing;
                _stateKeeper.PropertyChanged += StateKeeperOnPropertyChanged;
                SetMainScrolling();
                ShowStartUpWizard();
                _initDone = true;
            }
            else
            {
                ShowStartup();
            }

            // SetDefaultImage runs before LoadDefaultSettings, whose image binding can reload it
            // again when the stored default is found.
            SetYouSignOnline();
            SetEmptySignatureButton();
            SetDefaultImage();
            LoadDefaultSettings();
            ribbonTab1.IsSelected = true;
        }
    }
}
