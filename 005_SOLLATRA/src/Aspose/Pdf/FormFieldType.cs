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
    public class FormFieldType {
        
        private RadioButtonType[] radioButtonField;
        
        private ChoiceOptionType[] choiceOptionField;
        
        private string[] textField;
        
        private string idField;
        
        private float leftField;
        
        private bool leftFieldSpecified;
        
        private float topField;
        
        private bool topFieldSpecified;
        
        private float formWidthField;
        
        private bool formWidthFieldSpecified;
        
        private float formHeightField;
        
        private bool formHeightFieldSpecified;
        
        private PositioningTypeEnum positioningTypeField;
        
        private bool positioningTypeFieldSpecified;
        
        private string referenceParagraphIDField;
        
        private string choiceSelectionsField;
        
        private string marginTopField;
        
        private string marginBottomField;
        
        private string marginLeftField;
        
        private string marginRightField;
        
        private FormFieldTypeEnum formFieldType1Field;
        
        private bool formFieldType1FieldSpecified;
        
        private string fieldNameField;
        
        private string fieldValueField;
        
        private bool comboIsEditableField;
        
        private bool isReadOnlyField;
        
        private bool isMultiSelectField;
        
        private string choiceOptionsField;
        
        private string topIndexField;
        
        private bool checkBoxIsCheckedField;
        
        private string textFontNameField;
        
        private string textColorField;
        
        private string backgroundColorField;
        
        private string borderColorField;
        
        private string buttonColorField;
        
        private bool textIsMultiLineField;
        
        private bool textIsPasswordField;
        
        private string textMaxLengthField;
        
        private string radioButtonCheckedIndexField;
        
        private bool isBorderedField;
        
        private float textFontSizeField;
        
        public FormFieldType() {
            this.marginTopField = "0";
            this.marginBottomField = "0";
            this.marginLeftField = "0";
            this.marginRightField = "0";
            this.comboIsEditableField = true;
            this.isReadOnlyField = false;
            this.isMultiSelectField = false;
            this.topIndexField = "0";
            this.checkBoxIsCheckedField = false;
            this.textIsMultiLineField = false;
            this.textIsPasswordField = false;
            this.textMaxLengthField = "500";
            this.radioButtonCheckedIndexField = "0";
            this.isBorderedField = false;
            this.textFontSizeField = 14f;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RadioButton")]
        public RadioButtonType[] RadioButton {
            get {
                return this.radioButtonField;
            }
            set {
                this.radioButtonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ChoiceOption")]
        public ChoiceOptionType[] ChoiceOption {
            get {
                return this.choiceOptionField;
            }
            set {
                this.choiceOptionField = value;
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
        public float FormWidth {
            get {
                return this.formWidthField;
            }
            set {
                this.formWidthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FormWidthSpecified {
            get {
                return this.formWidthFieldSpecified;
            }
            set {
                this.formWidthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float FormHeight {
            get {
                return this.formHeightField;
            }
            set {
                this.formHeightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FormHeightSpecified {
            get {
                return this.formHeightFieldSpecified;
            }
            set {
                this.formHeightFieldSpecified = value;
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
        public string ChoiceSelections {
            get {
                return this.choiceSelectionsField;
            }
            set {
                this.choiceSelectionsField = value;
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
        [System.Xml.Serialization.XmlAttributeAttribute("FormFieldType")]
        public FormFieldTypeEnum FormFieldType1 {
            get {
                return this.formFieldType1Field;
            }
            set {
                this.formFieldType1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FormFieldType1Specified {
            get {
                return this.formFieldType1FieldSpecified;
            }
            set {
                this.formFieldType1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FieldName {
            get {
                return this.fieldNameField;
            }
            set {
                this.fieldNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FieldValue {
            get {
                return this.fieldValueField;
            }
            set {
                this.fieldValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool ComboIsEditable {
            get {
                return this.comboIsEditableField;
            }
            set {
                this.comboIsEditableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsReadOnly {
            get {
                return this.isReadOnlyField;
            }
            set {
                this.isReadOnlyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsMultiSelect {
            get {
                return this.isMultiSelectField;
            }
            set {
                this.isMultiSelectField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ChoiceOptions {
            get {
                return this.choiceOptionsField;
            }
            set {
                this.choiceOptionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        [System.ComponentModel.DefaultValueAttribute("0")]
        public string TopIndex {
            get {
                return this.topIndexField;
            }
            set {
                this.topIndexField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool CheckBoxIsChecked {
            get {
                return this.checkBoxIsCheckedField;
            }
            set {
                this.checkBoxIsCheckedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TextFontName {
            get {
                return this.textFontNameField;
            }
            set {
                this.textFontNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TextColor {
            get {
                return this.textColorField;
            }
            set {
                this.textColorField = value;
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
        public string BorderColor {
            get {
                return this.borderColorField;
            }
            set {
                this.borderColorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ButtonColor {
            get {
                return this.buttonColorField;
            }
            set {
                this.buttonColorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool TextIsMultiLine {
            get {
                return this.textIsMultiLineField;
            }
            set {
                this.textIsMultiLineField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool TextIsPassword {
            get {
                return this.textIsPasswordField;
            }
            set {
                this.textIsPasswordField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        [System.ComponentModel.DefaultValueAttribute("500")]
        public string TextMaxLength {
            get {
                return this.textMaxLengthField;
            }
            set {
                this.textMaxLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        [System.ComponentModel.DefaultValueAttribute("0")]
        public string RadioButtonCheckedIndex {
            get {
                return this.radioButtonCheckedIndexField;
            }
            set {
                this.radioButtonCheckedIndexField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsBordered {
            get {
                return this.isBorderedField;
            }
            set {
                this.isBorderedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(float), "14")]
        public float TextFontSize {
            get {
                return this.textFontSizeField;
            }
            set {
                this.textFontSizeField = value;
            }
        }
    }
}

#pragma warning restore 1591
