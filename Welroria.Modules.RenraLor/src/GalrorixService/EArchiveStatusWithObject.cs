namespace Welroria.Modules.RenraLor.GalrorixService {
    using System.CodeDom.Compiler;
    using System;

   
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.netle.com.tr/EDonusum/OrtakFatura/Ver1.0/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    public partial class EArchiveStatusWithObject {
        
        private NetleEFatura netleFaturaObjField;
        
        private EArchiveStatus statusField;
        
        private string signedXmlField;
        
        /// <remarks/>
        public NetleEFatura NetleFaturaObj {
            get {
                return this.netleFaturaObjField;
            }
            set {
                this.netleFaturaObjField = value;
            }
        }
        
        /// <remarks/>
        public EArchiveStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public string SignedXml {
            get {
                return this.signedXmlField;
            }
            set {
                this.signedXmlField = value;
            }
        }
    }
}
