using System;
using System.Xml;
using System.Xml.Serialization;
using Aspose.Pdf;
using Customers.EY.Tools;
using SOLLATRA.Desktop.DataTransfer.DocumentGeneration;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Xml.Schema;

namespace SOLLATRA.Desktop.Tools
{
	// Root element of a PDF document layout, serialized to and from XML
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="Aspose.Pdf")]
	[System.Xml.Serialization.XmlRootAttribute("Pdf", Namespace="Aspose.Pdf", IsNullable=false)]
	public class PdfType
	{

		private object[] itemsField;

		private bool isAutoHyphenatedField;

		private string hyphenationDictionaryPathField;

		private float hyphenationZoneWidthField;

		private string consecutiveHyphensLimitsField;

		private string backgroundColorField;

		private string defaultFontNameField;

		private string cultureInfoField;

		private bool isLandscapeField;

		private float tabStopPositionField;

		private bool tabStopPositionFieldSpecified;

		private string fontAfmFileField;

		private string fontPfmFileField;

		private string fontOutlineFileField;

		private string fontEncodingFileField;

		private string compressionLevelField;

		private string fontNameField;

		private bool isUnicodeField;

		private bool isWatermarkOnTopField;

		private bool isTruetypeFontMapCachedField;

		private string truetypeFontMapPathField;

		private bool isImagesInXmlDeleteNeededField;

		private bool isFontNotFoundExceptionThrownField;

		private bool isPageNumberRestartedField;

		private bool isPageNumberForDocumentField;

		private bool isCoreFontUsedField;

		private bool isXmlSchemaCheckedOnBindField;

		private bool isRightToLeftField;

		private bool isWidowOrphanControlEnabledField;

		private bool isRTLSegmentModeField;

		private bool isAutoFontAdjustedField;

		private string truetypeFontFileNameField;

		private bool isTrueTypeFontBoldField;

		private bool isTrueTypeFontItalicField;

		private float fontSizeField;

		private string fontEncodingField;

		private bool isFontEmbeddedField;

		private TextAlignmentTypeEnum alignmentField;

		private PdfConformanceTypeEnum conformanceField;

		private bool isUnderlineField;

		private bool isOverlineField;

		private bool isStrikeOutField;

		private string charSpaceField;

		private string wordSpaceField;

		private RenderingModeEnum renderingModeField;

		private string textColorField;

		private string buttonColorField;

		private float firstLineIndentField;

		private bool isSpacedField;

		private string labelWidthField;

		private float lineSpacingField;

		private DestinationTypeEnum destinationTypeField;

		private bool destinationTypeFieldSpecified;

		private PdfOpenTypeEnum openTypeField;

		private bool openTypeFieldSpecified;

		private int timeOutOfFileWebRequestField;

		private bool timeOutOfFileWebRequestFieldSpecified;

		private string authorField;

		private string titleField;

		private string creatorField;

		private string producerField;

		private string keywordsField;

		private string subjectField;

		private PageTransitionTypeEnum pageTransitionTypeField;

		private bool pageTransitionTypeFieldSpecified;

		private string pageDurationField;

		private string cropBoxField;

		private string bleedBoxField;

		private string artBoxField;

		private string trimBoxField;

		private bool is128BitsEncryptedField;

		private string userPasswordField;

		private string masterPasswordField;

		private bool isDefaultAllAllowedField;

		private bool isPrintingAllowedField;

		private bool isContentsModifyingAllowedField;

		private bool isCopyingAllowedField;

		private bool isAnnotationsModifyingAllowedField;

		private bool isFormFillingAllowedField;

		private bool isScreenReadersAllowedField;

		private bool isDocumentAssemblyingAllowedField;

		private bool isDegradedPrintingAllowedField;

		private bool isBookmarkedField;

		private string bookMarkLevelField;

		private PageNumberFormatEnum pageNumberFormatTypeField;

		private bool pageNumberFormatTypeFieldSpecified;

		public PdfType()
		{
			this.isAutoHyphenatedField = false;
			this.hyphenationZoneWidthField = 12F;
			this.consecutiveHyphensLimitsField = "0";
			this.backgroundColorField = "white";
			this.defaultFontNameField = "Times-Roman";
			this.isLandscapeField = false;
			this.compressionLevelField = "6";
			this.fontNameField = "Times-Roman";
			this.isUnicodeField = false;
			this.isWatermarkOnTopField = true;
			this.isTruetypeFontMapCachedField = false;
			this.isImagesInXmlDeleteNeededField = false;
			this.isFontNotFoundExceptionThrownField = false;
			this.isPageNumberRestartedField = false;
			this.isPageNumberForDocumentField = false;
			this.isCoreFontUsedField = false;
			this.isXmlSchemaCheckedOnBindField = true;
			this.isRightToLeftField = false;
			this.isWidowOrphanControlEnabledField = true;
			this.isRTLSegmentModeField = true;
			this.isAutoFontAdjustedField = false;
			this.isTrueTypeFontBoldField = false;
			this.isTrueTypeFontItalicField = false;
			this.fontSizeField = 12F;
			this.fontEncodingField = "host";
			this.isFontEmbeddedField = false;
			this.alignmentField = TextAlignmentTypeEnum.Left;
			this.conformanceField = PdfConformanceTypeEnum.None;
			this.isUnderlineField = false;
			this.isOverlineField = false;
			this.isStrikeOutField = false;
			this.charSpaceField = "0";
			this.wordSpaceField = "0";
			this.renderingModeField = RenderingModeEnum.FillText;
			this.textColorField = "black";
			this.buttonColorField = "black";
			this.firstLineIndentField = 0F;
			this.isSpacedField = false;
			this.labelWidthField = "30";
			this.lineSpacingField = 0F;
			this.pageDurationField = "1";
			this.is128BitsEncryptedField = true;
			this.isDefaultAllAllowedField = true;
			this.isPrintingAllowedField = true;
			this.isContentsModifyingAllowedField = true;
			this.isCopyingAllowedField = true;
			this.isAnnotationsModifyingAllowedField = true;
			this.isFormFillingAllowedField = true;
			this.isScreenReadersAllowedField = true;
			this.isDocumentAssemblyingAllowedField = true;
			this.isDegradedPrintingAllowedField = true;
			this.isBookmarkedField = false;
			this.bookMarkLevelField = "0";
		}

		[System.Xml.Serialization.XmlElementAttribute("Bookmarks", typeof(BookmarksType))]
		[System.Xml.Serialization.XmlElementAttribute("DocumentAttachment", typeof(DocumentAttachmentType))]
		[System.Xml.Serialization.XmlElementAttribute("JavaScript", typeof(JavaScriptType))]
		[System.Xml.Serialization.XmlElementAttribute("ListSection", typeof(ListSectionType))]
		[System.Xml.Serialization.XmlElementAttribute("Section", typeof(SectionType))]
		[System.Xml.Serialization.XmlElementAttribute("Watermark", typeof(FloatingBoxType))]
		[System.Xml.Serialization.XmlElementAttribute("XmpMetadata", typeof(XmpMetadataType))]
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
		public string HyphenationDictionaryPath
		{
			get
			{
				return this.hyphenationDictionaryPathField;
			}
			set
			{
				this.hyphenationDictionaryPathField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(typeof(float), "12")]
		public float HyphenationZoneWidth
		{
			get
			{
				return this.hyphenationZoneWidthField;
			}
			set
			{
				this.hyphenationZoneWidthField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
		[System.ComponentModel.DefaultValueAttribute("0")]
		public string ConsecutiveHyphensLimits
		{
			get
			{
				return this.consecutiveHyphensLimitsField;
			}
			set
			{
				this.consecutiveHyphensLimitsField = value;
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
		[System.ComponentModel.DefaultValueAttribute("Times-Roman")]
		public string DefaultFontName
		{
			get
			{
				return this.defaultFontNameField;
			}
			set
			{
				this.defaultFontNameField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string CultureInfo
		{
			get
			{
				return this.cultureInfoField;
			}
			set
			{
				this.cultureInfoField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool IsLandscape
		{
			get
			{
				return this.isLandscapeField;
			}
			set
			{
				this.isLandscapeField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public float TabStopPosition
		{
			get
			{
				return this.tabStopPositionField;
			}
			set
			{
				this.tabStopPositionField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TabStopPositionSpecified
		{
			get
			{
				return this.tabStopPositionFieldSpecified;
			}
			set
			{
				this.tabStopPositionFieldSpecified = value;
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

		[System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
		[System.ComponentModel.DefaultValueAttribute("6")]
		public string CompressionLevel
		{
			get
			{
				return this.compressionLevelField;
			}
			set
			{
				this.compressionLevelField = value;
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
		[System.ComponentModel.DefaultValueAttribute(true)]
		public bool IsWatermarkOnTop
		{
			get
			{
				return this.isWatermarkOnTopField;
			}
			set
			{
				this.isWatermarkOnTopField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool IsTruetypeFontMapCached
		{
			get
			{
				return this.isTruetypeFontMapCachedField;
			}
			set
			{
				this.isTruetypeFontMapCachedField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string TruetypeFontMapPath
		{
			get
			{
				return this.truetypeFontMapPathField;
			}
			set
			{
				this.truetypeFontMapPathField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool IsImagesInXmlDeleteNeeded
		{
			get
			{
				return this.isImagesInXmlDeleteNeededField;
			}
			set
			{
				this.isImagesInXmlDeleteNeededField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool IsFontNotFoundExceptionThrown
		{
			get
			{
				return this.isFontNotFoundExceptionThrownField;
			}
			set
			{
				this.isFontNotFoundExceptionThrownField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool IsPageNumberRestarted
		{
			get
			{
				return this.isPageNumberRestartedField;
			}
			set
			{
				this.isPageNumberRestartedField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool IsPageNumberForDocument
		{
			get
			{
				return this.isPageNumberForDocumentField;
			}
			set
			{
				this.isPageNumberForDocumentField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool IsCoreFontUsed
		{
			get
			{
				return this.isCoreFontUsedField;
			}
			set
			{
				this.isCoreFontUsedField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(true)]
		public bool IsXmlSchemaCheckedOnBind
		{
			get
			{
				return this.isXmlSchemaCheckedOnBindField;
			}
			set
			{
				this.isXmlSchemaCheckedOnBindField = value;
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
		[System.ComponentModel.DefaultValueAttribute(true)]
		public bool IsRTLSegmentMode
		{
			get
			{
				return this.isRTLSegmentModeField;
			}
			set
			{
				this.isRTLSegmentModeField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool IsAutoFontAdjusted
		{
			get
			{
				return this.isAutoFontAdjustedField;
			}
			set
			{
				this.isAutoFontAdjustedField = value;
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
		[System.ComponentModel.DefaultValueAttribute("host")]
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
		[System.ComponentModel.DefaultValueAttribute(PdfConformanceTypeEnum.None)]
		public PdfConformanceTypeEnum Conformance
		{
			get
			{
				return this.conformanceField;
			}
			set
			{
				this.conformanceField = value;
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

		[System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
		[System.ComponentModel.DefaultValueAttribute("0")]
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

		[System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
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
		[System.ComponentModel.DefaultValueAttribute("black")]
		public string TextColor
		{
			get
			{
				return this.textColorField;
			}
			set
			{
				this.textColorField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute("black")]
		public string ButtonColor
		{
			get
			{
				return this.buttonColorField;
			}
			set
			{
				this.buttonColorField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(typeof(float), "0")]
		public float FirstLineIndent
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
		[System.ComponentModel.DefaultValueAttribute(false)]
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
		public DestinationTypeEnum DestinationType
		{
			get
			{
				return this.destinationTypeField;
			}
			set
			{
				this.destinationTypeField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DestinationTypeSpecified
		{
			get
			{
				return this.destinationTypeFieldSpecified;
			}
			set
			{
				this.destinationTypeFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public PdfOpenTypeEnum OpenType
		{
			get
			{
				return this.openTypeField;
			}
			set
			{
				this.openTypeField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool OpenTypeSpecified
		{
			get
			{
				return this.openTypeFieldSpecified;
			}
			set
			{
				this.openTypeFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int TimeOutOfFileWebRequest
		{
			get
			{
				return this.timeOutOfFileWebRequestField;
			}
			set
			{
				this.timeOutOfFileWebRequestField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TimeOutOfFileWebRequestSpecified
		{
			get
			{
				return this.timeOutOfFileWebRequestFieldSpecified;
			}
			set
			{
				this.timeOutOfFileWebRequestFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Author
		{
			get
			{
				return this.authorField;
			}
			set
			{
				this.authorField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Title
		{
			get
			{
				return this.titleField;
			}
			set
			{
				this.titleField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Creator
		{
			get
			{
				return this.creatorField;
			}
			set
			{
				this.creatorField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Producer
		{
			get
			{
				return this.producerField;
			}
			set
			{
				this.producerField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Keywords
		{
			get
			{
				return this.keywordsField;
			}
			set
			{
				this.keywordsField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Subject
		{
			get
			{
				return this.subjectField;
			}
			set
			{
				this.subjectField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public PageTransitionTypeEnum PageTransitionType
		{
			get
			{
				return this.pageTransitionTypeField;
			}
			set
			{
				this.pageTransitionTypeField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PageTransitionTypeSpecified
		{
			get
			{
				return this.pageTransitionTypeFieldSpecified;
			}
			set
			{
				this.pageTransitionTypeFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
		[System.ComponentModel.DefaultValueAttribute("1")]
		public string PageDuration
		{
			get
			{
				return this.pageDurationField;
			}
			set
			{
				this.pageDurationField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string CropBox
		{
			get
			{
				return this.cropBoxField;
			}
			set
			{
				this.cropBoxField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string BleedBox
		{
			get
			{
				return this.bleedBoxField;
			}
			set
			{
				this.bleedBoxField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ArtBox
		{
			get
			{
				return this.artBoxField;
			}
			set
			{
				this.artBoxField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string TrimBox
		{
			get
			{
				return this.trimBoxField;
			}
			set
			{
				this.trimBoxField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(true)]
		public bool Is128BitsEncrypted
		{
			get
			{
				return this.is128BitsEncryptedField;
			}
			set
			{
				this.is128BitsEncryptedField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string UserPassword
		{
			get
			{
				return this.userPasswordField;
			}
			set
			{
				this.userPasswordField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string MasterPassword
		{
			get
			{
				return this.masterPasswordField;
			}
			set
			{
				this.masterPasswordField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(true)]
		public bool IsDefaultAllAllowed
		{
			get
			{
				return this.isDefaultAllAllowedField;
			}
			set
			{
				this.isDefaultAllAllowedField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(true)]
		public bool IsPrintingAllowed
		{
			get
			{
				return this.isPrintingAllowedField;
			}
			set
			{
				this.isPrintingAllowedField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(true)]
		public bool IsContentsModifyingAllowed
		{
			get
			{
				return this.isContentsModifyingAllowedField;
			}
			set
			{
				this.isContentsModifyingAllowedField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(true)]
		public bool IsCopyingAllowed
		{
			get
			{
				return this.isCopyingAllowedField;
			}
			set
			{
				this.isCopyingAllowedField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(true)]
		public bool IsAnnotationsModifyingAllowed
		{
			get
			{
				return this.isAnnotationsModifyingAllowedField;
			}
			set
			{
				this.isAnnotationsModifyingAllowedField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(true)]
		public bool IsFormFillingAllowed
		{
			get
			{
				return this.isFormFillingAllowedField;
			}
			set
			{
				this.isFormFillingAllowedField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(true)]
		public bool IsScreenReadersAllowed
		{
			get
			{
				return this.isScreenReadersAllowedField;
			}
			set
			{
				this.isScreenReadersAllowedField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(true)]
		public bool IsDocumentAssemblyingAllowed
		{
			get
			{
				return this.isDocumentAssemblyingAllowedField;
			}
			set
			{
				this.isDocumentAssemblyingAllowedField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(true)]
		public bool IsDegradedPrintingAllowed
		{
			get
			{
				return this.isDegradedPrintingAllowedField;
			}
			set
			{
				this.isDegradedPrintingAllowedField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool IsBookmarked
		{
			get
			{
				return this.isBookmarkedField;
			}
			set
			{
				this.isBookmarkedField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
		[System.ComponentModel.DefaultValueAttribute("0")]
		public string BookMarkLevel
		{
			get
			{
				return this.bookMarkLevelField;
			}
			set
			{
				this.bookMarkLevelField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public PageNumberFormatEnum PageNumberFormatType
		{
			get
			{
				return this.pageNumberFormatTypeField;
			}
			set
			{
				this.pageNumberFormatTypeField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PageNumberFormatTypeSpecified
		{
			get
			{
				return this.pageNumberFormatTypeFieldSpecified;
			}
			set
			{
				this.pageNumberFormatTypeFieldSpecified = value;
			}
		}
	}

	// Bookmark types class
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="Aspose.Pdf")]
	public class BookmarksType {

		private BookmarkType[] bookmarkField;

		private string[] textField;

		[System.Xml.Serialization.XmlElementAttribute("Bookmark")]
		public BookmarkType[] Bookmark {
			get {
				return this.bookmarkField;
			}
			set {
				this.bookmarkField = value;
			}
		}

		[System.Xml.Serialization.XmlTextAttribute()]
		public string[] Text {
			get {
				return this.textField;
			}
			set {
				this.textField = value;
			}
		}
	}

	// Main bookmark field class
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.81.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="Aspose.Pdf")]
	public class BookmarkType {

		private BookmarksType[] itemsField;

		private string[] textField;

		private string linkParagraphIDField;

		private string titleField;

		private string pageNumberField;

		private float yPositionField;

		private bool yPositionFieldSpecified;

		private bool isExpandedField;

		private bool isExpandedFieldSpecified;

		private MenuItemTypeEnum menuItemsField;

		private bool menuItemsFieldSpecified;

		private string webUrlField;

		private string fileNameField;

		[System.Xml.Serialization.XmlElementAttribute("Bookmarks")]
		public BookmarksType[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}

		[System.Xml.Serialization.XmlTextAttribute()]
		public string[] Text {
			get {
				return this.textField;
			}
			set {
				this.textField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string LinkParagraphID {
			get {
				return this.linkParagraphIDField;
			}
			set {
				this.linkParagraphIDField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Title {
			get {
				return this.titleField;
			}
			set {
				this.titleField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
		public string PageNumber {
			get {
				return this.pageNumberField;
			}
			set {
				this.pageNumberField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public float YPosition {
			get {
				return this.yPositionField;
			}
			set {
				this.yPositionField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool YPositionSpecified {
			get {
				return this.yPositionFieldSpecified;
			}
			set {
				this.yPositionFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool IsExpanded {
			get {
				return this.isExpandedField;
			}
			set {
				this.isExpandedField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool IsExpandedSpecified {
			get {
				return this.isExpandedFieldSpecified;
			}
			set {
				this.isExpandedFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public MenuItemTypeEnum MenuItems {
			get {
				return this.menuItemsField;
			}
			set {
				this.menuItemsField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool MenuItemsSpecified {
			get {
				return this.menuItemsFieldSpecified;
			}
			set {
				this.menuItemsFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string WebUrl {
			get {
				return this.webUrlField;
			}
			set {
				this.webUrlField = value;
			}
		}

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
}
