namespace Welroria.Modules.RenraLor.GalrorixService {
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System;


    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EArchiveLegalReportData))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.netle.com.tr/EDonusum/OrtakFatura/Ver1.0/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    public partial class EArchiveLegalReport {
        
        private string taxPayerIdField;
        
        private string reportedByField;
        
        private System.Guid reportIdField;
        
        private System.DateTime termBeginDateField;
        
        private System.DateTime termEndDateField;
        
        private System.DateTime subTermBeginDateField;
        
        private System.DateTime subTermEndDateField;
        
        private System.DateTime subReportCounterField;
        
        /// <remarks/>
        public string TaxPayerId {
            get {
                return this.taxPayerIdField;
            }
            set {
                this.taxPayerIdField = value;
            }
        }
        
        /// <remarks/>
        public string ReportedBy {
            get {
                return this.reportedByField;
            }
            set {
                this.reportedByField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid ReportId {
            get {
                return this.reportIdField;
            }
            set {
                this.reportIdField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime TermBeginDate {
            get {
                return this.termBeginDateField;
            }
            set {
                this.termBeginDateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime TermEndDate {
            get {
                return this.termEndDateField;
            }
            set {
                this.termEndDateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime SubTermBeginDate {
            get {
                return this.subTermBeginDateField;
            }
            set {
                this.subTermBeginDateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime SubTermEndDate {
            get {
                return this.subTermEndDateField;
            }
            set {
                this.subTermEndDateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime SubReportCounter {
            get {
                return this.subReportCounterField;
            }
            set {
                this.subReportCounterField = value;
            }
        }
    }

   
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.netle.com.tr/EDonusum/OrtakFatura/Ver1.0/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    public partial class EArchiveLegalReportData : EArchiveLegalReport {
        
        private string xmlContentField;
        
        /// <remarks/>
        public string XmlContent {
            get {
                return this.xmlContentField;
            }
            set {
                this.xmlContentField = value;
            }
        }
    }
}
