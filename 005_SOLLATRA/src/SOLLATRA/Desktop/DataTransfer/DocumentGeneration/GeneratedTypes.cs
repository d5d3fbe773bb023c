// The types of the Aspose.Pdf XML format that the xsd-generated classes name and that were not generated
// with them: the enums with the members those classes use (or one plain member where they use none, as
// XmlSerializer needs one), and the element classes they refer to.
namespace SOLLATRA.Desktop.DataTransfer.DocumentGeneration
{
    using System.Xml.Serialization;

    /// <summary>
    /// XmlType puts each type of this file in the Aspose.Pdf XML namespace, so XmlSerializer reads
    /// and writes them there. An enum value is written as its member name, here "Left". Text that
    /// names no member fails to deserialize, so any value other than the single member is rejected
    /// when read.
    /// </summary>
    [XmlType(Namespace = "Aspose.Pdf")]
    public enum AlignmentTypeEnum { Left }

    [XmlType(Namespace = "Aspose.Pdf")]
    public enum AttachmentTypeEnum { File }

    [XmlType(Namespace = "Aspose.Pdf")]
    public enum BoxHorizontalAlignmentTypeEnum { None }

    [XmlType(Namespace = "Aspose.Pdf")]
    public enum BoxHorizontalPositioningTypeEnum { Margin }

    [XmlType(Namespace = "Aspose.Pdf")]
    public enum BoxVerticalAlignmentTypeEnum { None }

    [XmlType(Namespace = "Aspose.Pdf")]
    public enum BoxVerticalPositioningTypeEnum { Margin }

    [XmlType(Namespace = "Aspose.Pdf")]
    public enum DestinationTypeEnum { FitPage }

    [XmlType(Namespace = "Aspose.Pdf")]
    public enum EndNotePositioningTypeEnum { EndOfSection }

    [XmlType(Namespace = "Aspose.Pdf")]
    public enum FileIconTypeEnum { Graph }

    [XmlType(Namespace = "Aspose.Pdf")]
    public enum FormFieldTypeEnum { TextBox }

    [XmlType(Namespace = "Aspose.Pdf")]
    public enum HeadingTypeEnum { Arab }

    [XmlType(Namespace = "Aspose.Pdf")]
    public enum HyperlinkTypeEnum { Web }

    /// <summary>
    /// IncludeInSchema = false keeps this enum out of generated schemas. As a choice identifier,
    /// each member name stands for the element written for one item, so a name must match that
    /// element name exactly, e.g. Table for a Table element.
    /// </summary>
    [XmlType(Namespace = "Aspose.Pdf", IncludeInSchema = false)]
    public enum ItemsChoiceType5 { Attachment, Canvas, FloatingBox, Footer, FormField, Graph, Header, Heading, Image, PageBorder, Table, Text }

    [XmlType(Namespace = "Aspose.Pdf")]
    public enum MenuItemTypeEnum { NextPage }

    [XmlType(Namespace = "Aspose.Pdf")]
    public enum NoteIconTypeEnum { Note }

    [XmlType(Namespace = "Aspose.Pdf")]
    public enum NoteWindowPositioningTypeEnum { Auto }

    [XmlType(Namespace = "Aspose.Pdf")]
    public enum NumberingContinuationTypeEnum { ContinuationInDocument }

    [XmlType(Namespace = "Aspose.Pdf")]
    public enum NumberingFormatTypeEnum { Arab }

    [XmlType(Namespace = "Aspose.Pdf")]
    public enum PageNumberFormatEnum { Arab }

    /// <summary>
    /// An enum field that is never set holds 0, which is this type's one member, A4. With a single
    /// member, no other page size can be written or read back.
    /// </summary>
    [XmlType(Namespace = "Aspose.Pdf")]
    public enum PageSizeTypeEnum { A4 }

    [XmlType(Namespace = "Aspose.Pdf")]
    public enum PageTransitionTypeEnum { None }

    [XmlType(Namespace = "Aspose.Pdf")]
    public enum PdfConformanceTypeEnum { None }

    [XmlType(Namespace = "Aspose.Pdf")]
    public enum PdfOpenTypeEnum { Auto }

    [XmlType(Namespace = "Aspose.Pdf")]
    public enum PositioningTypeEnum { Auto }

    [XmlType(Namespace = "Aspose.Pdf")]
    public enum RenderingModeEnum { FillText }

    [XmlType(Namespace = "Aspose.Pdf")]
    public enum TextAlignmentTypeEnum { Left }

    [XmlType(Namespace = "Aspose.Pdf")]
    public enum VerticalAlignmentTypeEnum { Top }

    [XmlType(Namespace = "Aspose.Pdf")]
    public enum VerticalRotationAngleTypeEnum { None }

    /// <summary>
    /// These element classes have no members. XmlSerializer writes an instance as an empty element,
    /// and when reading it skips any content inside one, so that content is not kept after a round
    /// trip.
    /// </summary>
    [XmlType(Namespace = "Aspose.Pdf")]
    public class BorderType { }

    [XmlType(Namespace = "Aspose.Pdf")]
    public class CanvasType { }

    [XmlType(Namespace = "Aspose.Pdf")]
    public class ChoiceOptionType { }

    [XmlType(Namespace = "Aspose.Pdf")]
    public class DocumentAttachmentType { }

    [XmlType(Namespace = "Aspose.Pdf")]
    public class GraphType { }

    [XmlType(Namespace = "Aspose.Pdf")]
    public class HeaderFooterType { }

    [XmlType(Namespace = "Aspose.Pdf")]
    public class ImageType { }

    [XmlType(Namespace = "Aspose.Pdf")]
    public class JavaScriptType { }

    [XmlType(Namespace = "Aspose.Pdf")]
    public class ListSectionType { }

    [XmlType(Namespace = "Aspose.Pdf")]
    public class RadioButtonType { }

    [XmlType(Namespace = "Aspose.Pdf")]
    public class TabStopType { }

    [XmlType(Namespace = "Aspose.Pdf")]
    public class TableType { }

    [XmlType(Namespace = "Aspose.Pdf")]
    public class XmpMetadataType { }
}
