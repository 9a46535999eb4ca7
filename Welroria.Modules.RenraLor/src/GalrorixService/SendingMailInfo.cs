namespace Welroria.Modules.RenraLor.GalrorixService {
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System;


    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvoiceSendingMailInfo))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.netle.com.tr/EDonusum/OrtakFatura/Ver1.0/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    public partial class SendingMailInfo {
        
        private ToMailAddress[] toField;
        
        private CCMailAddress[] ccField;
        
        private string subjectField;
        
        private string bodyAsHtmlField;

        /// <remarks/>
        public ToMailAddress[] To {
            get {
                return this.toField;
            }
            set {
                this.toField = value;
            }
        }
        
        /// <remarks/>
        public CCMailAddress[] CC {
            get {
                return this.ccField;
            }
            set {
                this.ccField = value;
            }
        }
        
        /// <remarks/>
        public string Subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
            }
        }
        
        /// <remarks/>
        public string BodyAsHtml {
            get {
                return this.bodyAsHtmlField;
            }
            set {
                this.bodyAsHtmlField = value;
            }
        }
    }

   
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.netle.com.tr/EDonusum/OrtakFatura/Ver1.0/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    public partial class InvoiceSendingMailInfo : SendingMailInfo {
        
        private System.Guid[] attachmentByUUIDField;
        
        /// <remarks/>
        public System.Guid[] AttachmentByUUID {
            get {
                return this.attachmentByUUIDField;
            }
            set {
                this.attachmentByUUIDField = value;
            }
        }
    }
}
