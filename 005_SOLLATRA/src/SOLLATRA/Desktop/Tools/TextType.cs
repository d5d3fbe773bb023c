using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using Aspose.Pdf;
using Customers.EY.Tools;
using SOLLATRA.Desktop.DataTransfer.DocumentGeneration;
using System.Drawing;
using System.ComponentModel.Design.Serialization;

namespace SOLLATRA.Desktop.Tools
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "Aspose.Pdf")]
    public class TextType
    {

        private object[] itemsField;

        private bool isNeedRepeatingField;

        private bool isAutoHyphenatedField;

        private float leftField;

        private bool leftFieldSpecified;

        private float topField;

        private bool topFieldSpecified;

        private PositioningTypeEnum positioningTypeField;

        private bool positioningTypeFieldSpecified;

        private string referenceParagraphIDField;

        private bool isRightToLeftField;

        private bool isWidowOrphanControlEnabledField;

        private bool isHtmlTagSupportedField;

        private float textWidthField;

        private bool textWidthFieldSpecified;

        private string fontNameField;

        private bool isUnicodeField;

        private bool isDisabledField;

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

        private bool isAlignedByWordField;

        private bool isAlignedByWordFieldSpecified;

        private string charSpaceField;

        private string wordSpaceField;

        private RenderingModeEnum renderingModeField;

        private string colorField;

        private string backgroundColorField;

        private string marginTopField;

        private string marginBottomField;

        private string marginLeftField;

        private string marginRightField;

        private string firstLineIndentField;

        private bool isSpacedField;

        private bool isSpacedFieldSpecified;

        private string idField;

        private bool isFirstParagraphField;

        private bool isFirstParagraphInColumnField;

        private bool isKeptTogetherField;

        private bool isKeptWithNextField;

        private bool isOnOddPageField;

        private float lineSpacingField;

        private float rotatingAngleField;

        private bool rotatingAngleFieldSpecified;

        private string inlineRadioButtonCheckedIndexField;

        private string inlineRadioButtonFieldNameField;

        private string inlineRadioButtonBackgroundColorField;

        private string inlineRadioButtonColorField;

        public TextType()
        {
            this.isNeedRepeatingField = false;
            this.isAutoHyphenatedField = true;
            this.isRightToLeftField = false;
            this.isWidowOrphanControlEnabledField = true;
            this.isHtmlTagSupportedField = false;
            this.isUnicodeField = false;
            this.isDisabledField = false;
            this.isTrueTypeFontBoldField = false;
            this.isTrueTypeFontItalicField = false;
            this.renderingModeField = RenderingModeEnum.FillText;
            this.marginTopField = "0";
            this.marginBottomField = "0";
            this.marginLeftField = "0";
            this.marginRightField = "0";
            this.isFirstParagraphField = false;
            this.isFirstParagraphInColumnField = false;
            this.isKeptTogetherField = false;
            this.isKeptWithNextField = false;
            this.isOnOddPageField = false;
            this.lineSpacingField = ((float)(0));
            this.inlineRadioButtonCheckedIndexField = "0";
        }

        [System.Xml.Serialization.XmlElementAttribute("Segment", typeof(SegmentType))]
        [System.Xml.Serialization.XmlElementAttribute("TabStops", typeof(TabStopsType))]
        [System.Xml.Serialization.XmlElementAttribute("TextBorder", typeof(BorderType))]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsNeedRepeating
        {
            get
            {
                return this.isNeedRepeatingField;
            }
            set
            {
                this.isNeedRepeatingField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool IsAutoHyphenated
        {
            get
            {
                return this.isAutoHyphenatedField;
            }
            set
            {
                this.isAutoHyphenatedField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float Left
        {
            get
            {
                return this.leftField;
            }
            set
            {
                this.leftField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeftSpecified
        {
            get
            {
                return this.leftFieldSpecified;
            }
            set
            {
                this.leftFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float Top
        {
            get
            {
                return this.topField;
            }
            set
            {
                this.topField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TopSpecified
        {
            get
            {
                return this.topFieldSpecified;
            }
            set
            {
                this.topFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PositioningTypeEnum PositioningType
        {
            get
            {
                return this.positioningTypeField;
            }
            set
            {
                this.positioningTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PositioningTypeSpecified
        {
            get
            {
                return this.positioningTypeFieldSpecified;
            }
            set
            {
                this.positioningTypeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReferenceParagraphID
        {
            get
            {
                return this.referenceParagraphIDField;
            }
            set
            {
                this.referenceParagraphIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsRightToLeft
        {
            get
            {
                return this.isRightToLeftField;
            }
            set
            {
                this.isRightToLeftField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool IsWidowOrphanControlEnabled
        {
            get
            {
                return this.isWidowOrphanControlEnabledField;
            }
            set
            {
                this.isWidowOrphanControlEnabledField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsHtmlTagSupported
        {
            get
            {
                return this.isHtmlTagSupportedField;
            }
            set
            {
                this.isHtmlTagSupportedField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float TextWidth
        {
            get
            {
                return this.textWidthField;
            }
            set
            {
                this.textWidthField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TextWidthSpecified
        {
            get
            {
                return this.textWidthFieldSpecified;
            }
            set
            {
                this.textWidthFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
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
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsDisabled
        {
            get
            {
                return this.isDisabledField;
            }
            set
            {
                this.isDisabledField = value;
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FontSizeSpecified
        {
            get
            {
                return this.fontSizeFieldSpecified;
            }
            set
            {
                this.fontSizeFieldSpecified = value;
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsFontEmbeddedSpecified
        {
            get
            {
                return this.isFontEmbeddedFieldSpecified;
            }
            set
            {
                this.isFontEmbeddedFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AlignmentSpecified
        {
            get
            {
                return this.alignmentFieldSpecified;
            }
            set
            {
                this.alignmentFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsUnderlineSpecified
        {
            get
            {
                return this.isUnderlineFieldSpecified;
            }
            set
            {
                this.isUnderlineFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsOverlineSpecified
        {
            get
            {
                return this.isOverlineFieldSpecified;
            }
            set
            {
                this.isOverlineFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsStrikeOutSpecified
        {
            get
            {
                return this.isStrikeOutFieldSpecified;
            }
            set
            {
                this.isStrikeOutFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsAlignedByWord
        {
            get
            {
                return this.isAlignedByWordField;
            }
            set
            {
                this.isAlignedByWordField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsAlignedByWordSpecified
        {
            get
            {
                return this.isAlignedByWordFieldSpecified;
            }
            set
            {
                this.isAlignedByWordFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "nonNegativeInteger")]
        public string CharSpace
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

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "nonNegativeInteger")]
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
        [System.ComponentModel.DefaultValueAttribute("0")]
        public string MarginTop
        {
            get
            {
                return this.marginTopField;
            }
            set
            {
                this.marginTopField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("0")]
        public string MarginBottom
        {
            get
            {
                return this.marginBottomField;
            }
            set
            {
                this.marginBottomField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("0")]
        public string MarginLeft
        {
            get
            {
                return this.marginLeftField;
            }
            set
            {
                this.marginLeftField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("0")]
        public string MarginRight
        {
            get
            {
                return this.marginRightField;
            }
            set
            {
                this.marginRightField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string FirstLineIndent
        {
            get
            {
                return this.firstLineIndentField;
            }
            set
            {
                this.firstLineIndentField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsSpaced
        {
            get
            {
                return this.isSpacedField;
            }
            set
            {
                this.isSpacedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsSpacedSpecified
        {
            get
            {
                return this.isSpacedFieldSpecified;
            }
            set
            {
                this.isSpacedFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsFirstParagraph
        {
            get
            {
                return this.isFirstParagraphField;
            }
            set
            {
                this.isFirstParagraphField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsFirstParagraphInColumn
        {
            get
            {
                return this.isFirstParagraphInColumnField;
            }
            set
            {
                this.isFirstParagraphInColumnField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsKeptTogether
        {
            get
            {
                return this.isKeptTogetherField;
            }
            set
            {
                this.isKeptTogetherField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsKeptWithNext
        {
            get
            {
                return this.isKeptWithNextField;
            }
            set
            {
                this.isKeptWithNextField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsOnOddPage
        {
            get
            {
                return this.isOnOddPageField;
            }
            set
            {
                this.isOnOddPageField = value;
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
        public float RotatingAngle
        {
            get
            {
                return this.rotatingAngleField;
            }
            set
            {
                this.rotatingAngleField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RotatingAngleSpecified
        {
            get
            {
                return this.rotatingAngleFieldSpecified;
            }
            set
            {
                this.rotatingAngleFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "nonNegativeInteger")]
        [System.ComponentModel.DefaultValueAttribute("0")]
        public string InlineRadioButtonCheckedIndex
        {
            get
            {
                return this.inlineRadioButtonCheckedIndexField;
            }
            set
            {
                this.inlineRadioButtonCheckedIndexField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InlineRadioButtonFieldName
        {
            get
            {
                return this.inlineRadioButtonFieldNameField;
            }
            set
            {
                this.inlineRadioButtonFieldNameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InlineRadioButtonBackgroundColor
        {
            get
            {
                return this.inlineRadioButtonBackgroundColorField;
            }
            set
            {
                this.inlineRadioButtonBackgroundColorField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InlineRadioButtonColor
        {
            get
            {
                return this.inlineRadioButtonColorField;
            }
            set
            {
                this.inlineRadioButtonColorField = value;
            }
        }
    }
}
