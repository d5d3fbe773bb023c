namespace SOLLATRA.Desktop.Tools {
    using System.Xml.Serialization;
    using Aspose.Pdf;
    using Customers.EY.Tools;
    using SOLLATRA.Desktop.DataTransfer.DocumentGeneration;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="Aspose.Pdf")]
    public class SectionType {
        private object[] itemsField;

        private ItemsChoiceType5[] itemsElementNameField;

        private bool isAutoHyphenatedField;

        private string backgroundColorField;

        private string columnCountField;

        private string columnWidthsField;

        private string columnSpacingField;

        private string hasColumnLineField;

        private string pageRotatingAngleField;

        private PageSizeTypeEnum pageSizeField;

        private bool pageSizeFieldSpecified;

        private float pageWidthField;

        private bool pageWidthFieldSpecified;

        private float pageHeightField;

        private bool pageHeightFieldSpecified;

        private string pageMarginTopField;

        private string pageMarginBottomField;

        private string pageMarginLeftField;

        private string pageMarginRightField;

        private string pageBorderMarginTopField;

        private string pageBorderMarginBottomField;

        private string pageBorderMarginLeftField;

        private string pageBorderMarginRightField;

        private string fontNameField;

        private bool isUnicodeField;

        private bool isDisabledField;

        private bool isPageNumberRestartedField;

        private bool isWidowOrphanControlEnabledField;

        private string startingPageNumberField;

        private bool isNewColumnField;

        private bool isNewPageField;

        private string truetypeFontFileNameField;

        private string fontAfmFileField;

        private string fontPfmFileField;

        private string fontOutlineFileField;

        private string fontEncodingFileField;

        private bool isTrueTypeFontBoldField;

        private bool isTrueTypeFontItalicField;

        private float fontSizeField;

        private bool fontSizeFieldSpecified;

        private string fontEncodingField;

        private bool isFontEmbeddedField;

        private bool isFontEmbeddedFieldSpecified;

        private TextAlignmentTypeEnum alignmentField;

        private bool alignmentFieldSpecified;

        private bool isUnderlineField;

        private bool isUnderlineFieldSpecified;

        private bool isOverlineField;

        private bool isOverlineFieldSpecified;

        private bool isStrikeOutField;

        private bool isStrikeOutFieldSpecified;

        private string charSpaceField;

        private string wordSpaceField;

        private RenderingModeEnum renderingModeField;

        private string textColorField;

        private string graphColorField;

        private float lineWidthField;

        private string dashField;

        private string firstLineIndentField;

        private bool isSpacedField;

        private string idField;

        private float lineSpacingField;

        private bool lineSpacingFieldSpecified;

        private string backgroundImageFileField;

        private string backgroundImageTypeField;

        private float backgroundImageFixedWidthField;

        private bool backgroundImageFixedWidthFieldSpecified;

        private bool isBackgroundImageBlackWhiteField;

        private bool isLandscapeField;

        public SectionType() {
            this.isAutoHyphenatedField = true;
            this.backgroundColorField = "white";
            this.pageMarginTopField = "72";
            this.pageMarginBottomField = "72";
            this.pageMarginLeftField = "90";
            this.pageMarginRightField = "90";
            this.pageBorderMarginTopField = "72";
            this.pageBorderMarginBottomField = "72";
            this.pageBorderMarginLeftField = "90";
            this.pageBorderMarginRightField = "90";
            this.isUnicodeField = false;
            this.isDisabledField = false;
            this.isPageNumberRestartedField = false;
            this.isWidowOrphanControlEnabledField = true;
            this.startingPageNumberField = "1";
            this.isNewColumnField = true;
            this.isNewPageField = true;
            this.isTrueTypeFontBoldField = false;
            this.isTrueTypeFontItalicField = false;
            this.renderingModeField = RenderingModeEnum.FillText;
            this.graphColorField = "black";
            this.lineWidthField = ((float)(1F));
            this.firstLineIndentField = "0";
            this.isSpacedField = false;
            this.isBackgroundImageBlackWhiteField = false;
            this.isLandscapeField = false;
        }

        [System.Xml.Serialization.XmlElementAttribute("Attachment", typeof(AttachmentType))]
        [System.Xml.Serialization.XmlElementAttribute("Canvas", typeof(CanvasType))]
        [System.Xml.Serialization.XmlElementAttribute("FloatingBox", typeof(FloatingBoxType))]
        [System.Xml.Serialization.XmlElementAttribute("Footer", typeof(HeaderFooterType))]
        [System.Xml.Serialization.XmlElementAttribute("FormField", typeof(FormFieldType))]
        [System.Xml.Serialization.XmlElementAttribute("Graph", typeof(GraphType))]
        [System.Xml.Serialization.XmlElementAttribute("Header", typeof(HeaderFooterType))]
        [System.Xml.Serialization.XmlElementAttribute("Heading", typeof(HeadingType))]
        [System.Xml.Serialization.XmlElementAttribute("Image", typeof(ImageType))]
        [System.Xml.Serialization.XmlElementAttribute("PageBorder", typeof(BorderType))]
        [System.Xml.Serialization.XmlElementAttribute("Table", typeof(TableType))]
        [System.Xml.Serialization.XmlElementAttribute("Text", typeof(TextType))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType5[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool IsAutoHyphenated {
            get {
                return this.isAutoHyphenatedField;
            }
            set {
                this.isAutoHyphenatedField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("white")]
        public string BackgroundColor {
            get {
                return this.backgroundColorField;
            }
            set {
                this.backgroundColorField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string ColumnCount {
            get {
                return this.columnCountField;
            }
            set {
                this.columnCountField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ColumnWidths {
            get {
                return this.columnWidthsField;
            }
            set {
                this.columnWidthsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ColumnSpacing {
            get {
                return this.columnSpacingField;
            }
            set {
                this.columnSpacingField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HasColumnLine {
            get {
                return this.hasColumnLineField;
            }
            set {
                this.hasColumnLineField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string PageRotatingAngle {
            get {
                return this.pageRotatingAngleField;
            }
            set {
                this.pageRotatingAngleField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PageSizeTypeEnum PageSize {
            get {
                return this.pageSizeField;
            }
            set {
                this.pageSizeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSizeSpecified {
            get {
                return this.pageSizeFieldSpecified;
            }
            set {
                this.pageSizeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float PageWidth {
            get {
                return this.pageWidthField;
            }
            set {
                this.pageWidthField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageWidthSpecified {
            get {
                return this.pageWidthFieldSpecified;
            }
            set {
                this.pageWidthFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float PageHeight {
            get {
                return this.pageHeightField;
            }
            set {
                this.pageHeightField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageHeightSpecified {
            get {
                return this.pageHeightFieldSpecified;
            }
            set {
                this.pageHeightFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("72")]
        public string PageMarginTop {
            get {
                return this.pageMarginTopField;
            }
            set {
                this.pageMarginTopField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("72")]
        public string PageMarginBottom {
            get {
                return this.pageMarginBottomField;
            }
            set {
                this.pageMarginBottomField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("90")]
        public string PageMarginLeft {
            get {
                return this.pageMarginLeftField;
            }
            set {
                this.pageMarginLeftField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("90")]
        public string PageMarginRight {
            get {
                return this.pageMarginRightField;
            }
            set {
                this.pageMarginRightField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("72")]
        public string PageBorderMarginTop {
            get {
                return this.pageBorderMarginTopField;
            }
            set {
                this.pageBorderMarginTopField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("72")]
        public string PageBorderMarginBottom {
            get {
                return this.pageBorderMarginBottomField;
            }
            set {
                this.pageBorderMarginBottomField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("90")]
        public string PageBorderMarginLeft {
            get {
                return this.pageBorderMarginLeftField;
            }
            set {
                this.pageBorderMarginLeftField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("90")]
        public string PageBorderMarginRight {
            get {
                return this.pageBorderMarginRightField;
            }
            set {
                this.pageBorderMarginRightField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FontName {
            get {
                return this.fontNameField;
            }
            set {
                this.fontNameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsUnicode {
            get {
                return this.isUnicodeField;
            }
            set {
                this.isUnicodeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsDisabled {
            get {
                return this.isDisabledField;
            }
            set {
                this.isDisabledField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsPageNumberRestarted {
            get {
                return this.isPageNumberRestartedField;
            }
            set {
                this.isPageNumberRestartedField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool IsWidowOrphanControlEnabled {
            get {
                return this.isWidowOrphanControlEnabledField;
            }
            set {
                this.isWidowOrphanControlEnabledField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        [System.ComponentModel.DefaultValueAttribute("1")]
        public string StartingPageNumber {
            get {
                return this.startingPageNumberField;
            }
            set {
                this.startingPageNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool IsNewColumn {
            get {
                return this.isNewColumnField;
            }
            set {
                this.isNewColumnField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool IsNewPage {
            get {
                return this.isNewPageField;
            }
            set {
                this.isNewPageField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TruetypeFontFileName {
            get {
                return this.truetypeFontFileNameField;
            }
            set {
                this.truetypeFontFileNameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FontAfmFile {
            get {
                return this.fontAfmFileField;
            }
            set {
                this.fontAfmFileField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FontPfmFile {
            get {
                return this.fontPfmFileField;
            }
            set {
                this.fontPfmFileField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FontOutlineFile {
            get {
                return this.fontOutlineFileField;
            }
            set {
                this.fontOutlineFileField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FontEncodingFile {
            get {
                return this.fontEncodingFileField;
            }
            set {
                this.fontEncodingFileField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsTrueTypeFontBold {
            get {
                return this.isTrueTypeFontBoldField;
            }
            set {
                this.isTrueTypeFontBoldField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsTrueTypeFontItalic {
            get {
                return this.isTrueTypeFontItalicField;
            }
            set {
                this.isTrueTypeFontItalicField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float FontSize {
            get {
                return this.fontSizeField;
            }
            set {
                this.fontSizeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FontSizeSpecified {
            get {
                return this.fontSizeFieldSpecified;
            }
            set {
                this.fontSizeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FontEncoding {
            get {
                return this.fontEncodingField;
            }
            set {
                this.fontEncodingField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsFontEmbedded {
            get {
                return this.isFontEmbeddedField;
            }
            set {
                this.isFontEmbeddedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsFontEmbeddedSpecified {
            get {
                return this.isFontEmbeddedFieldSpecified;
            }
            set {
                this.isFontEmbeddedFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TextAlignmentTypeEnum Alignment {
            get {
                return this.alignmentField;
            }
            set {
                this.alignmentField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AlignmentSpecified {
            get {
                return this.alignmentFieldSpecified;
            }
            set {
                this.alignmentFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsUnderline {
            get {
                return this.isUnderlineField;
            }
            set {
                this.isUnderlineField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsUnderlineSpecified {
            get {
                return this.isUnderlineFieldSpecified;
            }
            set {
                this.isUnderlineFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsOverline {
            get {
                return this.isOverlineField;
            }
            set {
                this.isOverlineField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsOverlineSpecified {
            get {
                return this.isOverlineFieldSpecified;
            }
            set {
                this.isOverlineFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsStrikeOut {
            get {
                return this.isStrikeOutField;
            }
            set {
                this.isStrikeOutField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsStrikeOutSpecified {
            get {
                return this.isStrikeOutFieldSpecified;
            }
            set {
                this.isStrikeOutFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string CharSpace {
            get {
                return this.charSpaceField;
            }
            set {
                this.charSpaceField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string WordSpace {
            get {
                return this.wordSpaceField;
            }
            set {
                this.wordSpaceField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(RenderingModeEnum.FillText)]
        public RenderingModeEnum RenderingMode {
            get {
                return this.renderingModeField;
            }
            set {
                this.renderingModeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TextColor {
            get {
                return this.textColorField;
            }
            set {
                this.textColorField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("black")]
        public string GraphColor {
            get {
                return this.graphColorField;
            }
            set {
                this.graphColorField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(float), "1")]
        public float LineWidth {
            get {
                return this.lineWidthField;
            }
            set {
                this.lineWidthField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Dash {
            get {
                return this.dashField;
            }
            set {
                this.dashField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        [System.ComponentModel.DefaultValueAttribute("0")]
        public string FirstLineIndent {
            get {
                return this.firstLineIndentField;
            }
            set {
                this.firstLineIndentField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsSpaced {
            get {
                return this.isSpacedField;
            }
            set {
                this.isSpacedField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float LineSpacing {
            get {
                return this.lineSpacingField;
            }
            set {
                this.lineSpacingField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LineSpacingSpecified {
            get {
                return this.lineSpacingFieldSpecified;
            }
            set {
                this.lineSpacingFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BackgroundImageFile {
            get {
                return this.backgroundImageFileField;
            }
            set {
                this.backgroundImageFileField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BackgroundImageType {
            get {
                return this.backgroundImageTypeField;
            }
            set {
                this.backgroundImageTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float BackgroundImageFixedWidth {
            get {
                return this.backgroundImageFixedWidthField;
            }
            set {
                this.backgroundImageFixedWidthField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BackgroundImageFixedWidthSpecified {
            get {
                return this.backgroundImageFixedWidthFieldSpecified;
            }
            set {
                this.backgroundImageFixedWidthFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsBackgroundImageBlackWhite {
            get {
                return this.isBackgroundImageBlackWhiteField;
            }
            set {
                this.isBackgroundImageBlackWhiteField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsLandscape {
            get {
                return this.isLandscapeField;
            }
            set {
                this.isLandscapeField = value;
            }
        }
    }
}
