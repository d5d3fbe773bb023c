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
    public class AttachmentType {
        
        private float leftField;
        
        private bool leftFieldSpecified;
        
        private float topField;
        
        private bool topFieldSpecified;
        
        private float noteWindowLeftField;
        
        private bool noteWindowLeftFieldSpecified;
        
        private float noteWindowTopField;
        
        private bool noteWindowTopFieldSpecified;
        
        private float noteWindowWidthField;
        
        private bool noteWindowWidthFieldSpecified;
        
        private float noteWindowHeightField;
        
        private bool noteWindowHeightFieldSpecified;
        
        private PositioningTypeEnum positioningTypeField;
        
        private bool positioningTypeFieldSpecified;
        
        private NoteWindowPositioningTypeEnum noteWindowPositioningTypeField;
        
        private bool noteWindowPositioningTypeFieldSpecified;
        
        private string referenceParagraphIDField;
        
        private string marginTopField;
        
        private string marginBottomField;
        
        private string marginLeftField;
        
        private string marginRightField;
        
        private AttachmentTypeEnum attachmentType1Field;
        
        private bool attachmentType1FieldSpecified;
        
        private string attachedFileNameField;
        
        private string attachedFileTypeField;
        
        private bool isDisabledField;
        
        private FileIconTypeEnum fileIconTypeField;
        
        private string noteContentField;
        
        private string noteHeadingField;
        
        private NoteIconTypeEnum noteIconTypeField;
        
        private bool noteIconTypeFieldSpecified;
        
        private string iconColorField;
        
        private bool isNoteOpenField;
        
        private string idField;
        
        private bool isFirstParagraphField;
        
        private bool isFirstParagraphInColumnField;
        
        private bool isKeptTogetherField;
        
        private bool isKeptWithNextField;
        
        private bool isOnOddPageField;
        
        private string[] textField;
        
        public AttachmentType() {
            this.marginTopField = "0";
            this.marginBottomField = "0";
            this.marginLeftField = "0";
            this.marginRightField = "0";
            this.isDisabledField = false;
            this.fileIconTypeField = FileIconTypeEnum.Graph;
            this.iconColorField = "black";
            this.isNoteOpenField = false;
            this.isFirstParagraphField = false;
            this.isFirstParagraphInColumnField = false;
            this.isKeptTogetherField = false;
            this.isKeptWithNextField = false;
            this.isOnOddPageField = false;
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
        public float NoteWindowLeft {
            get {
                return this.noteWindowLeftField;
            }
            set {
                this.noteWindowLeftField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoteWindowLeftSpecified {
            get {
                return this.noteWindowLeftFieldSpecified;
            }
            set {
                this.noteWindowLeftFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float NoteWindowTop {
            get {
                return this.noteWindowTopField;
            }
            set {
                this.noteWindowTopField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoteWindowTopSpecified {
            get {
                return this.noteWindowTopFieldSpecified;
            }
            set {
                this.noteWindowTopFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float NoteWindowWidth {
            get {
                return this.noteWindowWidthField;
            }
            set {
                this.noteWindowWidthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoteWindowWidthSpecified {
            get {
                return this.noteWindowWidthFieldSpecified;
            }
            set {
                this.noteWindowWidthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float NoteWindowHeight {
            get {
                return this.noteWindowHeightField;
            }
            set {
                this.noteWindowHeightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoteWindowHeightSpecified {
            get {
                return this.noteWindowHeightFieldSpecified;
            }
            set {
                this.noteWindowHeightFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PositioningTypeEnum PositioningType {
            get {
                return this.positioningTypeField;
            }
            set {
                this.positioningTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PositioningTypeSpecified {
            get {
                return this.positioningTypeFieldSpecified;
            }
            set {
                this.positioningTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public NoteWindowPositioningTypeEnum NoteWindowPositioningType {
            get {
                return this.noteWindowPositioningTypeField;
            }
            set {
                this.noteWindowPositioningTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoteWindowPositioningTypeSpecified {
            get {
                return this.noteWindowPositioningTypeFieldSpecified;
            }
            set {
                this.noteWindowPositioningTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReferenceParagraphID {
            get {
                return this.referenceParagraphIDField;
            }
            set {
                this.referenceParagraphIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("0")]
        public string MarginTop {
            get {
                return this.marginTopField;
            }
            set {
                this.marginTopField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("0")]
        public string MarginBottom {
            get {
                return this.marginBottomField;
            }
            set {
                this.marginBottomField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("0")]
        public string MarginLeft {
            get {
                return this.marginLeftField;
            }
            set {
                this.marginLeftField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("0")]
        public string MarginRight {
            get {
                return this.marginRightField;
            }
            set {
                this.marginRightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("AttachmentType")]
        public AttachmentTypeEnum AttachmentType1 {
            get {
                return this.attachmentType1Field;
            }
            set {
                this.attachmentType1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AttachmentType1Specified {
            get {
                return this.attachmentType1FieldSpecified;
            }
            set {
                this.attachmentType1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AttachedFileName {
            get {
                return this.attachedFileNameField;
            }
            set {
                this.attachedFileNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AttachedFileType {
            get {
                return this.attachedFileTypeField;
            }
            set {
                this.attachedFileTypeField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FileIconTypeEnum.Graph)]
        public FileIconTypeEnum FileIconType {
            get {
                return this.fileIconTypeField;
            }
            set {
                this.fileIconTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NoteContent {
            get {
                return this.noteContentField;
            }
            set {
                this.noteContentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NoteHeading {
            get {
                return this.noteHeadingField;
            }
            set {
                this.noteHeadingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public NoteIconTypeEnum NoteIconType {
            get {
                return this.noteIconTypeField;
            }
            set {
                this.noteIconTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoteIconTypeSpecified {
            get {
                return this.noteIconTypeFieldSpecified;
            }
            set {
                this.noteIconTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("black")]
        public string IconColor {
            get {
                return this.iconColorField;
            }
            set {
                this.iconColorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsNoteOpen {
            get {
                return this.isNoteOpenField;
            }
            set {
                this.isNoteOpenField = value;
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
        public bool IsFirstParagraph {
            get {
                return this.isFirstParagraphField;
            }
            set {
                this.isFirstParagraphField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsFirstParagraphInColumn {
            get {
                return this.isFirstParagraphInColumnField;
            }
            set {
                this.isFirstParagraphInColumnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsKeptTogether {
            get {
                return this.isKeptTogetherField;
            }
            set {
                this.isKeptTogetherField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsKeptWithNext {
            get {
                return this.isKeptWithNextField;
            }
            set {
                this.isKeptWithNextField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsOnOddPage {
            get {
                return this.isOnOddPageField;
            }
            set {
                this.isOnOddPageField = value;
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
    }
}

#pragma warning restore 1591
