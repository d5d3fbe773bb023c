#pragma warning disable 1591

namespace Aspose.Pdf {
    using System.Xml.Serialization;
    using SOLLATRA.Desktop.DataTransfer.DocumentGeneration;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="Aspose.Pdf")]
    public class FootNoteType {
        
        private SegmentType[] itemsField;
        
        private NumberingContinuationTypeEnum numberingContinuationField;
        
        private NumberingFormatTypeEnum numberingFormatField;
        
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
        
        public FootNoteType() {
            this.numberingContinuationField = NumberingContinuationTypeEnum.ContinuationInDocument;
            this.numberingFormatField = NumberingFormatTypeEnum.Arab;
            this.isRightToLeftField = false;
            this.isUnicodeField = false;
            this.isTrueTypeFontBoldField = false;
            this.isTrueTypeFontItalicField = false;
            this.fontSizeField = 7f;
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
}

#pragma warning restore 1591
