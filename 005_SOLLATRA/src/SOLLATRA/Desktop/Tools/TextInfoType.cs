using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using Aspose.Pdf;
using Customers.EY.Tools;
using SOLLATRA.Desktop.DataTransfer.DocumentGeneration;

namespace SOLLATRA.Desktop.Tools
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "Aspose.Pdf")]
    public class TextInfoType
    {

        private TextAlignmentTypeEnum alignmentField;

        private string backgroundColorField;

        private float charSpaceField;

        private bool charSpaceFieldSpecified;

        private string colorField;

        private string fontAfmFileField;

        private string fontEncodingField;

        private string fontEncodingFileField;

        private string fontNameField;

        private string fontOutlineFileField;

        private string fontPfmFileField;

        private float fontSizeField;

        private bool isBaselineField;

        private bool isBaselineFieldSpecified;

        private bool isFontEmbeddedField;

        private bool isOverlineField;

        private bool isStrikeOutField;

        private bool isTrueTypeFontBoldField;

        private bool isTrueTypeFontItalicField;

        private bool isUnderlineField;

        private bool isUnicodeField;

        private float lineSpacingField;

        private RenderingModeEnum renderingModeField;

        private string truetypeFontFileNameField;

        private string wordSpaceField;

        public TextInfoType()
        {
            this.alignmentField = TextAlignmentTypeEnum.Left;
            this.colorField = "Black";
            this.fontNameField = "Times-Roman";
            this.fontSizeField = ((float)(12));
            this.isFontEmbeddedField = false;
            this.isOverlineField = false;
            this.isStrikeOutField = false;
            this.isTrueTypeFontBoldField = false;
            this.isTrueTypeFontItalicField = false;
            this.isUnderlineField = false;
            this.isUnicodeField = false;
            this.lineSpacingField = ((float)(0));
            this.renderingModeField = RenderingModeEnum.FillText;
            this.wordSpaceField = "0";
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(TextAlignmentTypeEnum.Left)]
        public TextAlignmentTypeEnum Alignment
        {
            get
            {
                return this.alignmentField;
            }
            set
            {
                this.alignmentField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BackgroundColor
        {
            get
            {
                return this.backgroundColorField;
            }
            set
            {
                this.backgroundColorField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float CharSpace
        {
            get
            {
                return this.charSpaceField;
            }
            set
            {
                this.charSpaceField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CharSpaceSpecified
        {
            get
            {
                return this.charSpaceFieldSpecified;
            }
            set
            {
                this.charSpaceFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("Black")]
        public string Color
        {
            get
            {
                return this.colorField;
            }
            set
            {
                this.colorField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FontAfmFile
        {
            get
            {
                return this.fontAfmFileField;
            }
            set
            {
                this.fontAfmFileField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FontEncoding
        {
            get
            {
                return this.fontEncodingField;
            }
            set
            {
                this.fontEncodingField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FontEncodingFile
        {
            get
            {
                return this.fontEncodingFileField;
            }
            set
            {
                this.fontEncodingFileField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("Times-Roman")]
        public string FontName
        {
            get
            {
                return this.fontNameField;
            }
            set
            {
                this.fontNameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FontOutlineFile
        {
            get
            {
                return this.fontOutlineFileField;
            }
            set
            {
                this.fontOutlineFileField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FontPfmFile
        {
            get
            {
                return this.fontPfmFileField;
            }
            set
            {
                this.fontPfmFileField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(float), "12")]
        public float FontSize
        {
            get
            {
                return this.fontSizeField;
            }
            set
            {
                this.fontSizeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsBaseline
        {
            get
            {
                return this.isBaselineField;
            }
            set
            {
                this.isBaselineField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsBaselineSpecified
        {
            get
            {
                return this.isBaselineFieldSpecified;
            }
            set
            {
                this.isBaselineFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsFontEmbedded
        {
            get
            {
                return this.isFontEmbeddedField;
            }
            set
            {
                this.isFontEmbeddedField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsOverline
        {
            get
            {
                return this.isOverlineField;
            }
            set
            {
                this.isOverlineField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsStrikeOut
        {
            get
            {
                return this.isStrikeOutField;
            }
            set
            {
                this.isStrikeOutField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsTrueTypeFontBold
        {
            get
            {
                return this.isTrueTypeFontBoldField;
            }
            set
            {
                this.isTrueTypeFontBoldField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsTrueTypeFontItalic
        {
            get
            {
                return this.isTrueTypeFontItalicField;
            }
            set
            {
                this.isTrueTypeFontItalicField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsUnderline
        {
            get
            {
                return this.isUnderlineField;
            }
            set
            {
                this.isUnderlineField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsUnicode
        {
            get
            {
                return this.isUnicodeField;
            }
            set
            {
                this.isUnicodeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(float), "0")]
        public float LineSpacing
        {
            get
            {
                return this.lineSpacingField;
            }
            set
            {
                this.lineSpacingField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(RenderingModeEnum.FillText)]
        public RenderingModeEnum RenderingMode
        {
            get
            {
                return this.renderingModeField;
            }
            set
            {
                this.renderingModeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TruetypeFontFileName
        {
            get
            {
                return this.truetypeFontFileNameField;
            }
            set
            {
                this.truetypeFontFileNameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "nonNegativeInteger")]
        [System.ComponentModel.DefaultValueAttribute("0")]
        public string WordSpace
        {
            get
            {
                return this.wordSpaceField;
            }
            set
            {
                this.wordSpaceField = value;
            }
        }
    }
}
