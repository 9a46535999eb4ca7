namespace Welroria.Modules.RenraLor.GalrorixService {
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System;

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UbltrPDFOutput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UbltrPDFInput))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.netle.com.tr/EDonusum/OrtakFatura/Ver1.0/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    public partial class UbltrPDF {
        
        private System.Guid uUIDField;
        
        private NetleEFatura netleEFaturaField;
        
        /// <remarks/>
        public System.Guid UUID {
            get {
                return this.uUIDField;
            }
            set {
                this.uUIDField = value;
            }
        }
        
        /// <remarks/>
        public NetleEFatura NetleEFatura {
            get {
                return this.netleEFaturaField;
            }
            set {
                this.netleEFaturaField = value;
            }
        }
    }

    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.netle.com.tr/EDonusum/OrtakFatura/Ver1.0/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    public partial class UbltrPDFOutput : UbltrPDF {
        
        private bool hasErrorField;
        
        private SoapExceptionDetail errorDetailField;
        
        private byte[] pDFContentField;
        
        /// <remarks/>
        public bool HasError {
            get {
                return this.hasErrorField;
            }
            set {
                this.hasErrorField = value;
            }
        }
        
        /// <remarks/>
        public SoapExceptionDetail ErrorDetail {
            get {
                return this.errorDetailField;
            }
            set {
                this.errorDetailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] PDFContent {
            get {
                return this.pDFContentField;
            }
            set {
                this.pDFContentField = value;
            }
        }
    }

   
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.netle.com.tr/EDonusum/OrtakFatura/Ver1.0/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    public partial class UbltrPDFInput : UbltrPDF {
        
        private bool useEmbeddedXSLTField;
        
        private string externalLayoutFileNameField;
        
        /// <remarks/>
        public bool UseEmbeddedXSLT {
            get {
                return this.useEmbeddedXSLTField;
            }
            set {
                this.useEmbeddedXSLTField = value;
            }
        }
        
        /// <remarks/>
        public string ExternalLayoutFileName {
            get {
                return this.externalLayoutFileNameField;
            }
            set {
                this.externalLayoutFileNameField = value;
            }
        }
    }
}
