using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml;
using Aspose.Pdf;
using SOLLATRA.Desktop.DataTransfer.DocumentGeneration;
using SOLLATRA.Desktop.Tools;

namespace Customers.EY.Tools
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "Aspose.Pdf")]
    [DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [Serializable()]
    public class FloatingBoxType
    {
        private Object[] itemsField;

        private string[] textField;

        private bool isNeedRepeatingField;

        private string zIndexField;

        private BoxVerticalAlignmentTypeEnum boxVerticalAlignmentField;

        private BoxHorizontalAlignmentTypeEnum boxHorizontalAlignmentField;

        private BoxVerticalPositioningTypeEnum boxVerticalPositioningField;

        private BoxHorizontalPositioningTypeEnum boxHorizontalPositioningField;

        private VerticalAlignmentTypeEnum textVerticalAlignmentField;

        private string paddingTopField;

        private string paddingBottomField;

        private string paddingLeftField;

        private string paddingRightField;

        private string backgroundColorField;

        private float leftField;

        private bool leftFieldSpecified;

        private float topField;

        private bool topFieldSpecified;

        private float widthField;

        private bool widthFieldSpecified;

        private float heightField;

        private bool heightFieldSpecified;

        private VerticalRotationAngleTypeEnum rotationAngleField;

        private bool rotationAngleFieldSpecified;

        private string referenceParagraphIDField;

        private string idField;

        public FloatingBoxType()
        {
            this.isNeedRepeatingField = false;
            this.boxVerticalAlignmentField = BoxVerticalAlignmentTypeEnum.None;
            this.boxHorizontalAlignmentField = BoxHorizontalAlignmentTypeEnum.None;
            this.boxVerticalPositioningField = BoxVerticalPositioningTypeEnum.Margin;
            this.boxHorizontalPositioningField = BoxHorizontalPositioningTypeEnum.Margin;
            this.textVerticalAlignmentField = VerticalAlignmentTypeEnum.Top;
            this.paddingTopField = "0";
            this.paddingBottomField = "0";
            this.paddingLeftField = "0";
            this.paddingRightField = "0";
            this.backgroundColorField = "white";
        }

        [System.Xml.Serialization.XmlElementAttribute("Attachment", typeof(AttachmentType))]
        [System.Xml.Serialization.XmlElementAttribute("Border", typeof(BorderType))]
        [System.Xml.Serialization.XmlElementAttribute("FloatingBox", typeof(FloatingBoxType))]
        [System.Xml.Serialization.XmlElementAttribute("FormField", typeof(FormFieldType))]
        [System.Xml.Serialization.XmlElementAttribute("Graph", typeof(GraphType))]
        [System.Xml.Serialization.XmlElementAttribute("Heading", typeof(HeadingType))]
        [System.Xml.Serialization.XmlElementAttribute("Image", typeof(ImageType))]
        [System.Xml.Serialization.XmlElementAttribute("Table", typeof(TableType))]
        [System.Xml.Serialization.XmlElementAttribute("Text", typeof(TextType))]
        public Object[] Items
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

        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text
        {
            get
            {
                return this.textField;
            }
            set
            {
                this.textField = value;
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

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string ZIndex
        {
            get
            {
                return this.zIndexField;
            }
            set
            {
                this.zIndexField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(BoxVerticalAlignmentTypeEnum.None)]
        public BoxVerticalAlignmentTypeEnum BoxVerticalAlignment
        {
            get
            {
                return this.boxVerticalAlignmentField;
            }
            set
            {
                this.boxVerticalAlignmentField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(BoxHorizontalAlignmentTypeEnum.None)]
        public BoxHorizontalAlignmentTypeEnum BoxHorizontalAlignment
        {
            get
            {
                return this.boxHorizontalAlignmentField;
            }
            set
            {
                this.boxHorizontalAlignmentField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(BoxVerticalPositioningTypeEnum.Margin)]
        public BoxVerticalPositioningTypeEnum BoxVerticalPositioning
        {
            get
            {
                return this.boxVerticalPositioningField;
            }
            set
            {
                this.boxVerticalPositioningField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(BoxHorizontalPositioningTypeEnum.Margin)]
        public BoxHorizontalPositioningTypeEnum BoxHorizontalPositioning
        {
            get
            {
                return this.boxHorizontalPositioningField;
            }
            set
            {
                this.boxHorizontalPositioningField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(VerticalAlignmentTypeEnum.Top)]
        public VerticalAlignmentTypeEnum TextVerticalAlignment
        {
            get
            {
                return this.textVerticalAlignmentField;
            }
            set
            {
                this.textVerticalAlignmentField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("0")]
        public string PaddingTop
        {
            get
            {
                return this.paddingTopField;
            }
            set
            {
                this.paddingTopField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("0")]
        public string PaddingBottom
        {
            get
            {
                return this.paddingBottomField;
            }
            set
            {
                this.paddingBottomField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("0")]
        public string PaddingLeft
        {
            get
            {
                return this.paddingLeftField;
            }
            set
            {
                this.paddingLeftField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("0")]
        public string PaddingRight
        {
            get
            {
                return this.paddingRightField;
            }
            set
            {
                this.paddingRightField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("white")]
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
        public float Width
        {
            get
            {
                return this.widthField;
            }
            set
            {
                this.widthField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WidthSpecified
        {
            get
            {
                return this.widthFieldSpecified;
            }
            set
            {
                this.widthFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float Height
        {
            get
            {
                return this.heightField;
            }
            set
            {
                this.heightField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HeightSpecified
        {
            get
            {
                return this.heightFieldSpecified;
            }
            set
            {
                this.heightFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public VerticalRotationAngleTypeEnum RotationAngle
        {
            get
            {
                return this.rotationAngleField;
            }
            set
            {
                this.rotationAngleField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RotationAngleSpecified
        {
            get
            {
                return this.rotationAngleFieldSpecified;
            }
            set
            {
                this.rotationAngleFieldSpecified = value;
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
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "Aspose.Pdf")]
    [DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [Serializable()]
    public class HeadingType
    {
        private Object[] itemsField;

        private bool isNeedRepeatingField;

        private bool isAutoHyphenatedField;

        private bool isRightToLeftField;

        private bool isWidowOrphanControlEnabledField;

        private float leftField;

        private bool leftFieldSpecified;

        private float topField;

        private bool topFieldSpecified;

        private PositioningTypeEnum positioningTypeField;

        private bool positioningTypeFieldSpecified;

        private string referenceParagraphIDField;

        private float lineSpacingField;

        private float textWidthField;

        private bool textWidthFieldSpecified;

        private string levelField;

        private string startNumberField;

        private string labelWidthField;

        private HeadingTypeEnum headingType1Field;

        private string userLabelField;

        private string labelPatternField;

        private string bulletFontNameField;

        private AlignmentTypeEnum bulletAlignmentField;

        private string bulletColorField;

        private AlignmentTypeEnum labelAlignmentField;

        private string labelColorField;

        private bool isLabelBoldField;

        private bool isLabelItalicField;

        private bool isLabelUnderlineField;

        private string labelFontNameField;

        private float labelFontSizeField;

        private bool labelFontSizeFieldSpecified;

        private bool isBulletUnicodeField;

        private bool isLabelUnicodeField;

        private string bulletTTFFileField;

        private bool isDisabledField;

        private bool isAutoSequenceField;

        private bool isPrefixedField;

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

        private string colorField;

        private string zIndexField;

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

        private bool isInListField;

        public HeadingType()
        {
            this.isNeedRepeatingField = false;
            this.isAutoHyphenatedField = true;
            this.isRightToLeftField = false;
            this.isWidowOrphanControlEnabledField = true;
            this.lineSpacingField = 0F;
            this.labelWidthField = "30";
            this.headingType1Field = HeadingTypeEnum.Arab;
            this.bulletAlignmentField = AlignmentTypeEnum.Left;
            this.bulletColorField = "Black";
            this.labelAlignmentField = AlignmentTypeEnum.Left;
            this.labelColorField = "Black";
            this.isLabelBoldField = false;
            this.isLabelItalicField = false;
            this.isLabelUnderlineField = false;
            this.isBulletUnicodeField = false;
            this.isLabelUnicodeField = false;
            this.isDisabledField = false;
            this.isAutoSequenceField = false;
            this.isPrefixedField = true;
            this.isUnicodeField = false;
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
            this.isInListField = false;
        }

        [System.Xml.Serialization.XmlElementAttribute("ImageLabel", typeof(ImageType))]
        [System.Xml.Serialization.XmlElementAttribute("Segment", typeof(SegmentType))]
        [System.Xml.Serialization.XmlElementAttribute("TabStops", typeof(TabStopsType))]
        [System.Xml.Serialization.XmlElementAttribute("TextBorder", typeof(BorderType))]
        public Object[] Items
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

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "positiveInteger")]
        public string Level
        {
            get
            {
                return this.levelField;
            }
            set
            {
                this.levelField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "positiveInteger")]
        public string StartNumber
        {
            get
            {
                return this.startNumberField;
            }
            set
            {
                this.startNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("30")]
        public string LabelWidth
        {
            get
            {
                return this.labelWidthField;
            }
            set
            {
                this.labelWidthField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("HeadingType")]
        [System.ComponentModel.DefaultValueAttribute(HeadingTypeEnum.Arab)]
        public HeadingTypeEnum HeadingType1
        {
            get
            {
                return this.headingType1Field;
            }
            set
            {
                this.headingType1Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserLabel
        {
            get
            {
                return this.userLabelField;
            }
            set
            {
                this.userLabelField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LabelPattern
        {
            get
            {
                return this.labelPatternField;
            }
            set
            {
                this.labelPatternField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BulletFontName
        {
            get
            {
                return this.bulletFontNameField;
            }
            set
            {
                this.bulletFontNameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(AlignmentTypeEnum.Left)]
        public AlignmentTypeEnum BulletAlignment
        {
            get
            {
                return this.bulletAlignmentField;
            }
            set
            {
                this.bulletAlignmentField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("Black")]
        public string BulletColor
        {
            get
            {
                return this.bulletColorField;
            }
            set
            {
                this.bulletColorField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(AlignmentTypeEnum.Left)]
        public AlignmentTypeEnum LabelAlignment
        {
            get
            {
                return this.labelAlignmentField;
            }
            set
            {
                this.labelAlignmentField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("Black")]
        public string LabelColor
        {
            get
            {
                return this.labelColorField;
            }
            set
            {
                this.labelColorField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsLabelBold
        {
            get
            {
                return this.isLabelBoldField;
            }
            set
            {
                this.isLabelBoldField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsLabelItalic
        {
            get
            {
                return this.isLabelItalicField;
            }
            set
            {
                this.isLabelItalicField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsLabelUnderline
        {
            get
            {
                return this.isLabelUnderlineField;
            }
            set
            {
                this.isLabelUnderlineField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LabelFontName
        {
            get
            {
                return this.labelFontNameField;
            }
            set
            {
                this.labelFontNameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float LabelFontSize
        {
            get
            {
                return this.labelFontSizeField;
            }
            set
            {
                this.labelFontSizeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LabelFontSizeSpecified
        {
            get
            {
                return this.labelFontSizeFieldSpecified;
            }
            set
            {
                this.labelFontSizeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsBulletUnicode
        {
            get
            {
                return this.isBulletUnicodeField;
            }
            set
            {
                this.isBulletUnicodeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsLabelUnicode
        {
            get
            {
                return this.isLabelUnicodeField;
            }
            set
            {
                this.isLabelUnicodeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BulletTTFFile
        {
            get
            {
                return this.bulletTTFFileField;
            }
            set
            {
                this.bulletTTFFileField = value;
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
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsAutoSequence
        {
            get
            {
                return this.isAutoSequenceField;
            }
            set
            {
                this.isAutoSequenceField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool IsPrefixed
        {
            get
            {
                return this.isPrefixedField;
            }
            set
            {
                this.isPrefixedField = value;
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

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string ZIndex
        {
            get
            {
                return this.zIndexField;
            }
            set
            {
                this.zIndexField = value;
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

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "nonNegativeInteger")]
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
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsInList
        {
            get
            {
                return this.isInListField;
            }
            set
            {
                this.isInListField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "Aspose.Pdf")]
    [DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("xsd", "4.6.81.0")]
    [Serializable()]
    public class TabStopsType
    {
        private TabStopType[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("TabStop")]
        public TabStopType[] Items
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
    }
}
