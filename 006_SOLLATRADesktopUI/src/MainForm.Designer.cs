namespace SOLLATRA.Desktop.UI {
    using System;


    /// <summary>
    ///Represents the main application form.
    /// </summary>
    public partial class MainForm : Telerik.WinControls.UI.RadRibbonForm, IDisposable {

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.radStatusStrip1 = new Telerik.WinControls.UI.RadStatusStrip();
            this.radWaitingBarElement1 = new Telerik.WinControls.UI.RadWaitingBarElement();
            this.lblStatus = new Telerik.WinControls.UI.RadLabelElement();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.signatureContextMenu = new Telerik.WinControls.UI.RadContextMenu(this.components);
            this.menSign = new Telerik.WinControls.UI.RadMenuItem();
            this.menDelete = new Telerik.WinControls.UI.RadMenuItem();
            this.Office2010BlueTheme1 = new Telerik.WinControls.Themes.Office2010BlueTheme();
            this.pageListView = new Telerik.WinControls.UI.RadListView();
            this.RightSignaturePanel = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.radScrollablePanel2 = new Telerik.WinControls.UI.RadScrollablePanel();
            this.pageSignatureTreeView = new Telerik.WinControls.UI.RadTreeView();
            this.grpSignatureInfo = new Telerik.WinControls.UI.RadGroupBox();
            this.lstValidationDetails = new Telerik.WinControls.UI.RadListView();
            this.btnShowSignCertificate = new Telerik.WinControls.UI.RadButton();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.txtName = new Telerik.WinControls.UI.RadTextBox();
            this.txtReason = new Telerik.WinControls.UI.RadTextBox();
            this.txtLocation = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.picState = new System.Windows.Forms.PictureBox();
            this.lblSubstate = new Telerik.WinControls.UI.RadLabel();
            this.lblDigitalSignatureInformation = new Telerik.WinControls.UI.RadLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.PanelContainer = new Telerik.WinControls.UI.RadScrollablePanel();
            this.pagePictureBox = new System.Windows.Forms.PictureBox();
            this.ribbonTab1 = new Telerik.WinControls.UI.RibbonTab();
            this.grpFile = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.btnOpen = new Telerik.WinControls.UI.RadButtonElement();
            this.btnClose = new Telerik.WinControls.UI.RadButtonElement();
            this.btnSaveAs = new Telerik.WinControls.UI.RadButtonElement();
            this.btnEmail = new Telerik.WinControls.UI.RadButtonElement();
            this.btnOpenMany = new Telerik.WinControls.UI.RadButtonElement();
            this.grpEdit = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.btnSign = new Telerik.WinControls.UI.RadToggleButtonElement();
            this.btnCertify = new Telerik.WinControls.UI.RadToggleButtonElement();
            this.btnAddSignatureField = new Telerik.WinControls.UI.RadToggleButtonElement();
            this.radRibbonBarGroup3 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.btnUp = new Telerik.WinControls.UI.RadButtonElement();
            this.btnDown = new Telerik.WinControls.UI.RadButtonElement();
            this.cmbPages = new Telerik.WinControls.UI.RadDropDownListElement();
            this.grpProfiles = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.selProfiles = new Telerik.WinControls.UI.RadDropDownListElement();
            this.btnExecuteProfileSign = new Telerik.WinControls.UI.RadButtonElement();
            this.grpMetadata = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.btnEditMetadata = new Telerik.WinControls.UI.RadButtonElement();
            this.grpYouSign = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.btnInvite = new Telerik.WinControls.UI.RadButtonElement();
            this.btnOverview = new Telerik.WinControls.UI.RadButtonElement();
            this.ribbonTab2 = new Telerik.WinControls.UI.RibbonTab();
            this.radRibbonBarGroup4 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.btnCommon = new Telerik.WinControls.UI.RadButtonElement();
            this.btnImages = new Telerik.WinControls.UI.RadButtonElement();
            this.btnIdentities = new Telerik.WinControls.UI.RadButtonElement();
            this.btnLicense = new Telerik.WinControls.UI.RadButtonElement();
            this.btnYouSignOnline = new Telerik.WinControls.UI.RadButtonElement();
            this.btnDocumentProfileSettings = new Telerik.WinControls.UI.RadButtonElement();
            this.radMenuHeaderItem1 = new Telerik.WinControls.UI.RadMenuHeaderItem();
            this.radRibbonBar1 = new Telerik.WinControls.UI.RadRibbonBar();
            this.tabPosition = new Telerik.WinControls.UI.RibbonTab();
            this.radRibbonBarGroup5 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.btnAccept = new Telerik.WinControls.UI.RadButtonElement();
            this.btnCancel = new Telerik.WinControls.UI.RadButtonElement();
            this.grpImages = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.galImages = new Telerik.WinControls.UI.RadGalleryElement();
            this.radRibbonBarGroup7 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.radRibbonBarButtonGroup1 = new Telerik.WinControls.UI.RadRibbonBarButtonGroup();
            this.chkTransparentBackground = new Telerik.WinControls.UI.RadCheckBoxElement();
            this.chkNoImage = new Telerik.WinControls.UI.RadCheckBoxElement();
            this.btnFile = new Telerik.WinControls.UI.RadMenuItem();
            this.btnSettings = new Telerik.WinControls.UI.RadMenuItem();
            this.validateSignaturesWorker = new System.ComponentModel.BackgroundWorker();
            this.imageGenerateWorker = new System.ComponentModel.BackgroundWorker();
            this.pageImageGenerateWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlPdfConformance = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.btnAllowEdit = new Telerik.WinControls.UI.RadCommandBar();
            this.commandBarRowElement1 = new Telerik.WinControls.UI.CommandBarRowElement();
            this.commandBarStripElement1 = new Telerik.WinControls.UI.CommandBarStripElement();
            this.btnEditAllowed = new Telerik.WinControls.UI.CommandBarButton();
            this.btnValidateConformance = new Telerik.WinControls.UI.CommandBarButton();
            this.btnClearConformance = new Telerik.WinControls.UI.CommandBarButton();
            this.commandBarRowElement2 = new Telerik.WinControls.UI.CommandBarRowElement();
            this.commandBarStripElement2 = new Telerik.WinControls.UI.CommandBarStripElement();
            this.btnOpenSmall = new Telerik.WinControls.UI.RadMenuItem();
            this.btnSaveSmall = new Telerik.WinControls.UI.RadMenuItem();
            this.btnSaveAsSmall = new Telerik.WinControls.UI.RadMenuItem();
            this.btnSettingsCommonSmall = new Telerik.WinControls.UI.RadMenuItem();
            this.btnImagesSmall = new Telerik.WinControls.UI.RadMenuItem();
            this.btnIdentitiesSmall = new Telerik.WinControls.UI.RadMenuItem();
            this.btnLicenseSmall = new Telerik.WinControls.UI.RadMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageListView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightSignaturePanel)).BeginInit();
            this.RightSignaturePanel.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radScrollablePanel2)).BeginInit();
            this.radScrollablePanel2.PanelContainer.SuspendLayout();
            this.radScrollablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageSignatureTreeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSignatureInfo)).BeginInit();
            this.grpSignatureInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstValidationDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowSignCertificate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSubstate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDigitalSignatureInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelContainer)).BeginInit();
            this.PanelContainer.PanelContainer.SuspendLayout();
            this.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pagePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selProfiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRibbonBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPdfConformance)).BeginInit();
            this.pnlPdfConformance.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAllowEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radStatusStrip1
            // 
            this.radStatusStrip1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radWaitingBarElement1,
            this.lblStatus});
            this.radStatusStrip1.Location = new System.Drawing.Point(0, 689);
            this.radStatusStrip1.Name = "radStatusStrip1";
            this.radStatusStrip1.Size = new System.Drawing.Size(1128, 26);
            this.radStatusStrip1.SizingGrip = false;
            this.radStatusStrip1.TabIndex = 1;
            this.radStatusStrip1.Text = "radStatusStrip1";
            // 
            // radWaitingBarElement1
            // 
            this.radWaitingBarElement1.AutoSize = false;
            this.radWaitingBarElement1.Bounds = new System.Drawing.Rectangle(0, 0, 216, 18);
            this.radWaitingBarElement1.Name = "radWaitingBarElement1";
            this.radStatusStrip1.SetSpring(this.radWaitingBarElement1, false);
            this.radWaitingBarElement1.Text = "";
            this.radWaitingBarElement1.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            this.radWaitingBarElement1.WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.Dash;
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.radStatusStrip1.SetSpring(this.lblStatus, false);
            this.lblStatus.Text = "";
            this.lblStatus.TextWrap = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "PDF Bestanden (*.pdf)|*.pdf";
            this.openFileDialog1.Title = "Selecteer het PDF bestand dat u wilt openen";
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "PDF Bestanden|*.pdf";
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // signatureContextMenu
            // 
            this.signatureContextMenu.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.menSign,
            this.menDelete});
            // 
            // menSign
            // 
            this.menSign.AccessibleDescription = "radMenuItem3";
            this.menSign.AccessibleName = "radMenuItem3";
            this.menSign.Image = ((System.Drawing.Image)(resources.GetObject("menSign.Image")));
            this.menSign.Name = "menSign";
            this.menSign.Text = "Ondertekenen";
            // 
            // menDelete
            // 
            this.menDelete.AccessibleDescription = "radMenuItem4";
            this.menDelete.AccessibleName = "radMenuItem4";
            this.menDelete.Image = ((System.Drawing.Image)(resources.GetObject("menDelete.Image")));
            this.menDelete.Name = "menDelete";
            this.menDelete.Text = "Verwijderen";
            // 
            // pageListView
            // 
            this.pageListView.AllowColumnReorder = false;
            this.pageListView.AllowColumnResize = false;
            this.pageListView.AllowEdit = false;
            this.pageListView.AllowRemove = false;
            this.pageListView.Dock = System.Windows.Forms.DockStyle.Left;
            this.pageListView.FullRowSelect = false;
            this.pageListView.ItemSize = new System.Drawing.Size(178, 243);
            this.pageListView.ItemSpacing = 10;
            this.pageListView.Location = new System.Drawing.Point(0, 162);
            this.pageListView.Name = "pageListView";
            this.pageListView.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.pageListView.SelectLastAddedItem = false;
            this.pageListView.Size = new System.Drawing.Size(217, 527);
            this.pageListView.TabIndex = 8;
            this.pageListView.ViewType = Telerik.WinControls.UI.ListViewType.IconsView;
            this.pageListView.SelectedIndexChanged += pageListView_SelectedIndexChanged;
            // 
            // RightSignaturePanel
            // 
            this.RightSignaturePanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightSignaturePanel.ExpandDirection = Telerik.WinControls.UI.RadDirection.Left;
            this.RightSignaturePanel.HeaderText = "Gegevens handtekening";
            this.RightSignaturePanel.IsExpanded = false;
            this.RightSignaturePanel.Location = new System.Drawing.Point(1100, 162);
            this.RightSignaturePanel.Name = "RightSignaturePanel";
            // 
            // 
            // 
            this.RightSignaturePanel.OwnerBoundsCache = new System.Drawing.Rectangle(1100, 162, 347, 527);
            // 
            // 
            // 
            this.RightSignaturePanel.PanelContainer.Controls.Add(this.radGroupBox1);
            this.RightSignaturePanel.PanelContainer.Controls.Add(this.grpSignatureInfo);
            this.RightSignaturePanel.PanelContainer.Size = new System.Drawing.Size(0, 0);
            this.RightSignaturePanel.Size = new System.Drawing.Size(28, 527);
            this.RightSignaturePanel.TabIndex = 9;
            ((Telerik.WinControls.UI.RadCollapsiblePanelElement)(this.RightSignaturePanel.GetChildAt(0))).ExpandDirection = Telerik.WinControls.UI.RadDirection.Left;
            ((Telerik.WinControls.UI.RadCollapsiblePanelElement)(this.RightSignaturePanel.GetChildAt(0))).IsExpanded = false;
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox1.Controls.Add(this.radScrollablePanel2);
            this.radGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGroupBox1.HeaderText = "Handtekeningen in het document";
            this.radGroupBox1.Location = new System.Drawing.Point(0, 441);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Size = new System.Drawing.Size(0, 0);
            this.radGroupBox1.TabIndex = 4;
            this.radGroupBox1.Text = "Handtekeningen in het document";
            // 
            // radScrollablePanel2
            // 
            this.radScrollablePanel2.Location = new System.Drawing.Point(7, 22);
            this.radScrollablePanel2.Name = "radScrollablePanel2";
            // 
            // 
            // 
            this.radScrollablePanel2.PanelContainer.Controls.Add(this.pageSignatureTreeView);
            this.radScrollablePanel2.PanelContainer.Size = new System.Drawing.Size(287, 251);
            this.radScrollablePanel2.Size = new System.Drawing.Size(289, 253);
            this.radScrollablePanel2.TabIndex = 0;
            this.radScrollablePanel2.Text = "radScrollablePanel2";
            // 
            // pageSignatureTreeView
            // 
            this.pageSignatureTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageSignatureTreeView.Location = new System.Drawing.Point(0, 0);
            this.pageSignatureTreeView.Name = "pageSignatureTreeView";
            this.pageSignatureTreeView.Size = new System.Drawing.Size(287, 251);
            this.pageSignatureTreeView.SpacingBetweenNodes = -1;
            this.pageSignatureTreeView.TabIndex = 0;
            this.pageSignatureTreeView.Text = "radTreeView1";
            this.pageSignatureTreeView.SelectedNodeChanged += new Telerik.WinControls.UI.RadTreeView.RadTreeViewEventHandler(this.pageSignatureTreeView_SelectedNodeChanged);
            this.pageSignatureTreeView.NodeMouseUp += new Telerik.WinControls.UI.RadTreeView.TreeViewMouseEventHandler(this.pageSignatureTreeView_NodeMouseUp);
            // 
            // grpSignatureInfo
            // 
            this.grpSignatureInfo.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpSignatureInfo.Controls.Add(this.lstValidationDetails);
            this.grpSignatureInfo.Controls.Add(this.btnShowSignCertificate);
            this.grpSignatureInfo.Controls.Add(this.radLabel4);
            this.grpSignatureInfo.Controls.Add(this.txtName);
            this.grpSignatureInfo.Controls.Add(this.txtReason);
            this.grpSignatureInfo.Controls.Add(this.txtLocation);
            this.grpSignatureInfo.Controls.Add(this.radLabel3);
            this.grpSignatureInfo.Controls.Add(this.radLabel2);
            this.grpSignatureInfo.Controls.Add(this.picState);
            this.grpSignatureInfo.Controls.Add(this.lblSubstate);
            this.grpSignatureInfo.Controls.Add(this.lblDigitalSignatureInformation);
            this.grpSignatureInfo.Controls.Add(this.pictureBox1);
            this.grpSignatureInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpSignatureInfo.HeaderText = "Geldigheid";
            this.grpSignatureInfo.Location = new System.Drawing.Point(0, 0);
            this.grpSignatureInfo.Name = "grpSignatureInfo";
            this.grpSignatureInfo.Size = new System.Drawing.Size(0, 441);
            this.grpSignatureInfo.TabIndex = 3;
            this.grpSignatureInfo.Text = "Geldigheid";
            this.grpSignatureInfo.Visible = false;
            // 
            // lstValidationDetails
            // 
            // 
            // 
            // 
            this.lstValidationDetails.ItemSize = new System.Drawing.Size(200, 25);
            this.lstValidationDetails.Location = new System.Drawing.Point(10, 119);
            this.lstValidationDetails.Name = "lstValidationDetails";
            this.lstValidationDetails.Size = new System.Drawing.Size(287, 157);
            this.lstValidationDetails.TabIndex = 19;
            this.lstValidationDetails.Text = "radListView1";
            // 
            // btnShowSignCertificate
            // 
            this.btnShowSignCertificate.Image = ((System.Drawing.Image)(resources.GetObject("btnShowSignCertificate.Image")));
            this.btnShowSignCertificate.Location = new System.Drawing.Point(6, 401);
            this.btnShowSignCertificate.Name = "btnShowSignCertificate";
            this.btnShowSignCertificate.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnShowSignCertificate.Size = new System.Drawing.Size(290, 30);
            this.btnShowSignCertificate.TabIndex = 18;
            this.btnShowSignCertificate.Text = "&Certificaat inzien";
            this.btnShowSignCertificate.Click += new System.EventHandler(this.btnShowSignCertificate_Click);
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(8, 283);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(38, 18);
            this.radLabel4.TabIndex = 16;
            this.radLabel4.Text = "Naam:";
            // 
            // txtName
            // 
            this.txtName.Enabled = false;
            this.txtName.Location = new System.Drawing.Point(59, 282);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(238, 20);
            this.txtName.TabIndex = 15;
            // 
            // txtReason
            // 
            this.txtReason.AutoSize = false;
            this.txtReason.Enabled = false;
            this.txtReason.Location = new System.Drawing.Point(59, 334);
            this.txtReason.Multiline = true;
            this.txtReason.Name = "txtReason";
            this.txtReason.ReadOnly = true;
            this.txtReason.Size = new System.Drawing.Size(238, 61);
            this.txtReason.TabIndex = 14;
            // 
            // txtLocation
            // 
            this.txtLocation.Enabled = false;
            this.txtLocation.Location = new System.Drawing.Point(59, 308);
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.ReadOnly = true;
            this.txtLocation.Size = new System.Drawing.Size(238, 20);
            this.txtLocation.TabIndex = 13;
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(8, 334);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(40, 18);
            this.radLabel3.TabIndex = 12;
            this.radLabel3.Text = "Reden:";
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(8, 309);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(38, 18);
            this.radLabel2.TabIndex = 11;
            this.radLabel2.Text = "Plaats:";
            // 
            // picState
            // 
            this.picState.Location = new System.Drawing.Point(130, 63);
            this.picState.Name = "picState";
            this.picState.Size = new System.Drawing.Size(50, 50);
            this.picState.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picState.TabIndex = 9;
            this.picState.TabStop = false;
            // 
            // lblSubstate
            // 
            this.lblSubstate.ForeColor = System.Drawing.Color.Olive;
            this.lblSubstate.Location = new System.Drawing.Point(46, 39);
            this.lblSubstate.Name = "lblSubstate";
            this.lblSubstate.Size = new System.Drawing.Size(2, 2);
            this.lblSubstate.TabIndex = 8;
            // 
            // lblDigitalSignatureInformation
            // 
            this.lblDigitalSignatureInformation.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDigitalSignatureInformation.Location = new System.Drawing.Point(46, 23);
            this.lblDigitalSignatureInformation.Name = "lblDigitalSignatureInformation";
            this.lblDigitalSignatureInformation.Size = new System.Drawing.Size(2, 2);
            this.lblDigitalSignatureInformation.TabIndex = 7;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(6, 23);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(34, 34);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // PanelContainer
            // 
            this.PanelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelContainer.Location = new System.Drawing.Point(217, 183);
            this.PanelContainer.Name = "PanelContainer";
            // 
            // PanelContainer.PanelContainer
            // 
            this.PanelContainer.PanelContainer.Controls.Add(this.pagePictureBox);
            this.PanelContainer.PanelContainer.Size = new System.Drawing.Size(881, 504);
            this.PanelContainer.Size = new System.Drawing.Size(883, 506);
            this.PanelContainer.TabIndex = 10;
            // 
            // pagePictureBox
            // 
            this.pagePictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pagePictureBox.ErrorImage = global::SOLLATRA.Desktop.UI.Properties.Resources.pageLoader;
            this.pagePictureBox.InitialImage = global::SOLLATRA.Desktop.UI.Properties.Resources.pageLoader;
            this.pagePictureBox.Location = new System.Drawing.Point(10, 10);
            this.pagePictureBox.Name = "pagePictureBox";
            this.pagePictureBox.Size = new System.Drawing.Size(17, 20);
            this.pagePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pagePictureBox.TabIndex = 10;
            this.pagePictureBox.TabStop = false;
            this.pagePictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.pagePictureBox_Paint);
            this.pagePictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pagePictureBox_MouseDown);
            this.pagePictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pagePictureBox_MouseMove);
            this.pagePictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pagePictureBox_MouseUp);
            this.pagePictureBox.Move += new System.EventHandler(this.pageListView_SelectedIndexChanged);
            // 
            // ribbonTab1
            // 
            this.ribbonTab1.AccessibleDescription = "Start";
            this.ribbonTab1.AccessibleName = "Start";
            this.ribbonTab1.AutoEllipsis = false;
            this.ribbonTab1.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.ribbonTab1.IsSelected = true;
            this.ribbonTab1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.grpFile,
            this.grpEdit,
            this.radRibbonBarGroup3,
            this.grpProfiles,
            this.grpMetadata,
            this.grpYouSign});
            this.ribbonTab1.Name = "ribbonTab1";
            this.ribbonTab1.Text = "Start";
            this.ribbonTab1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // grpFile
            // 
            this.grpFile.AccessibleDescription = "Bestand";
            this.grpFile.AccessibleName = "Bestand";
            this.grpFile.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnOpen,
            this.btnClose,
            this.btnSaveAs,
            this.btnEmail,
            this.btnOpenMany});
            this.grpFile.Margin = new System.Windows.Forms.Padding(0);
            this.grpFile.MaxSize = new System.Drawing.Size(0, 0);
            this.grpFile.MinSize = new System.Drawing.Size(0, 0);
            this.grpFile.Name = "grpFile";
            this.grpFile.Text = "Bestand";
            // 
            // btnOpen
            // 
            this.btnOpen.AccessibleDescription = "Openenen";
            this.btnOpen.AccessibleName = "Openenen";
            this.btnOpen.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.open;
            this.btnOpen.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.btnOpen.Text = "Openen";
            this.btnOpen.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnClose
            // 
            this.btnClose.AccessibleDescription = "Sluiten";
            this.btnClose.AccessibleName = "Sluiten";
            this.btnClose.Enabled = false;
            this.btnClose.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.closedocument;
            this.btnClose.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClose.Name = "btnClose";
            this.btnClose.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.btnClose.Text = "Sluiten";
            this.btnClose.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.AccessibleDescription = "Opslaan als";
            this.btnSaveAs.AccessibleName = "Opslaan als";
            this.btnSaveAs.Enabled = false;
            this.btnSaveAs.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.SaveAs;
            this.btnSaveAs.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.btnSaveAs.Text = "Opslaan als";
            this.btnSaveAs.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // btnEmail
            // 
            this.btnEmail.AccessibleDescription = "Versturen";
            this.btnEmail.AccessibleName = "Versturen";
            this.btnEmail.Enabled = false;
            this.btnEmail.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.email;
            this.btnEmail.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.btnEmail.Text = "Versturen";
            this.btnEmail.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            // 
            // btnOpenMany
            // 
            this.btnOpenMany.AccessibleDescription = "Open map";
            this.btnOpenMany.AccessibleName = "Open map";
            this.btnOpenMany.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.openmany;
            this.btnOpenMany.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOpenMany.Name = "btnOpenMany";
            this.btnOpenMany.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.btnOpenMany.Text = "Open bulk";
            this.btnOpenMany.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOpenMany.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            this.btnOpenMany.Click += new System.EventHandler(this.btnOpenMany_Click);
            // 
            // grpEdit
            // 
            this.grpEdit.AccessibleDescription = "Handtekening";
            this.grpEdit.AccessibleName = "Handtekening";
            this.grpEdit.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnSign,
            this.btnCertify,
            this.btnAddSignatureField});
            this.grpEdit.Margin = new System.Windows.Forms.Padding(0);
            this.grpEdit.MaxSize = new System.Drawing.Size(0, 0);
            this.grpEdit.MinSize = new System.Drawing.Size(0, 0);
            this.grpEdit.Name = "grpEdit";
            this.grpEdit.Text = "Bewerken";
            // 
            // btnSign
            // 
            this.btnSign.AccessibleDescription = "Ondertekenen";
            this.btnSign.AccessibleName = "Ondertekenen";
            this.btnSign.Enabled = false;
            this.btnSign.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.sign;
            this.btnSign.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSign.Name = "btnSign";
            this.btnSign.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.btnSign.ReadOnly = false;
            this.btnSign.Text = "Ondertekenen";
            this.btnSign.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSign.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnSign.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.btnSign_ToggleStateChanged);
            this.btnSign.Click += new System.EventHandler(this.btnSign_Click);
            // 
            // btnCertify
            // 
            this.btnCertify.AccessibleDescription = "Certificeren";
            this.btnCertify.AccessibleName = "Certificeren";
            this.btnCertify.Enabled = false;
            this.btnCertify.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.certify;
            this.btnCertify.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCertify.Name = "btnCertify";
            this.btnCertify.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.btnCertify.ReadOnly = false;
            this.btnCertify.Text = "Certificeren";
            this.btnCertify.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCertify.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.btnCertify_ToggleStateChanged);
            this.btnCertify.Click += new System.EventHandler(this.btnCertify_Click);
            // 
            // btnAddSignatureField
            // 
            this.btnAddSignatureField.AccessibleDescription = "Veld toevoegen";
            this.btnAddSignatureField.AccessibleName = "Veld toevoegen";
            this.btnAddSignatureField.Enabled = false;
            this.btnAddSignatureField.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.selection;
            this.btnAddSignatureField.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddSignatureField.Name = "btnAddSignatureField";
            this.btnAddSignatureField.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.btnAddSignatureField.ReadOnly = false;
            this.btnAddSignatureField.Text = "Veld toevoegen";
            this.btnAddSignatureField.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAddSignatureField.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnAddSignatureField.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.btnAddSignatureField_ToggleStateChanged);
            this.btnAddSignatureField.Click += new System.EventHandler(this.btnAddSignatureField_Click);
            // 
            // radRibbonBarGroup3
            // 
            this.radRibbonBarGroup3.AccessibleDescription = "Navigatie";
            this.radRibbonBarGroup3.AccessibleName = "Navigatie";
            this.radRibbonBarGroup3.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnUp,
            this.btnDown,
            this.cmbPages});
            this.radRibbonBarGroup3.Margin = new System.Windows.Forms.Padding(0);
            this.radRibbonBarGroup3.MaxSize = new System.Drawing.Size(0, 0);
            this.radRibbonBarGroup3.MinSize = new System.Drawing.Size(0, 0);
            this.radRibbonBarGroup3.Name = "radRibbonBarGroup3";
            this.radRibbonBarGroup3.Text = "Navigatie";
            // 
            // btnUp
            // 
            this.btnUp.Enabled = false;
            this.btnUp.Image = ((System.Drawing.Image)(resources.GetObject("btnUp.Image")));
            this.btnUp.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.Name = "btnUp";
            this.btnUp.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btnUp.Text = "";
            this.btnUp.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnUp.Click += new System.EventHandler(this.btnPageUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.Enabled = false;
            this.btnDown.Image = ((System.Drawing.Image)(resources.GetObject("btnDown.Image")));
            this.btnDown.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.Name = "btnDown";
            this.btnDown.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btnDown.Text = "";
            this.btnDown.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnDown.Click += new System.EventHandler(this.btnPageDown_Click);
            // 
            // cmbPages
            // 
            this.cmbPages.ArrowButtonMinWidth = 17;
            this.cmbPages.AutoCompleteAppend = ((Telerik.WinControls.UI.AutoCompleteAppendHelper)(null));
            this.cmbPages.AutoCompleteDataSource = null;
            this.cmbPages.AutoCompleteSuggest = ((Telerik.WinControls.UI.AutoCompleteSuggestHelper)(null));
            this.cmbPages.DataMember = "";
            this.cmbPages.DataSource = null;
            this.cmbPages.DefaultValue = null;
            this.cmbPages.DisplayMember = "";
            this.cmbPages.DropDownAnimationEasing = Telerik.WinControls.RadEasingType.InQuad;
            this.cmbPages.DropDownAnimationEnabled = true;
            this.cmbPages.EditableElementText = "";
            this.cmbPages.EditorElement = this.cmbPages;
            this.cmbPages.EditorManager = null;
            this.cmbPages.Enabled = false;
            this.cmbPages.Filter = null;
            this.cmbPages.FilterExpression = "";
            this.cmbPages.Focusable = true;
            this.cmbPages.FormatString = "";
            this.cmbPages.FormattingEnabled = true;
            this.cmbPages.ItemHeight = 18;
            this.cmbPages.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.cmbPages.MaxDropDownItems = 0;
            this.cmbPages.MaxLength = 32767;
            this.cmbPages.MaxValue = null;
            this.cmbPages.MinSize = new System.Drawing.Size(140, 0);
            this.cmbPages.MinValue = null;
            this.cmbPages.Name = "cmbPages";
            this.cmbPages.NullValue = null;
            this.cmbPages.OwnerOffset = 0;
            this.cmbPages.Padding = new System.Windows.Forms.Padding(0);
            this.cmbPages.ShowImageInEditorArea = true;
            this.cmbPages.SortStyle = Telerik.WinControls.Enumerations.SortStyle.Descending;
            this.cmbPages.StretchVertically = false;
            this.cmbPages.Value = null;
            this.cmbPages.ValueMember = "";
            this.cmbPages.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.drpPages_SelectedIndexChanged);
            // 
            // grpProfiles
            // 
            this.grpProfiles.AccessibleDescription = "Profielen";
            this.grpProfiles.AccessibleName = "Profielen";
            this.grpProfiles.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.selProfiles,
            this.btnExecuteProfileSign});
            this.grpProfiles.Name = "grpProfiles";
            this.grpProfiles.Text = "Document profielen";
            this.grpProfiles.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // 
            // selProfiles
            // 
            this.selProfiles.AccessibleDescription = "radDropDownListElement1";
            this.selProfiles.AccessibleName = "radDropDownListElement1";
            this.selProfiles.ArrowButtonMinWidth = 17;
            this.selProfiles.AutoCompleteAppend = ((Telerik.WinControls.UI.AutoCompleteAppendHelper)(null));
            this.selProfiles.AutoCompleteDataSource = null;
            this.selProfiles.AutoCompleteSuggest = ((Telerik.WinControls.UI.AutoCompleteSuggestHelper)(null));
            this.selProfiles.DataMember = "";
            this.selProfiles.DataSource = null;
            this.selProfiles.DefaultValue = null;
            this.selProfiles.DisplayMember = "";
            this.selProfiles.DropDownAnimationEasing = Telerik.WinControls.RadEasingType.InQuad;
            this.selProfiles.DropDownAnimationEnabled = true;
            this.selProfiles.EditableElementText = "";
            this.selProfiles.EditorElement = this.selProfiles;
            this.selProfiles.EditorManager = null;
            this.selProfiles.Enabled = false;
            this.selProfiles.Filter = null;
            this.selProfiles.FilterExpression = "";
            this.selProfiles.Focusable = true;
            this.selProfiles.FormatString = "";
            this.selProfiles.FormattingEnabled = true;
            this.selProfiles.ItemHeight = 18;
            this.selProfiles.Margin = new System.Windows.Forms.Padding(0, 18, 0, 0);
            this.selProfiles.MaxDropDownItems = 0;
            this.selProfiles.MaxLength = 32767;
            this.selProfiles.MaxValue = null;
            this.selProfiles.MinSize = new System.Drawing.Size(140, 0);
            this.selProfiles.MinValue = null;
            this.selProfiles.Name = "selProfiles";
            this.selProfiles.NullValue = null;
            this.selProfiles.OwnerOffset = 0;
            this.selProfiles.ShowImageInEditorArea = true;
            this.selProfiles.SortStyle = Telerik.WinControls.Enumerations.SortStyle.Descending;
            this.selProfiles.StretchVertically = false;
            this.selProfiles.Value = null;
            this.selProfiles.ValueMember = "";
            this.selProfiles.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.selProfiles_SelectedIndexChanged);
            // 
            // btnExecuteProfileSign
            // 
            this.btnExecuteProfileSign.AccessibleDescription = "Uitvoeren";
            this.btnExecuteProfileSign.AccessibleName = "Uitvoeren";
            this.btnExecuteProfileSign.Enabled = false;
            this.btnExecuteProfileSign.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.start_button;
            this.btnExecuteProfileSign.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnExecuteProfileSign.Name = "btnExecuteProfileSign";
            this.btnExecuteProfileSign.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.btnExecuteProfileSign.Text = "Uitvoeren";
            this.btnExecuteProfileSign.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.btnExecuteProfileSign.Click += new System.EventHandler(this.btnExecuteProfileSign_Click);
            // 
            // grpMetadata
            // 
            this.grpMetadata.AccessibleDescription = "Metadata";
            this.grpMetadata.AccessibleName = "Metadata";
            this.grpMetadata.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnEditMetadata});
            this.grpMetadata.Name = "grpMetadata";
            this.grpMetadata.Text = "Metadata";
            this.grpMetadata.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // 
            // btnEditMetadata
            // 
            this.btnEditMetadata.AccessibleDescription = "Bewerken";
            this.btnEditMetadata.AccessibleName = "Bewerken";
            this.btnEditMetadata.Enabled = false;
            this.btnEditMetadata.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.overview;
            this.btnEditMetadata.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEditMetadata.Name = "btnEditMetadata";
            this.btnEditMetadata.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.btnEditMetadata.Text = "Bewerken";
            this.btnEditMetadata.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.btnEditMetadata.Click += new System.EventHandler(this.btnEditMetadata_Click);
            // 
            // grpYouSign
            // 
            this.grpYouSign.AccessibleDescription = "YouSign Online";
            this.grpYouSign.AccessibleName = "YouSign Online";
            this.grpYouSign.Enabled = false;
            this.grpYouSign.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnInvite,
            this.btnOverview});
            this.grpYouSign.Margin = new System.Windows.Forms.Padding(0);
            this.grpYouSign.MaxSize = new System.Drawing.Size(0, 0);
            this.grpYouSign.MinSize = new System.Drawing.Size(0, 0);
            this.grpYouSign.Name = "grpYouSign";
            this.grpYouSign.Text = "YouSign Online";
            this.grpYouSign.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // 
            // btnInvite
            // 
            this.btnInvite.AccessibleDescription = "Uitnodiging";
            this.btnInvite.AccessibleName = "Uitnodiging";
            this.btnInvite.AutoSize = true;
            this.btnInvite.Enabled = false;
            this.btnInvite.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.Invite;
            this.btnInvite.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnInvite.Name = "btnInvite";
            this.btnInvite.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.btnInvite.Text = "Uitnodiging";
            this.btnInvite.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.btnInvite.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnInvite.Click += new System.EventHandler(this.btnInvite_Click);
            // 
            // btnOverview
            // 
            this.btnOverview.AccessibleDescription = "Overzicht";
            this.btnOverview.AccessibleName = "Overzicht";
            this.btnOverview.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.overview;
            this.btnOverview.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOverview.Name = "btnOverview";
            this.btnOverview.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.btnOverview.Text = "Overzicht";
            this.btnOverview.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOverview.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnOverview.Click += new System.EventHandler(this.btnOverview_Click);
            // 
            // ribbonTab2
            // 
            this.ribbonTab2.AccessibleDescription = "Instellingen";
            this.ribbonTab2.AccessibleName = "Instellingen";
            this.ribbonTab2.AutoEllipsis = false;
            this.ribbonTab2.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.ribbonTab2.IsSelected = false;
            this.ribbonTab2.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarGroup4});
            this.ribbonTab2.Name = "ribbonTab2";
            this.ribbonTab2.Text = "Instellingen";
            this.ribbonTab2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // radRibbonBarGroup4
            // 
            this.radRibbonBarGroup4.AccessibleDescription = "Instellingen";
            this.radRibbonBarGroup4.AccessibleName = "Instellingen";
            this.radRibbonBarGroup4.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnCommon,
            this.btnImages,
            this.btnIdentities,
            this.btnLicense,
            this.btnYouSignOnline,
            this.btnDocumentProfileSettings});
            this.radRibbonBarGroup4.Margin = new System.Windows.Forms.Padding(0);
            this.radRibbonBarGroup4.MaxSize = new System.Drawing.Size(0, 0);
            this.radRibbonBarGroup4.MinSize = new System.Drawing.Size(0, 0);
            this.radRibbonBarGroup4.Name = "radRibbonBarGroup4";
            this.radRibbonBarGroup4.Text = "Instellingen";
            // 
            // btnCommon
            // 
            this.btnCommon.AccessibleDescription = "Algemeen";
            this.btnCommon.AccessibleName = "Algemeen";
            this.btnCommon.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.settings;
            this.btnCommon.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCommon.Name = "btnCommon";
            this.btnCommon.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btnCommon.Text = "Algemeen";
            this.btnCommon.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCommon.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnCommon.Click += new System.EventHandler(this.MenSettingsOnClick);
            // 
            // btnImages
            // 
            this.btnImages.AccessibleDescription = "Afbeeldingen";
            this.btnImages.AccessibleName = "Afbeeldingen";
            this.btnImages.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.images;
            this.btnImages.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnImages.Name = "btnImages";
            this.btnImages.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btnImages.Text = "Afbeeldingen";
            this.btnImages.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.btnImages.Click += new System.EventHandler(this.MenPicturesOnClick);
            // 
            // btnIdentities
            // 
            this.btnIdentities.AccessibleDescription = "Identiteiten";
            this.btnIdentities.AccessibleName = "Identiteiten";
            this.btnIdentities.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.Identities_Large;
            this.btnIdentities.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnIdentities.Name = "btnIdentities";
            this.btnIdentities.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btnIdentities.Text = "Identiteiten";
            this.btnIdentities.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.btnIdentities.Click += new System.EventHandler(this.MenIdentitiesOnClick);
            // 
            // btnLicense
            // 
            this.btnLicense.AccessibleDescription = "Licentie";
            this.btnLicense.AccessibleName = "Licentie";
            this.btnLicense.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.License_Large;
            this.btnLicense.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLicense.Name = "btnLicense";
            this.btnLicense.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btnLicense.Text = "Licentie";
            this.btnLicense.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.btnLicense.Click += new System.EventHandler(this.MenLicenseOnClick);
            // 
            // btnYouSignOnline
            // 
            this.btnYouSignOnline.AccessibleDescription = "YouSign Online";
            this.btnYouSignOnline.AccessibleName = "YouSign Online";
            this.btnYouSignOnline.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.YouSignOnline;
            this.btnYouSignOnline.ImageAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.btnYouSignOnline.Name = "btnYouSignOnline";
            this.btnYouSignOnline.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btnYouSignOnline.Text = "YouSign Online";
            this.btnYouSignOnline.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.btnYouSignOnline.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnYouSignOnline.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            this.btnYouSignOnline.Click += new System.EventHandler(this.btnYouSignOnline_Click);
            // 
            // btnDocumentProfileSettings
            // 
            this.btnDocumentProfileSettings.AccessibleDescription = "Document profielen";
            this.btnDocumentProfileSettings.AccessibleName = "Document profielen";
            this.btnDocumentProfileSettings.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.Documentation;
            this.btnDocumentProfileSettings.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDocumentProfileSettings.Name = "btnDocumentProfileSettings";
            this.btnDocumentProfileSettings.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.btnDocumentProfileSettings.Text = "Document profielen";
            this.btnDocumentProfileSettings.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDocumentProfileSettings.Click += new System.EventHandler(this.btnDocumentProfileSettings_Click);
            // 
            // radMenuHeaderItem1
            // 
            this.radMenuHeaderItem1.AccessibleDescription = "Recent geopende documenten";
            this.radMenuHeaderItem1.AccessibleName = "Recent geopende documenten";
            this.radMenuHeaderItem1.Name = "radMenuHeaderItem1";
            this.radMenuHeaderItem1.Text = "Recent geopende documenten";
            // 
            // radRibbonBar1
            // 
            this.radRibbonBar1.CommandTabs.AddRange(new Telerik.WinControls.RadItem[] {
            this.ribbonTab1,
            this.ribbonTab2,
            this.tabPosition});
            this.radRibbonBar1.Location = new System.Drawing.Point(0, 0);
            this.radRibbonBar1.Name = "radRibbonBar1";
            this.radRibbonBar1.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.FitToAvailableSize;
            this.radRibbonBar1.ShowHelpButton = true;
            this.radRibbonBar1.Size = new System.Drawing.Size(1128, 162);
            this.radRibbonBar1.StartMenuItems.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnFile,
            this.btnSettings});
            this.radRibbonBar1.StartMenuRightColumnItems.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuHeaderItem1});
            this.radRibbonBar1.TabIndex = 0;
            this.radRibbonBar1.Text = "  YouSign PDF ondertekenen";
            ((Telerik.WinControls.RadItem)(this.radRibbonBar1.GetChildAt(0))).Text = "  YouSign PDF ondertekenen";
            ((Telerik.WinControls.UI.RadDropDownButtonElement)(((Telerik.WinControls.UI.RadApplicationMenuButtonElement)(this.radRibbonBar1.GetChildAt(0).GetChildAt(5))))).DisplayStyle = Telerik.WinControls.DisplayStyle.ImageAndText;
            ((Telerik.WinControls.RadItem)(((Telerik.WinControls.UI.RadApplicationMenuButtonElement)(this.radRibbonBar1.GetChildAt(0).GetChildAt(5))))).Text = "Menu";
            ((Telerik.WinControls.VisualElement)(((Telerik.WinControls.UI.RadApplicationMenuButtonElement)(this.radRibbonBar1.GetChildAt(0).GetChildAt(5))))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            ((Telerik.WinControls.RadElement)(((Telerik.WinControls.UI.RadImageButtonElement)(this.radRibbonBar1.GetChildAt(0).GetChildAt(6).GetChildAt(1))))).ShouldPaint = true;
            ((Telerik.WinControls.RadElement)(((Telerik.WinControls.UI.RadImageButtonElement)(this.radRibbonBar1.GetChildAt(0).GetChildAt(6).GetChildAt(1))))).ClickMode = Telerik.WinControls.ClickMode.Hover;
            // 
            // tabPosition
            // 
            this.tabPosition.AccessibleDescription = "Positioneren";
            this.tabPosition.AccessibleName = "Positioneren";
            this.tabPosition.IsSelected = false;
            this.tabPosition.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarGroup5,
            this.grpImages,
            this.radRibbonBarGroup7});
            this.tabPosition.Name = "tabPosition";
            this.tabPosition.ShowHorizontalLine = false;
            this.tabPosition.Text = "Positioneren";
            this.tabPosition.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // 
            // radRibbonBarGroup5
            // 
            this.radRibbonBarGroup5.AccessibleDescription = "Bijstellen";
            this.radRibbonBarGroup5.AccessibleName = "Bijstellen";
            this.radRibbonBarGroup5.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnAccept,
            this.btnCancel});
            this.radRibbonBarGroup5.Name = "radRibbonBarGroup5";
            this.radRibbonBarGroup5.Text = "Bevestigen";
            // 
            // btnAccept
            // 
            this.btnAccept.AccessibleDescription = "Accepteren";
            this.btnAccept.AccessibleName = "Accepteren";
            this.btnAccept.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.Accept;
            this.btnAccept.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Text = "Accepteren";
            this.btnAccept.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAccept.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleDescription = "Annuleren";
            this.btnCancel.AccessibleName = "Annuleren";
            this.btnCancel.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.Decline;
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Annuleren";
            this.btnCancel.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // grpImages
            // 
            this.grpImages.AccessibleDescription = "Afbeeldingen";
            this.grpImages.AccessibleName = "Afbeeldingen";
            this.grpImages.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.galImages});
            this.grpImages.Name = "grpImages";
            this.grpImages.Text = "Afbeeldingen";
            // 
            // galImages
            // 
            this.galImages.AccessibleDescription = "Afbeeldingen";
            this.galImages.AccessibleName = "Afbeeldingen";
            this.galImages.ItemSelection = true;
            this.galImages.MaxColumns = 4;
            this.galImages.MaxRows = 20;
            this.galImages.Name = "galImages";
            this.galImages.Padding = new System.Windows.Forms.Padding(2, 2, 0, 0);
            this.galImages.Text = "Afbeeldingen";
            // 
            // radRibbonBarGroup7
            // 
            this.radRibbonBarGroup7.AccessibleDescription = "Opties";
            this.radRibbonBarGroup7.AccessibleName = "Opties";
            this.radRibbonBarGroup7.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarButtonGroup1});
            this.radRibbonBarGroup7.Name = "radRibbonBarGroup7";
            this.radRibbonBarGroup7.Text = "Opties";
            // 
            // radRibbonBarButtonGroup1
            // 
            this.radRibbonBarButtonGroup1.AccessibleDescription = "radRibbonBarButtonGroup1";
            this.radRibbonBarButtonGroup1.AccessibleName = "radRibbonBarButtonGroup1";
            this.radRibbonBarButtonGroup1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.chkTransparentBackground,
            this.chkNoImage});
            this.radRibbonBarButtonGroup1.Name = "radRibbonBarButtonGroup1";
            this.radRibbonBarButtonGroup1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.radRibbonBarButtonGroup1.Text = "radRibbonBarButtonGroup1";
            // 
            // chkTransparentBackground
            // 
            this.chkTransparentBackground.AccessibleDescription = "Transparante achtergrond gebruiken";
            this.chkTransparentBackground.AccessibleName = "Transparante achtergrond gebruiken";
            this.chkTransparentBackground.Checked = false;
            this.chkTransparentBackground.Name = "chkTransparentBackground";
            this.chkTransparentBackground.ReadOnly = false;
            this.chkTransparentBackground.Text = "Transparante afbeelding gebruiken";
            this.chkTransparentBackground.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkTransparentBackground_ToggleStateChanged);
            // 
            // chkNoImage
            // 
            this.chkNoImage.AccessibleDescription = "Geen afbeelding gebruiken";
            this.chkNoImage.AccessibleName = "Geen afbeelding gebruiken";
            this.chkNoImage.Checked = false;
            this.chkNoImage.Name = "chkNoImage";
            this.chkNoImage.ReadOnly = false;
            this.chkNoImage.Text = "Geen afbeelding gebruiken";
            this.chkNoImage.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkNoImage_ToggleStateChanged);
            // 
            // btnFile
            // 
            this.btnFile.AccessibleDescription = "Bestand";
            this.btnFile.AccessibleName = "Bestand";
            this.btnFile.Image = ((System.Drawing.Image)(resources.GetObject("btnFile.Image")));
            this.btnFile.Name = "btnFile";
            this.btnFile.Text = "Bestand";
            // 
            // btnSettings
            // 
            this.btnSettings.AccessibleDescription = "Instellingen";
            this.btnSettings.AccessibleName = "Instellingen";
            this.btnSettings.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.settings_common;
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Text = "Instellingen";
            // 
            // validateSignaturesWorker
            // 
            this.validateSignaturesWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.validateSignaturesWorker_DoWork);
            // 
            // imageGenerateWorker
            // 
            this.imageGenerateWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.imageGenerateWorker_DoWork);
            // 
            // pageImageGenerateWorker
            // 
            this.pageImageGenerateWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(pageImageGenerateWorker_DoWork);
            // 
            // pnlPdfConformance
            // 
            this.pnlPdfConformance.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPdfConformance.HeaderText = "Deze PDF claimt conform de PDF/A standaard te zijn en is daarom in alleen lezen m" +
    "odus geopend om wijzigen te voorkomen";
            this.pnlPdfConformance.IsExpanded = false;
            this.pnlPdfConformance.Location = new System.Drawing.Point(217, 162);
            this.pnlPdfConformance.Name = "pnlPdfConformance";
            // 
            // 
            // 
            this.pnlPdfConformance.OwnerBoundsCache = new System.Drawing.Rectangle(217, 162, 883, 61);
            // 
            // 
            // 
            this.pnlPdfConformance.PanelContainer.AutoScroll = false;
            this.pnlPdfConformance.PanelContainer.Controls.Add(this.btnAllowEdit);
            this.pnlPdfConformance.PanelContainer.Size = new System.Drawing.Size(0, 0);
            this.pnlPdfConformance.Size = new System.Drawing.Size(883, 21);
            this.pnlPdfConformance.TabIndex = 11;
            this.pnlPdfConformance.Visible = false;

            // 
            // btnAllowEdit
            // 
            this.btnAllowEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnAllowEdit.Location = new System.Drawing.Point(0, 0);
            this.btnAllowEdit.Name = "btnAllowEdit";
            this.btnAllowEdit.Rows.AddRange(new Telerik.WinControls.UI.CommandBarRowElement[] {
            this.commandBarRowElement1,
            this.commandBarRowElement2});
            this.btnAllowEdit.Size = new System.Drawing.Size(0, 55);
            this.btnAllowEdit.TabIndex = 0;
            this.btnAllowEdit.Text = "radCommandBar1";
            // 
            // commandBarRowElement1
            // 
            this.commandBarRowElement1.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.commandBarRowElement1.MinSize = new System.Drawing.Size(25, 25);
            this.commandBarRowElement1.Strips.AddRange(new Telerik.WinControls.UI.CommandBarStripElement[] {
            this.commandBarStripElement1});
            this.commandBarRowElement1.Text = "";
            this.commandBarRowElement1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // commandBarStripElement1
            // 
            this.commandBarStripElement1.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.commandBarStripElement1.DisplayName = "commandBarStripElement1";
            this.commandBarStripElement1.DrawBorder = false;
            this.commandBarStripElement1.EnableDragging = false;
            this.commandBarStripElement1.Grip.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            this.commandBarStripElement1.Items.AddRange(new Telerik.WinControls.UI.RadCommandBarBaseItem[] {
            this.btnEditAllowed,
            this.btnValidateConformance,
            this.btnClearConformance});
            this.commandBarStripElement1.Name = "commandBarStripElement1";
            this.commandBarStripElement1.OverflowButton.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            this.commandBarStripElement1.StretchHorizontally = true;
            this.commandBarStripElement1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            ((Telerik.WinControls.RadElement)(this.commandBarStripElement1.GetChildAt(0))).Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            ((Telerik.WinControls.RadElement)(this.commandBarStripElement1.GetChildAt(2))).Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // 
            // btnEditAllowed
            // 
            this.btnEditAllowed.AccessibleDescription = "  Bewerken toestaan";
            this.btnEditAllowed.AccessibleName = "  Bewerken toestaan";
            this.btnEditAllowed.DisplayName = "commandBarButton1";
            this.btnEditAllowed.DrawText = true;
            this.btnEditAllowed.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.Checked;
            this.btnEditAllowed.Name = "btnEditAllowed";
            this.btnEditAllowed.Text = "  Bewerken toestaan";
            this.btnEditAllowed.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEditAllowed.Click += new System.EventHandler(this.btnEditAllowed_Click);
            // 
            // btnValidateConformance
            // 
            this.btnValidateConformance.AccessibleDescription = "  Valideren";
            this.btnValidateConformance.AccessibleName = "  Valideren";
            this.btnValidateConformance.DisplayName = "commandBarButton2";
            this.btnValidateConformance.DrawText = true;
            this.btnValidateConformance.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.Report;
            this.btnValidateConformance.Name = "btnValidateConformance";
            this.btnValidateConformance.Text = "  Valideren";
            this.btnValidateConformance.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnValidateConformance.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            this.btnValidateConformance.Click += new System.EventHandler(this.btnValidateConformance_Click);
            // 
            // btnClearConformance
            // 
            this.btnClearConformance.AccessibleDescription = "  Ongedaan maken";
            this.btnClearConformance.AccessibleName = "  Ongedaan maken";
            this.btnClearConformance.DisplayName = "commandBarButton3";
            this.btnClearConformance.DrawText = true;
            this.btnClearConformance.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.erase_tool;
            this.btnClearConformance.Name = "btnClearConformance";
            this.btnClearConformance.Text = "  Ongedaan maken";
            this.btnClearConformance.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClearConformance.Click += new System.EventHandler(this.btnClearConformance_Click);
            // 
            // commandBarRowElement2
            // 
            this.commandBarRowElement2.MinSize = new System.Drawing.Size(25, 25);
            this.commandBarStripElement2.DisplayName = "commandBarStripElement2";
            this.commandBarStripElement2.Name = "commandBarStripElement2";
            // 
            // btnOpenSmall
            // 
            this.btnOpenSmall.AccessibleDescription = "Openen";
            this.btnOpenSmall.AccessibleName = "Openen";
            this.btnOpenSmall.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.open_small;
            this.btnOpenSmall.Name = "btnOpenSmall";
            this.btnOpenSmall.Text = "Openen";
            this.btnOpenSmall.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnSaveSmall
            // 
            this.btnSaveSmall.AccessibleDescription = "Opslaan";
            this.btnSaveSmall.AccessibleName = "Opslaan";
            this.btnSaveSmall.Enabled = false;
            this.btnSaveSmall.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.save_small;
            this.btnSaveSmall.Name = "btnSaveSmall";
            this.btnSaveSmall.Text = "Opslaan";
            // 
            // btnSaveAsSmall
            // 
            this.btnSaveAsSmall.AccessibleDescription = "Opslaan als";
            this.btnSaveAsSmall.AccessibleName = "Opslaan als";
            this.btnSaveAsSmall.Enabled = false;
            this.btnSaveAsSmall.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.saveas_small;
            this.btnSaveAsSmall.Name = "btnSaveAsSmall";
            this.btnSaveAsSmall.Text = "Opslaan als";
            this.btnSaveAsSmall.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // btnSettingsCommonSmall
            // 
            this.btnSettingsCommonSmall.AccessibleDescription = "Algemeen";
            this.btnSettingsCommonSmall.AccessibleName = "Algemeen";
            this.btnSettingsCommonSmall.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.settings_small;
            this.btnSettingsCommonSmall.Name = "btnSettingsCommonSmall";
            this.btnSettingsCommonSmall.Text = "Algemeen";
            this.btnSettingsCommonSmall.Click += new System.EventHandler(this.MenSettingsOnClick);
            // 
            // btnImagesSmall
            // 
            this.btnImagesSmall.AccessibleDescription = "Afbeeldingen";
            this.btnImagesSmall.AccessibleName = "Afbeeldingen";
            this.btnImagesSmall.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.image;
            this.btnImagesSmall.Name = "btnImagesSmall";
            this.btnImagesSmall.Text = "Afbeeldingen";
            this.btnImagesSmall.Click += new System.EventHandler(this.MenPicturesOnClick);
            // 
            // btnIdentitiesSmall
            // 
            this.btnIdentitiesSmall.AccessibleDescription = "Identiteiten";
            this.btnIdentitiesSmall.AccessibleName = "Identiteiten";
            this.btnIdentitiesSmall.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.Identities;
            this.btnIdentitiesSmall.Name = "btnIdentitiesSmall";
            this.btnIdentitiesSmall.Text = "Identiteiten";
            this.btnIdentitiesSmall.Click += new System.EventHandler(this.MenIdentitiesOnClick);
            // 
            // btnLicenseSmall
            // 
            this.btnLicenseSmall.AccessibleDescription = "Licentie";
            this.btnLicenseSmall.AccessibleName = "Licentie";
            this.btnLicenseSmall.Image = global::SOLLATRA.Desktop.UI.Properties.Resources.license;
            this.btnLicenseSmall.Name = "btnLicenseSmall";
            this.btnLicenseSmall.Text = "Licentie";
            this.btnLicenseSmall.Click += new System.EventHandler(this.MenLicenseOnClick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1128, 715);
            this.Controls.Add(this.PanelContainer);
            this.Controls.Add(this.pnlPdfConformance);
            this.Controls.Add(this.RightSignaturePanel);
            this.Controls.Add(this.pageListView);
            this.Controls.Add(this.radStatusStrip1);
            this.Controls.Add(this.radRibbonBar1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = null;
            this.MinimumSize = new System.Drawing.Size(1000, 720);
            this.Name = "MainForm";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "  YouSign PDF ondertekenen";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageListView)).EndInit();
            this.RightSignaturePanel.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RightSignaturePanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.radScrollablePanel2.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radScrollablePanel2)).EndInit();
            this.radScrollablePanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pageSignatureTreeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSignatureInfo)).EndInit();
            this.grpSignatureInfo.ResumeLayout(false);
            this.grpSignatureInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstValidationDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowSignCertificate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSubstate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDigitalSignatureInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.PanelContainer.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelContainer)).EndInit();
            this.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pagePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selProfiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRibbonBar1)).EndInit();
            this.pnlPdfConformance.PanelContainer.ResumeLayout(false);
            this.pnlPdfConformance.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPdfConformance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAllowEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
