#pragma warning disable 1591

namespace Briviza.Gestor.Desktop.Financeiro.GatewayProxy {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.briviza.com.br/")]
    public partial class Filter {
        
        private string fixedParamNameField;
        
        private string fieldNameField;
        
        private FilterModeEnm filterModeField;
        
        private object fieldValueField;
        
        private object fieldValueRightField;
        
        private object[] fieldValueRangeField;
        
        private string detailField;
        
        public string FixedParamName {
            get {
                return this.fixedParamNameField;
            }
            set {
                this.fixedParamNameField = value;
            }
        }
        
        public string FieldName {
            get {
                return this.fieldNameField;
            }
            set {
                this.fieldNameField = value;
            }
        }
        
        public FilterModeEnm FilterMode {
            get {
                return this.filterModeField;
            }
            set {
                this.filterModeField = value;
            }
        }
        
        public object FieldValue {
            get {
                return this.fieldValueField;
            }
            set {
                this.fieldValueField = value;
            }
        }
        
        public object FieldValueRight {
            get {
                return this.fieldValueRightField;
            }
            set {
                this.fieldValueRightField = value;
            }
        }
        
        public object[] FieldValueRange {
            get {
                return this.fieldValueRangeField;
            }
            set {
                this.fieldValueRangeField = value;
            }
        }
        
        public string Detail {
            get {
                return this.detailField;
            }
            set {
                this.detailField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.briviza.com.br/")]
    public partial class DataPackHlp {
        
        private string dataXMLField;
        
        private string schemaXMLField;
        
        private string dataExceptionField;
        
        public string DataXML {
            get {
                return this.dataXMLField;
            }
            set {
                this.dataXMLField = value;
            }
        }
        
        public string SchemaXML {
            get {
                return this.schemaXMLField;
            }
            set {
                this.schemaXMLField = value;
            }
        }
        
        public string DataException {
            get {
                return this.dataExceptionField;
            }
            set {
                this.dataExceptionField = value;
            }
        }
    }
}

#pragma warning restore 1591
