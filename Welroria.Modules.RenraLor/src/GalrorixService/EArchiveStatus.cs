namespace Welroria.Modules.RenraLor.GalrorixService {
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System;


   
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.netle.com.tr/EDonusum/OrtakFatura/Ver1.0/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    public partial class EArchiveStatus {
        
        private int recordStatusField;
        
        private string recordStatusTextField;
        
        private System.DateTime gIBOKDateTimeField;
        
        private System.DateTime gIBDeleteDateTimeField;
        
        private System.DateTime deleteDateTimeField;
        
        private bool okField;
        
        private System.DateTime createDatetTimeField;
        
        private string gIBReportIdField;
        
        private string gIBDeleteReportIdField;
        
        private string invoiceNumberField;
        
        private System.DateTime invoiceDateField;
        
        private System.Guid uUIDField;
        
        private string checkSumField;
        
        private string errorDescriptionField;
        
        private string uniqueIdField;
        
        private string previewUrlField;
        
        /// <remarks/>
        public int RecordStatus {
            get {
                return this.recordStatusField;
            }
            set {
                this.recordStatusField = value;
            }
        }
        
        /// <remarks/>
        public string RecordStatusText {
            get {
                return this.recordStatusTextField;
            }
            set {
                this.recordStatusTextField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime GIBOKDateTime {
            get {
                return this.gIBOKDateTimeField;
            }
            set {
                this.gIBOKDateTimeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime GIBDeleteDateTime {
            get {
                return this.gIBDeleteDateTimeField;
            }
            set {
                this.gIBDeleteDateTimeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DeleteDateTime {
            get {
                return this.deleteDateTimeField;
            }
            set {
                this.deleteDateTimeField = value;
            }
        }
        
        /// <remarks/>
        public bool OK {
            get {
                return this.okField;
            }
            set {
                this.okField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime CreateDatetTime {
            get {
                return this.createDatetTimeField;
            }
            set {
                this.createDatetTimeField = value;
            }
        }
        
        /// <remarks/>
        public string GIBReportId {
            get {
                return this.gIBReportIdField;
            }
            set {
                this.gIBReportIdField = value;
            }
        }
        
        /// <remarks/>
        public string GIBDeleteReportId {
            get {
                return this.gIBDeleteReportIdField;
            }
            set {
                this.gIBDeleteReportIdField = value;
            }
        }
        
        /// <remarks/>
        public string InvoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime InvoiceDate {
            get {
                return this.invoiceDateField;
            }
            set {
                this.invoiceDateField = value;
            }
        }
        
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
        public string CheckSum {
            get {
                return this.checkSumField;
            }
            set {
                this.checkSumField = value;
            }
        }
        
        /// <remarks/>
        public string ErrorDescription {
            get {
                return this.errorDescriptionField;
            }
            set {
                this.errorDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public string UniqueId {
            get {
                return this.uniqueIdField;
            }
            set {
                this.uniqueIdField = value;
            }
        }
        
        /// <remarks/>
        public string PreviewUrl {
            get {
                return this.previewUrlField;
            }
            set {
                this.previewUrlField = value;
            }
        }
    }
}
