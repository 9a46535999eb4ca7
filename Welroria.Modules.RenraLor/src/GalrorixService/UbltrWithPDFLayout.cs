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
    public partial class UbltrWithPDFLayout {
        
        private string ubltrXMLField;
        
        private byte[] pDFContentField;
        
        private int pDFLargestEdgeLengthField;
        
        /// <remarks/>
        public string UbltrXML {
            get {
                return this.ubltrXMLField;
            }
            set {
                this.ubltrXMLField = value;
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
        
        /// <remarks/>
        public int PDFLargestEdgeLength {
            get {
                return this.pDFLargestEdgeLengthField;
            }
            set {
                this.pDFLargestEdgeLengthField = value;
            }
        }
    }
}
