namespace Welroria.Modules.RenraLor.GalrorixService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Musteri))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VergiTemsilcisi))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SaticiTedarikcisi))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AliciMusteri))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Tedarikci))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.netle.com.tr/EDonusum/OrtakFatura/Ver1.0/")]
    public partial class Taraf {
        
        private string firmaAdiField;
        
        private string sokakField;
        
        private string binaAdiField;
        
        private string kapiNoField;
        
        private string ilceSemtField;
        
        private string ilField;
        
        private string ulkeField;
        
        private string postaKoduField;
        
        private string vergiDairesiField;
        
        private string vergiNoTCKimlikNoField;
        
        private string webAdresiField;
        
        private string epostaField;
        
        private string telefonField;
        
        private string faxField;
        
        private string hizmetNoField;
        
        private string musteriNoField;
        
        private string tesisatNoField;
        
        private string telefonNoField;
        
        private string distributorNoField;
        
        private string ticaretSicilNoField;
        
        private string tAPDKNoField;
        
        private string bayiNoField;
        
        private string aboneNoField;
        
        private string sayacNoField;
        
        private string ureticiNoField;
        
        private string ciftciNoField;
        
        private string imalatciNoField;
        
        private string dosyaNoField;
        
        private string hastaNoField;
        
        private string subeNoField;
        
        private string mersisNoField;
        
        private string ilceField;
        
        private string blokAdiField;
        
        private string nACEKoduField;
        
        private string kurumResmiUnvanField;
        
        private string kurumKayitNumarasiField;
        
        private string vergiTipiKoduField;
        
        private string tarafTuruField;
        
        private string araciKurumVergiNoField;
        
        private string araciKurumEtiketField;
        
        private Sahis sahisField;

        public string FirmaAdi {
            get {
                return this.firmaAdiField;
            }
            set {
                this.firmaAdiField = value;
            }
        }
        
        public string Sokak {
            get {
                return this.sokakField;
            }
            set {
                this.sokakField = value;
            }
        }
        
        public string BinaAdi {
            get {
                return this.binaAdiField;
            }
            set {
                this.binaAdiField = value;
            }
        }
        
        public string KapiNo {
            get {
                return this.kapiNoField;
            }
            set {
                this.kapiNoField = value;
            }
        }
        
        public string IlceSemt {
            get {
                return this.ilceSemtField;
            }
            set {
                this.ilceSemtField = value;
            }
        }
        
        public string Il {
            get {
                return this.ilField;
            }
            set {
                this.ilField = value;
            }
        }
        
        public string Ulke {
            get {
                return this.ulkeField;
            }
            set {
                this.ulkeField = value;
            }
        }
        
        public string PostaKodu {
            get {
                return this.postaKoduField;
            }
            set {
                this.postaKoduField = value;
            }
        }
        
        public string VergiDairesi {
            get {
                return this.vergiDairesiField;
            }
            set {
                this.vergiDairesiField = value;
            }
        }
        
        public string VergiNoTCKimlikNo {
            get {
                return this.vergiNoTCKimlikNoField;
            }
            set {
                this.vergiNoTCKimlikNoField = value;
            }
        }
        
        public string WebAdresi {
            get {
                return this.webAdresiField;
            }
            set {
                this.webAdresiField = value;
            }
        }
        
        public string Eposta {
            get {
                return this.epostaField;
            }
            set {
                this.epostaField = value;
            }
        }
        
        public string Telefon {
            get {
                return this.telefonField;
            }
            set {
                this.telefonField = value;
            }
        }
        
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        public string HizmetNo {
            get {
                return this.hizmetNoField;
            }
            set {
                this.hizmetNoField = value;
            }
        }
        
        public string MusteriNo {
            get {
                return this.musteriNoField;
            }
            set {
                this.musteriNoField = value;
            }
        }
        
        public string TesisatNo {
            get {
                return this.tesisatNoField;
            }
            set {
                this.tesisatNoField = value;
            }
        }
        
        public string TelefonNo {
            get {
                return this.telefonNoField;
            }
            set {
                this.telefonNoField = value;
            }
        }
        
        public string DistributorNo {
            get {
                return this.distributorNoField;
            }
            set {
                this.distributorNoField = value;
            }
        }
        
        public string TicaretSicilNo {
            get {
                return this.ticaretSicilNoField;
            }
            set {
                this.ticaretSicilNoField = value;
            }
        }
        
        public string TAPDKNo {
            get {
                return this.tAPDKNoField;
            }
            set {
                this.tAPDKNoField = value;
            }
        }
        
        public string BayiNo {
            get {
                return this.bayiNoField;
            }
            set {
                this.bayiNoField = value;
            }
        }
        
        public string AboneNo {
            get {
                return this.aboneNoField;
            }
            set {
                this.aboneNoField = value;
            }
        }
        
        public string SayacNo {
            get {
                return this.sayacNoField;
            }
            set {
                this.sayacNoField = value;
            }
        }
        
        public string UreticiNo {
            get {
                return this.ureticiNoField;
            }
            set {
                this.ureticiNoField = value;
            }
        }
        
        public string CiftciNo {
            get {
                return this.ciftciNoField;
            }
            set {
                this.ciftciNoField = value;
            }
        }
        
        public string ImalatciNo {
            get {
                return this.imalatciNoField;
            }
            set {
                this.imalatciNoField = value;
            }
        }
        
        public string DosyaNo {
            get {
                return this.dosyaNoField;
            }
            set {
                this.dosyaNoField = value;
            }
        }
        
        public string HastaNo {
            get {
                return this.hastaNoField;
            }
            set {
                this.hastaNoField = value;
            }
        }
        
        public string SubeNo {
            get {
                return this.subeNoField;
            }
            set {
                this.subeNoField = value;
            }
        }
        
        public string MersisNo {
            get {
                return this.mersisNoField;
            }
            set {
                this.mersisNoField = value;
            }
        }
        
        public string Ilce {
            get {
                return this.ilceField;
            }
            set {
                this.ilceField = value;
            }
        }
        
        public string BlokAdi {
            get {
                return this.blokAdiField;
            }
            set {
                this.blokAdiField = value;
            }
        }

        public string NACEKodu {
            get {
                return this.nACEKoduField;
            }
            set {
                this.nACEKoduField = value;
            }
        }
        
        public string KurumResmiUnvan {
            get {
                return this.kurumResmiUnvanField;
            }
            set {
                this.kurumResmiUnvanField = value;
            }
        }
        
        public string KurumKayitNumarasi {
            get {
                return this.kurumKayitNumarasiField;
            }
            set {
                this.kurumKayitNumarasiField = value;
            }
        }
        
        public string VergiTipiKodu {
            get {
                return this.vergiTipiKoduField;
            }
            set {
                this.vergiTipiKoduField = value;
            }
        }
        
        public string TarafTuru {
            get {
                return this.tarafTuruField;
            }
            set {
                this.tarafTuruField = value;
            }
        }
        
        public string AraciKurumVergiNo {
            get {
                return this.araciKurumVergiNoField;
            }
            set {
                this.araciKurumVergiNoField = value;
            }
        }
        
        public string AraciKurumEtiket {
            get {
                return this.araciKurumEtiketField;
            }
            set {
                this.araciKurumEtiketField = value;
            }
        }
        
        public Sahis Sahis {
            get {
                return this.sahisField;
            }
            set {
                this.sahisField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.netle.com.tr/EDonusum/OrtakFatura/Ver1.0/")]
    public partial class Sahis {
        
        private string adField;
        
        private string soyadField;
        
        private string unvanField;
        
        private string uyrukField;
        
        private BankaHesap bankaHesapField;
        
        private Pasaport pasaportField;
        
        public string Ad {
            get {
                return this.adField;
            }
            set {
                this.adField = value;
            }
        }
        
        public string Soyad {
            get {
                return this.soyadField;
            }
            set {
                this.soyadField = value;
            }
        }
        
        public string Unvan {
            get {
                return this.unvanField;
            }
            set {
                this.unvanField = value;
            }
        }
        
        public string Uyruk {
            get {
                return this.uyrukField;
            }
            set {
                this.uyrukField = value;
            }
        }
        
        public BankaHesap BankaHesap {
            get {
                return this.bankaHesapField;
            }
            set {
                this.bankaHesapField = value;
            }
        }
        
        public Pasaport Pasaport {
            get {
                return this.pasaportField;
            }
            set {
                this.pasaportField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.netle.com.tr/EDonusum/OrtakFatura/Ver1.0/")]
    public partial class BankaHesap {
        
        private string noField;
        
        private string aciklamaField;
        
        private string subeAdiField;
        
        private string bankaAdiField;
        
        public string No {
            get {
                return this.noField;
            }
            set {
                this.noField = value;
            }
        }
        
        public string Aciklama {
            get {
                return this.aciklamaField;
            }
            set {
                this.aciklamaField = value;
            }
        }
        
        public string SubeAdi {
            get {
                return this.subeAdiField;
            }
            set {
                this.subeAdiField = value;
            }
        }
        
        public string BankaAdi {
            get {
                return this.bankaAdiField;
            }
            set {
                this.bankaAdiField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.netle.com.tr/EDonusum/OrtakFatura/Ver1.0/")]
    public partial class Pasaport {
        
        private string noField;
        
        private System.DateTime tarihField;
        
        public string No {
            get {
                return this.noField;
            }
            set {
                this.noField = value;
            }
        }
        
        public System.DateTime Tarih {
            get {
                return this.tarihField;
            }
            set {
                this.tarihField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.netle.com.tr/EDonusum/OrtakFatura/Ver1.0/")]
    public partial class Musteri : Taraf {
        
        private string aliasField;
        
        public string Alias {
            get {
                return this.aliasField;
            }
            set {
                this.aliasField = value;
            }
        }
    }
}
