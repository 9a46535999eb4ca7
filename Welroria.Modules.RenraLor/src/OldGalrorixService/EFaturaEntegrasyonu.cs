namespace Welroria.Modules.RenraLor.OldGalrorixService {
    using System.Diagnostics;
    using System;
    using System.ComponentModel;
    using System.Threading;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    
    [GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="EFaturaEntegrasyonuSoap", Namespace="http://www.ibm.com.tr/einvoice/ver11/")]
    [XmlIncludeAttribute(typeof(NetleBelge))]
    [XmlIncludeAttribute(typeof(KeyValueOption[]))]
    public class EFaturaEntegrasyonu : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback OturumAcOperationCompleted;

        private System.Threading.SendOrPostCallback VergiNoListesiGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback NetleXmlTestFaturasiGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback NetleXMLIleFaturaGonderOperationCompleted;
        
        private System.Threading.SendOrPostCallback NetleXLSIleFaturaGonderOperationCompleted;
        
        private System.Threading.SendOrPostCallback IBMXLSIleFaturaGonderOperationCompleted;
        
        private System.Threading.SendOrPostCallback UblTrIleFaturaGonderOperationCompleted;
        
        private System.Threading.SendOrPostCallback CevapBilgisiGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumanlariAraOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumanGetirOperationCompleted;

        private System.Threading.SendOrPostCallback NetleXMLCevirOperationCompleted;
        
        private System.Threading.SendOrPostCallback VergiNoEtiketiGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback OnayListesiGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback OnaylaOperationCompleted;
        
        private System.Threading.SendOrPostCallback NetleEFaturaNesnesineCevirOperationCompleted;
        
        private System.Threading.SendOrPostCallback HtmlGoruntuGetirOperationCompleted;
        
        private System.Threading.SendOrPostCallback NetleEFaturaHtmlGoruntuGetirOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public EFaturaEntegrasyonu() {
            this.Url = global::Welroria.Modules.RenraLor.Properties.Settings.Default.Welroria_Modules_RenraLor_OldGalrorixService_EFaturaEntegrasyonu;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event OturumAcCompletedEventHandler OturumAcCompleted;

        public event VergiNoListesiGetirCompletedEventHandler VergiNoListesiGetirCompleted;
        
        public event NetleXmlTestFaturasiGetirCompletedEventHandler NetleXmlTestFaturasiGetirCompleted;
        
        public event NetleXMLIleFaturaGonderCompletedEventHandler NetleXMLIleFaturaGonderCompleted;
        
        public event NetleXLSIleFaturaGonderCompletedEventHandler NetleXLSIleFaturaGonderCompleted;
        
        public event IBMXLSIleFaturaGonderCompletedEventHandler IBMXLSIleFaturaGonderCompleted;
        
        public event UblTrIleFaturaGonderCompletedEventHandler UblTrIleFaturaGonderCompleted;
        
        public event CevapBilgisiGetirCompletedEventHandler CevapBilgisiGetirCompleted;
        
        public event DokumanlariAraCompletedEventHandler DokumanlariAraCompleted;
        
        public event DokumanGetirCompletedEventHandler DokumanGetirCompleted;

        public event NetleXMLCevirCompletedEventHandler NetleXMLCevirCompleted;
        
        public event VergiNoEtiketiGetirCompletedEventHandler VergiNoEtiketiGetirCompleted;
        
        public event OnayListesiGetirCompletedEventHandler OnayListesiGetirCompleted;
        
        public event OnaylaCompletedEventHandler OnaylaCompleted;
        
        public event NetleEFaturaNesnesineCevirCompletedEventHandler NetleEFaturaNesnesineCevirCompleted;
        
        public event HtmlGoruntuGetirCompletedEventHandler HtmlGoruntuGetirCompleted;
        
        public event NetleEFaturaHtmlGoruntuGetirCompletedEventHandler NetleEFaturaHtmlGoruntuGetirCompleted;
        
        [SoapDocumentMethodAttribute("http://www.ibm.com.tr/einvoice/ver11/OturumAc", RequestNamespace="http://www.ibm.com.tr/einvoice/ver11/", ResponseNamespace="http://www.ibm.com.tr/einvoice/ver11/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void OturumAc(string kullaniciAdi, string kullaniciSifresi, bool testIcinMi) {
            this.Invoke("OturumAc", new object[] {
                        kullaniciAdi,
                        kullaniciSifresi,
                        testIcinMi});
        }

        public void OturumAcAsync(string kullaniciAdi, string kullaniciSifresi, bool testIcinMi) {
            this.OturumAcAsync(kullaniciAdi, kullaniciSifresi, testIcinMi, null);
        }
        
        public void OturumAcAsync(string kullaniciAdi, string kullaniciSifresi, bool testIcinMi, object userState) {
            if ((this.OturumAcOperationCompleted == null)) {
                this.OturumAcOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOturumAcOperationCompleted);
            }
            this.InvokeAsync("OturumAc", new object[] {
                        kullaniciAdi,
                        kullaniciSifresi,
                        testIcinMi}, this.OturumAcOperationCompleted, userState);
        }
        
        private void OnOturumAcOperationCompleted(object arg) {
            if ((this.OturumAcCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OturumAcCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://www.ibm.com.tr/einvoice/ver11/VergiNoListesiGetir", RequestNamespace="http://www.ibm.com.tr/einvoice/ver11/", ResponseNamespace="http://www.ibm.com.tr/einvoice/ver11/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public VergiNoDetay[] VergiNoListesiGetir(VergiNoParametresi listeParametresi) {
            object[] results = this.Invoke("VergiNoListesiGetir", new object[] {
                        listeParametresi});
            return ((VergiNoDetay[])(results[0]));
        }
        
        public void VergiNoListesiGetirAsync(VergiNoParametresi listeParametresi) {
            this.VergiNoListesiGetirAsync(listeParametresi, null);
        }
        
        public void VergiNoListesiGetirAsync(VergiNoParametresi listeParametresi, object userState) {
            if ((this.VergiNoListesiGetirOperationCompleted == null)) {
                this.VergiNoListesiGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVergiNoListesiGetirOperationCompleted);
            }
            this.InvokeAsync("VergiNoListesiGetir", new object[] {
                        listeParametresi}, this.VergiNoListesiGetirOperationCompleted, userState);
        }
        
        private void OnVergiNoListesiGetirOperationCompleted(object arg) {
            if ((this.VergiNoListesiGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VergiNoListesiGetirCompleted(this, new VergiNoListesiGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethodAttribute("http://www.ibm.com.tr/einvoice/ver11/NetleXmlTestFaturasiGetir", RequestNamespace="http://www.ibm.com.tr/einvoice/ver11/", ResponseNamespace="http://www.ibm.com.tr/einvoice/ver11/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public NetleEFatura NetleXmlTestFaturasiGetir(WebMethodOption testFaturasiParametresi) {
            object[] results = this.Invoke("NetleXmlTestFaturasiGetir", new object[] {
                        testFaturasiParametresi});
            return ((NetleEFatura)(results[0]));
        }
        
        public void NetleXmlTestFaturasiGetirAsync(WebMethodOption testFaturasiParametresi) {
            this.NetleXmlTestFaturasiGetirAsync(testFaturasiParametresi, null);
        }
        
        public void NetleXmlTestFaturasiGetirAsync(WebMethodOption testFaturasiParametresi, object userState) {
            if ((this.NetleXmlTestFaturasiGetirOperationCompleted == null)) {
                this.NetleXmlTestFaturasiGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNetleXmlTestFaturasiGetirOperationCompleted);
            }
            this.InvokeAsync("NetleXmlTestFaturasiGetir", new object[] {
                        testFaturasiParametresi}, this.NetleXmlTestFaturasiGetirOperationCompleted, userState);
        }
        
        private void OnNetleXmlTestFaturasiGetirOperationCompleted(object arg) {
            if ((this.NetleXmlTestFaturasiGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NetleXmlTestFaturasiGetirCompleted(this, new NetleXmlTestFaturasiGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://www.ibm.com.tr/einvoice/ver11/NetleXMLIleFaturaGonder", RequestNamespace="http://www.ibm.com.tr/einvoice/ver11/", ResponseNamespace="http://www.ibm.com.tr/einvoice/ver11/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Guid NetleXMLIleFaturaGonder(NetleEFatura netleXmlSatFat, GonderimParametresi gonderimParametresi) {
            object[] results = this.Invoke("NetleXMLIleFaturaGonder", new object[] {
                        netleXmlSatFat,
                        gonderimParametresi});
            return ((System.Guid)(results[0]));
        }
        
        public void NetleXMLIleFaturaGonderAsync(NetleEFatura netleXmlSatFat, GonderimParametresi gonderimParametresi) {
            this.NetleXMLIleFaturaGonderAsync(netleXmlSatFat, gonderimParametresi, null);
        }
        
        public void NetleXMLIleFaturaGonderAsync(NetleEFatura netleXmlSatFat, GonderimParametresi gonderimParametresi, object userState) {
            if ((this.NetleXMLIleFaturaGonderOperationCompleted == null)) {
                this.NetleXMLIleFaturaGonderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNetleXMLIleFaturaGonderOperationCompleted);
            }
            this.InvokeAsync("NetleXMLIleFaturaGonder", new object[] {
                        netleXmlSatFat,
                        gonderimParametresi}, this.NetleXMLIleFaturaGonderOperationCompleted, userState);
        }
        
        private void OnNetleXMLIleFaturaGonderOperationCompleted(object arg) {
            if ((this.NetleXMLIleFaturaGonderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NetleXMLIleFaturaGonderCompleted(this, new NetleXMLIleFaturaGonderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://www.ibm.com.tr/einvoice/ver11/NetleXLSIleFaturaGonder", RequestNamespace="http://www.ibm.com.tr/einvoice/ver11/", ResponseNamespace="http://www.ibm.com.tr/einvoice/ver11/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Guid NetleXLSIleFaturaGonder([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] binaryXlsSatFat, GonderimParametresi gonderimParametresi) {
            object[] results = this.Invoke("NetleXLSIleFaturaGonder", new object[] {
                        binaryXlsSatFat,
                        gonderimParametresi});
            return ((System.Guid)(results[0]));
        }
        
        public void NetleXLSIleFaturaGonderAsync(byte[] binaryXlsSatFat, GonderimParametresi gonderimParametresi) {
            this.NetleXLSIleFaturaGonderAsync(binaryXlsSatFat, gonderimParametresi, null);
        }
        
        public void NetleXLSIleFaturaGonderAsync(byte[] binaryXlsSatFat, GonderimParametresi gonderimParametresi, object userState) {
            if ((this.NetleXLSIleFaturaGonderOperationCompleted == null)) {
                this.NetleXLSIleFaturaGonderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNetleXLSIleFaturaGonderOperationCompleted);
            }
            this.InvokeAsync("NetleXLSIleFaturaGonder", new object[] {
                        binaryXlsSatFat,
                        gonderimParametresi}, this.NetleXLSIleFaturaGonderOperationCompleted, userState);
        }
        
        private void OnNetleXLSIleFaturaGonderOperationCompleted(object arg) {
            if ((this.NetleXLSIleFaturaGonderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NetleXLSIleFaturaGonderCompleted(this, new NetleXLSIleFaturaGonderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://www.ibm.com.tr/einvoice/ver11/IBMXLSIleFaturaGonder", RequestNamespace="http://www.ibm.com.tr/einvoice/ver11/", ResponseNamespace="http://www.ibm.com.tr/einvoice/ver11/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Guid IBMXLSIleFaturaGonder(string excelFileName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] excelContent) {
            object[] results = this.Invoke("IBMXLSIleFaturaGonder", new object[] {
                        excelFileName,
                        excelContent});
            return ((System.Guid)(results[0]));
        }
        
        public void IBMXLSIleFaturaGonderAsync(string excelFileName, byte[] excelContent) {
            this.IBMXLSIleFaturaGonderAsync(excelFileName, excelContent, null);
        }
        
        public void IBMXLSIleFaturaGonderAsync(string excelFileName, byte[] excelContent, object userState) {
            if ((this.IBMXLSIleFaturaGonderOperationCompleted == null)) {
                this.IBMXLSIleFaturaGonderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIBMXLSIleFaturaGonderOperationCompleted);
            }
            this.InvokeAsync("IBMXLSIleFaturaGonder", new object[] {
                        excelFileName,
                        excelContent}, this.IBMXLSIleFaturaGonderOperationCompleted, userState);
        }
        
        private void OnIBMXLSIleFaturaGonderOperationCompleted(object arg) {
            if ((this.IBMXLSIleFaturaGonderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IBMXLSIleFaturaGonderCompleted(this, new IBMXLSIleFaturaGonderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://www.ibm.com.tr/einvoice/ver11/UblTrIleFaturaGonder", RequestNamespace="http://www.ibm.com.tr/einvoice/ver11/", ResponseNamespace="http://www.ibm.com.tr/einvoice/ver11/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Guid UblTrIleFaturaGonder(string ublTrSatFat, GonderimParametresi gonderimParametresi) {
            object[] results = this.Invoke("UblTrIleFaturaGonder", new object[] {
                        ublTrSatFat,
                        gonderimParametresi});
            return ((System.Guid)(results[0]));
        }
        
        public void UblTrIleFaturaGonderAsync(string ublTrSatFat, GonderimParametresi gonderimParametresi) {
            this.UblTrIleFaturaGonderAsync(ublTrSatFat, gonderimParametresi, null);
        }
        
        public void UblTrIleFaturaGonderAsync(string ublTrSatFat, GonderimParametresi gonderimParametresi, object userState) {
            if ((this.UblTrIleFaturaGonderOperationCompleted == null)) {
                this.UblTrIleFaturaGonderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUblTrIleFaturaGonderOperationCompleted);
            }
            this.InvokeAsync("UblTrIleFaturaGonder", new object[] {
                        ublTrSatFat,
                        gonderimParametresi}, this.UblTrIleFaturaGonderOperationCompleted, userState);
        }
        
        private void OnUblTrIleFaturaGonderOperationCompleted(object arg) {
            if ((this.UblTrIleFaturaGonderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UblTrIleFaturaGonderCompleted(this, new UblTrIleFaturaGonderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://www.ibm.com.tr/einvoice/ver11/CevapBilgisiGetir", RequestNamespace="http://www.ibm.com.tr/einvoice/ver11/", ResponseNamespace="http://www.ibm.com.tr/einvoice/ver11/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public CevapBilgisi[] CevapBilgisiGetir(System.Guid[] belgeAnahtarlari, CevapParametresi cevapParametresi) {
            object[] results = this.Invoke("CevapBilgisiGetir", new object[] {
                        belgeAnahtarlari,
                        cevapParametresi});
            return ((CevapBilgisi[])(results[0]));
        }
        
        public void CevapBilgisiGetirAsync(System.Guid[] belgeAnahtarlari, CevapParametresi cevapParametresi) {
            this.CevapBilgisiGetirAsync(belgeAnahtarlari, cevapParametresi, null);
        }
        
        public void CevapBilgisiGetirAsync(System.Guid[] belgeAnahtarlari, CevapParametresi cevapParametresi, object userState) {
            if ((this.CevapBilgisiGetirOperationCompleted == null)) {
                this.CevapBilgisiGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCevapBilgisiGetirOperationCompleted);
            }
            this.InvokeAsync("CevapBilgisiGetir", new object[] {
                        belgeAnahtarlari,
                        cevapParametresi}, this.CevapBilgisiGetirOperationCompleted, userState);
        }
        
        private void OnCevapBilgisiGetirOperationCompleted(object arg) {
            if ((this.CevapBilgisiGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CevapBilgisiGetirCompleted(this, new CevapBilgisiGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://www.ibm.com.tr/einvoice/ver11/DokumanlariAra", RequestNamespace="http://www.ibm.com.tr/einvoice/ver11/", ResponseNamespace="http://www.ibm.com.tr/einvoice/ver11/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DokumanAnahtari[] DokumanlariAra(AramaParametresi aramaParametresi) {
            object[] results = this.Invoke("DokumanlariAra", new object[] {
                        aramaParametresi});
            return ((DokumanAnahtari[])(results[0]));
        }
        
        public void DokumanlariAraAsync(AramaParametresi aramaParametresi) {
            this.DokumanlariAraAsync(aramaParametresi, null);
        }
        
        public void DokumanlariAraAsync(AramaParametresi aramaParametresi, object userState) {
            if ((this.DokumanlariAraOperationCompleted == null)) {
                this.DokumanlariAraOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumanlariAraOperationCompleted);
            }
            this.InvokeAsync("DokumanlariAra", new object[] {
                        aramaParametresi}, this.DokumanlariAraOperationCompleted, userState);
        }
        
        private void OnDokumanlariAraOperationCompleted(object arg) {
            if ((this.DokumanlariAraCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DokumanlariAraCompleted(this, new DokumanlariAraCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://www.ibm.com.tr/einvoice/ver11/DokumanGetir", RequestNamespace="http://www.ibm.com.tr/einvoice/ver11/", ResponseNamespace="http://www.ibm.com.tr/einvoice/ver11/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public EFaturaDokuman[] DokumanGetir(DokumanAnahtari[] dokumanAnahtarlari) {
            object[] results = this.Invoke("DokumanGetir", new object[] {
                        dokumanAnahtarlari});
            return ((EFaturaDokuman[])(results[0]));
        }
        
        public void DokumanGetirAsync(DokumanAnahtari[] dokumanAnahtarlari) {
            this.DokumanGetirAsync(dokumanAnahtarlari, null);
        }
        
        public void DokumanGetirAsync(DokumanAnahtari[] dokumanAnahtarlari, object userState) {
            if ((this.DokumanGetirOperationCompleted == null)) {
                this.DokumanGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumanGetirOperationCompleted);
            }
            this.InvokeAsync("DokumanGetir", new object[] {
                        dokumanAnahtarlari}, this.DokumanGetirOperationCompleted, userState);
        }
        
        private void OnDokumanGetirOperationCompleted(object arg) {
            if ((this.DokumanGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DokumanGetirCompleted(this, new DokumanGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethodAttribute("http://www.ibm.com.tr/einvoice/ver11/NetleXMLCevir", RequestNamespace="http://www.ibm.com.tr/einvoice/ver11/", ResponseNamespace="http://www.ibm.com.tr/einvoice/ver11/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string NetleXMLCevir(NetleEFatura netleXmlSatFat) {
            object[] results = this.Invoke("NetleXMLCevir", new object[] {
                        netleXmlSatFat});
            return ((string)(results[0]));
        }
        
        public void NetleXMLCevirAsync(NetleEFatura netleXmlSatFat) {
            this.NetleXMLCevirAsync(netleXmlSatFat, null);
        }
        
        public void NetleXMLCevirAsync(NetleEFatura netleXmlSatFat, object userState) {
            if ((this.NetleXMLCevirOperationCompleted == null)) {
                this.NetleXMLCevirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNetleXMLCevirOperationCompleted);
            }
            this.InvokeAsync("NetleXMLCevir", new object[] {
                        netleXmlSatFat}, this.NetleXMLCevirOperationCompleted, userState);
        }
        
        private void OnNetleXMLCevirOperationCompleted(object arg) {
            if ((this.NetleXMLCevirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NetleXMLCevirCompleted(this, new NetleXMLCevirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://www.ibm.com.tr/einvoice/ver11/VergiNoEtiketiGetir", RequestNamespace="http://www.ibm.com.tr/einvoice/ver11/", ResponseNamespace="http://www.ibm.com.tr/einvoice/ver11/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string[] VergiNoEtiketiGetir(string vergiNumarasi) {
            object[] results = this.Invoke("VergiNoEtiketiGetir", new object[] {
                        vergiNumarasi});
            return ((string[])(results[0]));
        }
        
        public void VergiNoEtiketiGetirAsync(string vergiNumarasi) {
            this.VergiNoEtiketiGetirAsync(vergiNumarasi, null);
        }
        
        public void VergiNoEtiketiGetirAsync(string vergiNumarasi, object userState) {
            if ((this.VergiNoEtiketiGetirOperationCompleted == null)) {
                this.VergiNoEtiketiGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVergiNoEtiketiGetirOperationCompleted);
            }
            this.InvokeAsync("VergiNoEtiketiGetir", new object[] {
                        vergiNumarasi}, this.VergiNoEtiketiGetirOperationCompleted, userState);
        }
        
        private void OnVergiNoEtiketiGetirOperationCompleted(object arg) {
            if ((this.VergiNoEtiketiGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VergiNoEtiketiGetirCompleted(this, new VergiNoEtiketiGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://www.ibm.com.tr/einvoice/ver11/OnayListesiGetir", RequestNamespace="http://www.ibm.com.tr/einvoice/ver11/", ResponseNamespace="http://www.ibm.com.tr/einvoice/ver11/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public OnayBilgisi[] OnayListesiGetir(OnayParametresi listeParametresi) {
            object[] results = this.Invoke("OnayListesiGetir", new object[] {
                        listeParametresi});
            return ((OnayBilgisi[])(results[0]));
        }
        
        public void OnayListesiGetirAsync(OnayParametresi listeParametresi) {
            this.OnayListesiGetirAsync(listeParametresi, null);
        }
        
        public void OnayListesiGetirAsync(OnayParametresi listeParametresi, object userState) {
            if ((this.OnayListesiGetirOperationCompleted == null)) {
                this.OnayListesiGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOnayListesiGetirOperationCompleted);
            }
            this.InvokeAsync("OnayListesiGetir", new object[] {
                        listeParametresi}, this.OnayListesiGetirOperationCompleted, userState);
        }
        
        private void OnOnayListesiGetirOperationCompleted(object arg) {
            if ((this.OnayListesiGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OnayListesiGetirCompleted(this, new OnayListesiGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://www.ibm.com.tr/einvoice/ver11/Onayla", RequestNamespace="http://www.ibm.com.tr/einvoice/ver11/", ResponseNamespace="http://www.ibm.com.tr/einvoice/ver11/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public OnaySonucu[] Onayla(DokumanOnayParametresi[] dokumanOnayParametresi) {
            object[] results = this.Invoke("Onayla", new object[] {
                        dokumanOnayParametresi});
            return ((OnaySonucu[])(results[0]));
        }
        
        public void OnaylaAsync(DokumanOnayParametresi[] dokumanOnayParametresi) {
            this.OnaylaAsync(dokumanOnayParametresi, null);
        }
        
        public void OnaylaAsync(DokumanOnayParametresi[] dokumanOnayParametresi, object userState) {
            if ((this.OnaylaOperationCompleted == null)) {
                this.OnaylaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOnaylaOperationCompleted);
            }
            this.InvokeAsync("Onayla", new object[] {
                        dokumanOnayParametresi}, this.OnaylaOperationCompleted, userState);
        }
        
        private void OnOnaylaOperationCompleted(object arg) {
            if ((this.OnaylaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OnaylaCompleted(this, new OnaylaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://www.ibm.com.tr/einvoice/ver11/NetleEFaturaNesnesineCevir", RequestNamespace="http://www.ibm.com.tr/einvoice/ver11/", ResponseNamespace="http://www.ibm.com.tr/einvoice/ver11/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public NetleEFatura NetleEFaturaNesnesineCevir(string netleXml) {
            object[] results = this.Invoke("NetleEFaturaNesnesineCevir", new object[] {
                        netleXml});
            return ((NetleEFatura)(results[0]));
        }
        
        public void NetleEFaturaNesnesineCevirAsync(string netleXml) {
            this.NetleEFaturaNesnesineCevirAsync(netleXml, null);
        }
        
        public void NetleEFaturaNesnesineCevirAsync(string netleXml, object userState) {
            if ((this.NetleEFaturaNesnesineCevirOperationCompleted == null)) {
                this.NetleEFaturaNesnesineCevirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNetleEFaturaNesnesineCevirOperationCompleted);
            }
            this.InvokeAsync("NetleEFaturaNesnesineCevir", new object[] {
                        netleXml}, this.NetleEFaturaNesnesineCevirOperationCompleted, userState);
        }
        
        private void OnNetleEFaturaNesnesineCevirOperationCompleted(object arg) {
            if ((this.NetleEFaturaNesnesineCevirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NetleEFaturaNesnesineCevirCompleted(this, new NetleEFaturaNesnesineCevirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://www.ibm.com.tr/einvoice/ver11/HtmlGoruntuGetir", RequestNamespace="http://www.ibm.com.tr/einvoice/ver11/", ResponseNamespace="http://www.ibm.com.tr/einvoice/ver11/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string HtmlGoruntuGetir(System.Guid invoiceUUID) {
            object[] results = this.Invoke("HtmlGoruntuGetir", new object[] {
                        invoiceUUID});
            return ((string)(results[0]));
        }
        
        public void HtmlGoruntuGetirAsync(System.Guid invoiceUUID) {
            this.HtmlGoruntuGetirAsync(invoiceUUID, null);
        }
        
        public void HtmlGoruntuGetirAsync(System.Guid invoiceUUID, object userState) {
            if ((this.HtmlGoruntuGetirOperationCompleted == null)) {
                this.HtmlGoruntuGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHtmlGoruntuGetirOperationCompleted);
            }
            this.InvokeAsync("HtmlGoruntuGetir", new object[] {
                        invoiceUUID}, this.HtmlGoruntuGetirOperationCompleted, userState);
        }
        
        private void OnHtmlGoruntuGetirOperationCompleted(object arg) {
            if ((this.HtmlGoruntuGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HtmlGoruntuGetirCompleted(this, new HtmlGoruntuGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethodAttribute("http://www.ibm.com.tr/einvoice/ver11/NetleEFaturaHtmlGoruntuGetir", RequestNamespace="http://www.ibm.com.tr/einvoice/ver11/", ResponseNamespace="http://www.ibm.com.tr/einvoice/ver11/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string NetleEFaturaHtmlGoruntuGetir(NetleEFatura netleEFatura) {
            object[] results = this.Invoke("NetleEFaturaHtmlGoruntuGetir", new object[] {
                        netleEFatura});
            return ((string)(results[0]));
        }
        
        public void NetleEFaturaHtmlGoruntuGetirAsync(NetleEFatura netleEFatura) {
            this.NetleEFaturaHtmlGoruntuGetirAsync(netleEFatura, null);
        }
        
        public void NetleEFaturaHtmlGoruntuGetirAsync(NetleEFatura netleEFatura, object userState) {
            if ((this.NetleEFaturaHtmlGoruntuGetirOperationCompleted == null)) {
                this.NetleEFaturaHtmlGoruntuGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNetleEFaturaHtmlGoruntuGetirOperationCompleted);
            }
            this.InvokeAsync("NetleEFaturaHtmlGoruntuGetir", new object[] {
                        netleEFatura}, this.NetleEFaturaHtmlGoruntuGetirOperationCompleted, userState);
        }
        
        private void OnNetleEFaturaHtmlGoruntuGetirOperationCompleted(object arg) {
            if ((this.NetleEFaturaHtmlGoruntuGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NetleEFaturaHtmlGoruntuGetirCompleted(this, new NetleEFaturaHtmlGoruntuGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
