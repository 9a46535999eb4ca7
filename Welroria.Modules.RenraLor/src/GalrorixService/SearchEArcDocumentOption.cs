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
    public partial class SearchEArcDocumentOption {
        
        private System.DateTime startDateTimeField;
        
        private System.DateTime endDateTimeField;
        
        private string invoiceNumberField;
        
        private System.DateTime invoiceDateField;
        
        private string receiverTaxNumberField;
        
        private string gIBPackageIdField;
        
        /// <remarks/>
        public System.DateTime StartDateTime {
            get {
                return this.startDateTimeField;
            }
            set {
                this.startDateTimeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime EndDateTime {
            get {
                return this.endDateTimeField;
            }
            set {
                this.endDateTimeField = value;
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
        public string ReceiverTaxNumber {
            get {
                return this.receiverTaxNumberField;
            }
            set {
                this.receiverTaxNumberField = value;
            }
        }
        
        /// <remarks/>
        public string GIBPackageId {
            get {
                return this.gIBPackageIdField;
            }
            set {
                this.gIBPackageIdField = value;
            }
        }
    }
}
