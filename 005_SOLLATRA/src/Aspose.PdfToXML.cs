using System.Xml.Serialization;
using Aspose.Pdf;
using SOLLATRA.Desktop.DataTransfer.DocumentGeneration;
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="Aspose.Pdf")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class EndNoteType {
    
    private SegmentType[] itemsField;
    
    private NumberingContinuationTypeEnum numberingContinuationField;
    
    private NumberingFormatTypeEnum numberingFormatField;
    
    private EndNotePositioningTypeEnum endNotePositioningField;
    
    private float leftField;
    
    private bool leftFieldSpecified;
    
    private float topField;
    
    private bool topFieldSpecified;
    
    private bool isRightToLeftField;
    
    private string fontNameField;
    
    private bool isUnicodeField;
    
    private string truetypeFontFileNameField;
    
    private string fontAfmFileField;
    
    private string fontPfmFileField;
    
    private string fontOutlineFileField;
    
    private string fontEncodingFileField;
    
    private bool isTrueTypeFontBoldField;
    
    private bool isTrueTypeFontItalicField;
    
    private float fontSizeField;
    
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

    private string colorField;

    private string backgroundColorField;

    public EndNoteType() {
        this.numberingContinuationField = NumberingContinuationTypeEnum.ContinuationInDocument;
        this.numberingFormatField = NumberingFormatTypeEnum.Arab;
        this.endNotePositioningField = EndNotePositioningTypeEnum.EndOfSection;
        this.isRightToLeftField = false;
        this.isUnicodeField = false;
        this.isTrueTypeFontBoldField = false;
        this.isTrueTypeFontItalicField = false;
        this.fontSizeField = ((float)(7));
        this.renderingModeField = RenderingModeEnum.FillText;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Segment")]
    public SegmentType[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(NumberingContinuationTypeEnum.ContinuationInDocument)]
    public NumberingContinuationTypeEnum NumberingContinuation {
        get {
            return this.numberingContinuationField;
        }
        set {
            this.numberingContinuationField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(NumberingFormatTypeEnum.Arab)]
    public NumberingFormatTypeEnum NumberingFormat {
        get {
            return this.numberingFormatField;
        }
        set {
            this.numberingFormatField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(EndNotePositioningTypeEnum.EndOfSection)]
    public EndNotePositioningTypeEnum EndNotePositioning {
        get {
            return this.endNotePositioningField;
        }
        set {
            this.endNotePositioningField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public float Left {
        get {
            return this.leftField;
        }
        set {
            this.leftField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LeftSpecified {
        get {
            return this.leftFieldSpecified;
        }
        set {
            this.leftFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public float Top {
        get {
            return this.topField;
        }
        set {
            this.topField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TopSpecified {
        get {
            return this.topFieldSpecified;
        }
        set {
            this.topFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool IsRightToLeft {
        get {
            return this.isRightToLeftField;
        }
        set {
            this.isRightToLeftField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FontName {
        get {
            return this.fontNameField;
        }
        set {
            this.fontNameField = value;
        }
    }
    
    /// <remarks/>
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TruetypeFontFileName {
        get {
            return this.truetypeFontFileNameField;
        }
        set {
            this.truetypeFontFileNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FontAfmFile {
        get {
            return this.fontAfmFileField;
        }
        set {
            this.fontAfmFileField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FontPfmFile {
        get {
            return this.fontPfmFileField;
        }
        set {
            this.fontPfmFileField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FontOutlineFile {
        get {
            return this.fontOutlineFileField;
        }
        set {
            this.fontOutlineFileField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FontEncodingFile {
        get {
            return this.fontEncodingFileField;
        }
        set {
            this.fontEncodingFileField = value;
        }
    }
    
    /// <remarks/>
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
    
    /// <remarks/>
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(typeof(float), "7")]
    public float FontSize {
        get {
            return this.fontSizeField;
        }
        set {
            this.fontSizeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FontEncoding {
        get {
            return this.fontEncodingField;
        }
        set {
            this.fontEncodingField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool IsFontEmbedded {
        get {
            return this.isFontEmbeddedField;
        }
        set {
            this.isFontEmbeddedField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IsFontEmbeddedSpecified {
        get {
            return this.isFontEmbeddedFieldSpecified;
        }
        set {
            this.isFontEmbeddedFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public TextAlignmentTypeEnum Alignment {
        get {
            return this.alignmentField;
        }
        set {
            this.alignmentField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AlignmentSpecified {
        get {
            return this.alignmentFieldSpecified;
        }
        set {
            this.alignmentFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool IsUnderline {
        get {
            return this.isUnderlineField;
        }
        set {
            this.isUnderlineField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IsUnderlineSpecified {
        get {
            return this.isUnderlineFieldSpecified;
        }
        set {
            this.isUnderlineFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool IsOverline {
        get {
            return this.isOverlineField;
        }
        set {
            this.isOverlineField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IsOverlineSpecified {
        get {
            return this.isOverlineFieldSpecified;
        }
        set {
            this.isOverlineFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool IsStrikeOut {
        get {
            return this.isStrikeOutField;
        }
        set {
            this.isStrikeOutField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IsStrikeOutSpecified {
        get {
            return this.isStrikeOutFieldSpecified;
        }
        set {
            this.isStrikeOutFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
    public string CharSpace {
        get {
            return this.charSpaceField;
        }
        set {
            this.charSpaceField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
    public string WordSpace {
        get {
            return this.wordSpaceField;
        }
        set {
            this.wordSpaceField = value;
        }
    }
    
    /// <remarks/>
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Color {
        get {
            return this.colorField;
        }
        set {
            this.colorField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BackgroundColor {
        get {
            return this.backgroundColorField;
        }
        set {
            this.backgroundColorField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="Aspose.Pdf")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class SegmentType {
    
    private object[] itemsField;
    
    private string[] textField;
    
    private bool isAutoHyphenatedField;
    
    private string fontNameField;
    
    private bool isUnicodeField;

    private bool isRightToLeftField;
    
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

    private bool isUnderlineField;

    private bool isUnderlineFieldSpecified;

    private bool isOverlineField;

    private bool isOverlineFieldSpecified;

    private bool isStrikeOutField;

    private bool isStrikeOutFieldSpecified;

    private bool isBaselineField;

    private bool isBaselineFieldSpecified;

    private string charSpaceField;

    private string wordSpaceField;

    private RenderingModeEnum renderingModeField;

    private string colorField;

    private string backgroundColorField;

    private string dateFormatField;

    private bool isSymbolReplaceableField;

    private HyperlinkTypeEnum linkTypeField;

    private bool linkTypeFieldSpecified;

    private string targetIDField;

    private string linkFileField;

    private string linkPageNumberField;

    private string urlField;

    private string destinationTypeField;

    private string idField;
    
    private bool isRomanField;
    
    private bool isCapRomanField;

    private MenuItemTypeEnum menuItemsField;

    private bool menuItemsFieldSpecified;

    private string webUrlField;

    private string fileNameField;
    
    public SegmentType() {
        this.isAutoHyphenatedField = true;
        this.isUnicodeField = false;
        this.isRightToLeftField = false;
        this.isTrueTypeFontBoldField = false;
        this.isTrueTypeFontItalicField = false;
        this.renderingModeField = RenderingModeEnum.FillText;
        this.isSymbolReplaceableField = false;
        this.isRomanField = false;
        this.isCapRomanField = false;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Attachment", typeof(AttachmentType))]
    [System.Xml.Serialization.XmlElementAttribute("EndNote", typeof(EndNoteType))]
    [System.Xml.Serialization.XmlElementAttribute("FootNote", typeof(FootNoteType))]
    [System.Xml.Serialization.XmlElementAttribute("FormField", typeof(FormFieldType))]
    [System.Xml.Serialization.XmlElementAttribute("Graph", typeof(GraphType))]
    [System.Xml.Serialization.XmlElementAttribute("Image", typeof(ImageType))]
    [System.Xml.Serialization.XmlElementAttribute("RadioButton", typeof(RadioButtonType))]
    [System.Xml.Serialization.XmlElementAttribute("TextBorder", typeof(BorderType))]
    public object[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string[] Text {
        get {
            return this.textField;
        }
        set {
            this.textField = value;
        }
    }
    
    /// <remarks/>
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FontName {
        get {
            return this.fontNameField;
        }
        set {
            this.fontNameField = value;
        }
    }
    
    /// <remarks/>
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool IsRightToLeft {
        get {
            return this.isRightToLeftField;
        }
        set {
            this.isRightToLeftField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TruetypeFontFileName {
        get {
            return this.truetypeFontFileNameField;
        }
        set {
            this.truetypeFontFileNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FontAfmFile {
        get {
            return this.fontAfmFileField;
        }
        set {
            this.fontAfmFileField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FontPfmFile {
        get {
            return this.fontPfmFileField;
        }
        set {
            this.fontPfmFileField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FontOutlineFile {
        get {
            return this.fontOutlineFileField;
        }
        set {
            this.fontOutlineFileField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FontEncodingFile {
        get {
            return this.fontEncodingFileField;
        }
        set {
            this.fontEncodingFileField = value;
        }
    }
    
    /// <remarks/>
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
    
    /// <remarks/>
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public float FontSize {
        get {
            return this.fontSizeField;
        }
        set {
            this.fontSizeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FontSizeSpecified {
        get {
            return this.fontSizeFieldSpecified;
        }
        set {
            this.fontSizeFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FontEncoding {
        get {
            return this.fontEncodingField;
        }
        set {
            this.fontEncodingField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool IsFontEmbedded {
        get {
            return this.isFontEmbeddedField;
        }
        set {
            this.isFontEmbeddedField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IsFontEmbeddedSpecified {
        get {
            return this.isFontEmbeddedFieldSpecified;
        }
        set {
            this.isFontEmbeddedFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool IsUnderline {
        get {
            return this.isUnderlineField;
        }
        set {
            this.isUnderlineField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IsUnderlineSpecified {
        get {
            return this.isUnderlineFieldSpecified;
        }
        set {
            this.isUnderlineFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool IsOverline {
        get {
            return this.isOverlineField;
        }
        set {
            this.isOverlineField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IsOverlineSpecified {
        get {
            return this.isOverlineFieldSpecified;
        }
        set {
            this.isOverlineFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool IsStrikeOut {
        get {
            return this.isStrikeOutField;
        }
        set {
            this.isStrikeOutField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IsStrikeOutSpecified {
        get {
            return this.isStrikeOutFieldSpecified;
        }
        set {
            this.isStrikeOutFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool IsBaseline {
        get {
            return this.isBaselineField;
        }
        set {
            this.isBaselineField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IsBaselineSpecified {
        get {
            return this.isBaselineFieldSpecified;
        }
        set {
            this.isBaselineFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
    public string CharSpace {
        get {
            return this.charSpaceField;
        }
        set {
            this.charSpaceField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
    public string WordSpace {
        get {
            return this.wordSpaceField;
        }
        set {
            this.wordSpaceField = value;
        }
    }
    
    /// <remarks/>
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Color {
        get {
            return this.colorField;
        }
        set {
            this.colorField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BackgroundColor {
        get {
            return this.backgroundColorField;
        }
        set {
            this.backgroundColorField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DateFormat {
        get {
            return this.dateFormatField;
        }
        set {
            this.dateFormatField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool IsSymbolReplaceable {
        get {
            return this.isSymbolReplaceableField;
        }
        set {
            this.isSymbolReplaceableField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public HyperlinkTypeEnum LinkType {
        get {
            return this.linkTypeField;
        }
        set {
            this.linkTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LinkTypeSpecified {
        get {
            return this.linkTypeFieldSpecified;
        }
        set {
            this.linkTypeFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TargetID {
        get {
            return this.targetIDField;
        }
        set {
            this.targetIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string LinkFile {
        get {
            return this.linkFileField;
        }
        set {
            this.linkFileField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
    public string LinkPageNumber {
        get {
            return this.linkPageNumberField;
        }
        set {
            this.linkPageNumberField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Url {
        get {
            return this.urlField;
        }
        set {
            this.urlField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DestinationType {
        get {
            return this.destinationTypeField;
        }
        set {
            this.destinationTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ID {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool IsRoman {
        get {
            return this.isRomanField;
        }
        set {
            this.isRomanField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool IsCapRoman {
        get {
            return this.isCapRomanField;
        }
        set {
            this.isCapRomanField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public MenuItemTypeEnum MenuItems {
        get {
            return this.menuItemsField;
        }
        set {
            this.menuItemsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MenuItemsSpecified {
        get {
            return this.menuItemsFieldSpecified;
        }
        set {
            this.menuItemsFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string WebUrl {
        get {
            return this.webUrlField;
        }
        set {
            this.webUrlField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FileName {
        get {
            return this.fileNameField;
        }
        set {
            this.fileNameField = value;
        }
    }
}
