using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace Welroria.Modules.RenraLor.GalrorixService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NetleEFatura))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NetleEArsiv))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NetleEIhracat))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NetleEIrsaliye))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NetleEIrsaliyeYanit))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NetleESerbestMeslekMakbuzu))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NetleEMustahsil))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NetleEGiderPusulasi))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.netle.com.tr/EDonusum/OrtakFatura/Ver1.0/")]
    public abstract partial class NetleBelge {
        private string gUIDField;
        
        private string noField;
        
        private string eRPFatNoField;
        
        private string barkodUrlField;
        
        private string aciklamaField;
        
        private System.DateTime duzenlenmeTarihiField;
        
        private NetleEFaturaType tipField;
        
        private NetleEFaturaSenaryoType senaryoField;
        
        private string siparisNoField;
        
        private System.DateTime siparisTarihiField;
        
        private bool siparisTarihiFieldSpecified;
        
        private string irsaliyeNoField;
        
        private System.DateTime irsaliyeTarihiField;
        
        private bool irsaliyeTarihiFieldSpecified;
        
        private double toplamTutarField;
        
        private double odenecekToplamTutarField;
        
        private string dovizTipiField;
        
        private double iskontoTutariField;
        
        private double vergilendirilecekToplamTutarField;
        
        private double yuvarlamaTutariField;
        
        private string vergiMuafiyetNedeniField;
        
        private string kDVMuafiyetNedeniField;
        
        private double kDVTutariField;
        
        private string kKDFKesintiMuafiyetNedeniField;
        
        private double kKDFKesintiTutariField;
        
        private string petrolDogalgazOTVMuafiyetNedeniField;
        
        private double petrolDogalgazOTVTutariField;
        
        private string dayanikliTuketimOTVMuafiyetNedeniField;
        
        private double dayanikliTuketimOTVTutariField;
        
        private string alkolluIcecekOTVMuafiyetNedeniField;
        
        private double alkolluIcecekOTVTutariField;
        
        private string tutunMamulleriOTVMuafiyetNedeniField;
        
        private double tutunMamulleriOTVTutariField;
        
        private string kolaliGazozOTVMuafiyetNedeniField;
        
        private double kolaliGazozOTVTutariField;
        
        private string dVMuafiyetNedeniField;
        
        private double dVTutariField;
        
        private string dVKanun5035MuafiyetNedeniField;
        
        private double dVKanun5035TutariField;
        
        private string oIVMuafiyetNedeniField;
        
        private double oIVTutariField;
        
        private string oIVKanun5035MuafiyetNedeniField;
        
        private double oIVKanun5035TutariField;
        
        private string kDVTevkifatMuafiyetNedeniField;
        
        private double kDVTevkifatTutariField;
        
        private string bSMVMuafiyetNedeniField;
        
        private double bSMVTutariField;
        
        private string motorluTasitlarOTVMuafiyetNedeniField;
        
        private double motorluTasitlarOTVTutariField;
        
        private string borsaTescilUcretMuafiyetNedeniField;
        
        private double borsaTescilUcretTutariField;
        
        private string enerjiFonuMuafiyetNedeniField;
        
        private double enerjiFonuTutariField;
        
        private string belediyeTuketimVergisiMuafiyetNedeniField;
        
        private double belediyeTuketimVergisiTutariField;
        
        private string tRTPayiMuafiyetNedeniField;
        
        private double tRTPayiTutariField;
        
        private string elektrikTuketimVergisiMuafiyetNedeniField;
        
        private double elektrikTuketimVergisiTutariField;
        
        private string stopajMuafiyetNedeniField;
        
        private double stopajTutariField;
        
        private string telsizKullanimAylikTaksitMuafiyetNedeniField;
        
        private double telsizKullanimAylikTaksitTutariField;
        
        private string telsizRuhsatUcretiMuafiyetNedeniField;
        
        private double telsizRuhsatUcretiTutariField;
        
        private string cevreTemizlikVergisiMuafiyetNedeniField;
        
        private double cevreTemizlikVergisiTutariField;
        
        private string xsltPathField;
        
        private string toplamTutarDovizTipiField;
        
        private double toplamTutarDovizKuruField;
        
        private string odemeDovizTipiField;
        
        private double odemeDovizKuruField;
        
        private Tedarikci tedarikciField;
        
        private Musteri musteriField;
        
        private FaturaKalemi[] faturaKalemleriField;
        
        private Vergi[] vergilerField;
        
        private EkSaha[] ekSahalarField;
        
        private string[] ekAciklamalarField;
        
        private double artirimTutariField;
        
        private double vergilerDahilTutarField;
        
        private double vergilerHaricTutarField;
        
        private Irsaliye[] irsaliyelerField;
        
        private double kDVMatrahiField;
        
        private double kKDFKesintiMatrahiField;
        
        private double petrolDogalgazOTVMatrahiField;
        
        private double dayanikliTuketimOTVMatrahiField;
        
        private double alkolluIcecekOTVMatrahiField;
        
        private double tutunMamulleriOTVMatrahiField;
        
        private double kolaliGazozOTVMatrahiField;
        
        private double dVMatrahiField;
        
        private double dVKanun5035MatrahiField;
        
        private double oIVMatrahiField;
        
        private double oIVKanun5035MatrahiField;
        
        private double kDVTevkifatMatrahiField;
        
        private double bSMVMatrahiField;
        
        private double motorluTasitlarOTVMatrahiField;
        
        private double borsaTescilUcretMatrahiField;
        
        private double enerjiFonuMatrahiField;
        
        private double belediyeTuketimVergisiMatrahiField;
        
        private double tRTPayiMatrahiField;
        
        private double elektrikTuketimVergisiMatrahiField;
        
        private double stopajMatrahiField;
        
        private double telsizKullanimAylikTaksitMatrahiField;
        
        private double telsizRuhsatUcretiMatrahiField;
        
        private double cevreTemizlikVergisiMatrahiField;
        
        private VergiTemsilcisi vergiTemsilcisiField;
        
        private SaticiTedarikcisi saticiTedarikcisiField;
        
        private AliciMusteri aliciMusteriField;
        
        private string saticiSiparisNoField;
        
        private string siparisTuruKoduField;
        
        private OKCBilgiFisi[] oKCBilgiFisleriField;
        
        private KaynakDokumanTuru kaynakDokumanTuruField;
        
        private Gonderi gonderiField;
        
        private SevkIrsaliye sevkIrsaliyeField;
        
        private SGKOzelFaturaAlanlari sGKOzelFaturaAlanlariField;
        
        private GonderimTipi gonderimTipiField;
        
        /// <remarks/>
        public string GUID {
            get {
                return this.gUIDField;
            }
            set {
                this.gUIDField = value;
            }
        }
        
        /// <remarks/>
        public string No {
            get {
                return this.noField;
            }
            set {
                this.noField = value;
            }
        }
        
        /// <remarks/>
        public string ERPFatNo {
            get {
                return this.eRPFatNoField;
            }
            set {
                this.eRPFatNoField = value;
            }
        }
        
        /// <remarks/>
        public string BarkodUrl {
            get {
                return this.barkodUrlField;
            }
            set {
                this.barkodUrlField = value;
            }
        }
        
        /// <remarks/>
        public string Aciklama {
            get {
                return this.aciklamaField;
            }
            set {
                this.aciklamaField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DuzenlenmeTarihi {
            get {
                return this.duzenlenmeTarihiField;
            }
            set {
                this.duzenlenmeTarihiField = value;
            }
        }
        
        /// <remarks/>
        public NetleEFaturaType Tip {
            get {
                return this.tipField;
            }
            set {
                this.tipField = value;
            }
        }
        
        /// <remarks/>
        public NetleEFaturaSenaryoType Senaryo {
            get {
                return this.senaryoField;
            }
            set {
                this.senaryoField = value;
            }
        }
        
        /// <remarks/>
        public string SiparisNo {
            get {
                return this.siparisNoField;
            }
            set {
                this.siparisNoField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime SiparisTarihi {
            get {
                return this.siparisTarihiField;
            }
            set {
                this.siparisTarihiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SiparisTarihiSpecified {
            get {
                return this.siparisTarihiFieldSpecified;
            }
            set {
                this.siparisTarihiFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string IrsaliyeNo {
            get {
                return this.irsaliyeNoField;
            }
            set {
                this.irsaliyeNoField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime IrsaliyeTarihi {
            get {
                return this.irsaliyeTarihiField;
            }
            set {
                this.irsaliyeTarihiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IrsaliyeTarihiSpecified {
            get {
                return this.irsaliyeTarihiFieldSpecified;
            }
            set {
                this.irsaliyeTarihiFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double ToplamTutar {
            get {
                return this.toplamTutarField;
            }
            set {
                this.toplamTutarField = value;
            }
        }
        
        /// <remarks/>
        public double OdenecekToplamTutar {
            get {
                return this.odenecekToplamTutarField;
            }
            set {
                this.odenecekToplamTutarField = value;
            }
        }
        
        /// <remarks/>
        public string DovizTipi {
            get {
                return this.dovizTipiField;
            }
            set {
                this.dovizTipiField = value;
            }
        }
        
        /// <remarks/>
        public double IskontoTutari {
            get {
                return this.iskontoTutariField;
            }
            set {
                this.iskontoTutariField = value;
            }
        }
        
        /// <remarks/>
        public double VergilendirilecekToplamTutar {
            get {
                return this.vergilendirilecekToplamTutarField;
            }
            set {
                this.vergilendirilecekToplamTutarField = value;
            }
        }
        
        /// <remarks/>
        public double YuvarlamaTutari {
            get {
                return this.yuvarlamaTutariField;
            }
            set {
                this.yuvarlamaTutariField = value;
            }
        }
        
        /// <remarks/>
        public string VergiMuafiyetNedeni {
            get {
                return this.vergiMuafiyetNedeniField;
            }
            set {
                this.vergiMuafiyetNedeniField = value;
            }
        }
        
        /// <remarks/>
        public string KDVMuafiyetNedeni {
            get {
                return this.kDVMuafiyetNedeniField;
            }
            set {
                this.kDVMuafiyetNedeniField = value;
            }
        }
        
        /// <remarks/>
        public double KDVTutari {
            get {
                return this.kDVTutariField;
            }
            set {
                this.kDVTutariField = value;
            }
        }
        
        /// <remarks/>
        public string KKDFKesintiMuafiyetNedeni {
            get {
                return this.kKDFKesintiMuafiyetNedeniField;
            }
            set {
                this.kKDFKesintiMuafiyetNedeniField = value;
            }
        }
        
        /// <remarks/>
        public double KKDFKesintiTutari {
            get {
                return this.kKDFKesintiTutariField;
            }
            set {
                this.kKDFKesintiTutariField = value;
            }
        }
        
        /// <remarks/>
        public string PetrolDogalgazOTVMuafiyetNedeni {
            get {
                return this.petrolDogalgazOTVMuafiyetNedeniField;
            }
            set {
                this.petrolDogalgazOTVMuafiyetNedeniField = value;
            }
        }
        
        /// <remarks/>
        public double PetrolDogalgazOTVTutari {
            get {
                return this.petrolDogalgazOTVTutariField;
            }
            set {
                this.petrolDogalgazOTVTutariField = value;
            }
        }
        
        /// <remarks/>
        public string DayanikliTuketimOTVMuafiyetNedeni {
            get {
                return this.dayanikliTuketimOTVMuafiyetNedeniField;
            }
            set {
                this.dayanikliTuketimOTVMuafiyetNedeniField = value;
            }
        }
        
        /// <remarks/>
        public double DayanikliTuketimOTVTutari {
            get {
                return this.dayanikliTuketimOTVTutariField;
            }
            set {
                this.dayanikliTuketimOTVTutariField = value;
            }
        }
        
        /// <remarks/>
        public string AlkolluIcecekOTVMuafiyetNedeni {
            get {
                return this.alkolluIcecekOTVMuafiyetNedeniField;
            }
            set {
                this.alkolluIcecekOTVMuafiyetNedeniField = value;
            }
        }
        
        /// <remarks/>
        public double AlkolluIcecekOTVTutari {
            get {
                return this.alkolluIcecekOTVTutariField;
            }
            set {
                this.alkolluIcecekOTVTutariField = value;
            }
        }
        
        /// <remarks/>
        public string TutunMamulleriOTVMuafiyetNedeni {
            get {
                return this.tutunMamulleriOTVMuafiyetNedeniField;
            }
            set {
                this.tutunMamulleriOTVMuafiyetNedeniField = value;
            }
        }
        
        /// <remarks/>
        public double TutunMamulleriOTVTutari {
            get {
                return this.tutunMamulleriOTVTutariField;
            }
            set {
                this.tutunMamulleriOTVTutariField = value;
            }
        }
        
        /// <remarks/>
        public string KolaliGazozOTVMuafiyetNedeni {
            get {
                return this.kolaliGazozOTVMuafiyetNedeniField;
            }
            set {
                this.kolaliGazozOTVMuafiyetNedeniField = value;
            }
        }
        
        /// <remarks/>
        public double KolaliGazozOTVTutari {
            get {
                return this.kolaliGazozOTVTutariField;
            }
            set {
                this.kolaliGazozOTVTutariField = value;
            }
        }
        
        /// <remarks/>
        public string DVMuafiyetNedeni {
            get {
                return this.dVMuafiyetNedeniField;
            }
            set {
                this.dVMuafiyetNedeniField = value;
            }
        }
        
        /// <remarks/>
        public double DVTutari {
            get {
                return this.dVTutariField;
            }
            set {
                this.dVTutariField = value;
            }
        }
        
        /// <remarks/>
        public string DVKanun5035MuafiyetNedeni {
            get {
                return this.dVKanun5035MuafiyetNedeniField;
            }
            set {
                this.dVKanun5035MuafiyetNedeniField = value;
            }
        }
        
        /// <remarks/>
        public double DVKanun5035Tutari {
            get {
                return this.dVKanun5035TutariField;
            }
            set {
                this.dVKanun5035TutariField = value;
            }
        }
        
        /// <remarks/>
        public string OIVMuafiyetNedeni {
            get {
                return this.oIVMuafiyetNedeniField;
            }
            set {
                this.oIVMuafiyetNedeniField = value;
            }
        }
        
        /// <remarks/>
        public double OIVTutari {
            get {
                return this.oIVTutariField;
            }
            set {
                this.oIVTutariField = value;
            }
        }
        
        /// <remarks/>
        public string OIVKanun5035MuafiyetNedeni {
            get {
                return this.oIVKanun5035MuafiyetNedeniField;
            }
            set {
                this.oIVKanun5035MuafiyetNedeniField = value;
            }
        }
        
        /// <remarks/>
        public double OIVKanun5035Tutari {
            get {
                return this.oIVKanun5035TutariField;
            }
            set {
                this.oIVKanun5035TutariField = value;
            }
        }
        
        /// <remarks/>
        public string KDVTevkifatMuafiyetNedeni {
            get {
                return this.kDVTevkifatMuafiyetNedeniField;
            }
            set {
                this.kDVTevkifatMuafiyetNedeniField = value;
            }
        }
        
        /// <remarks/>
        public double KDVTevkifatTutari {
            get {
                return this.kDVTevkifatTutariField;
            }
            set {
                this.kDVTevkifatTutariField = value;
            }
        }
        
        /// <remarks/>
        public string BSMVMuafiyetNedeni {
            get {
                return this.bSMVMuafiyetNedeniField;
            }
            set {
                this.bSMVMuafiyetNedeniField = value;
            }
        }
        
        /// <remarks/>
        public double BSMVTutari {
            get {
                return this.bSMVTutariField;
            }
            set {
                this.bSMVTutariField = value;
            }
        }
        
        /// <remarks/>
        public string MotorluTasitlarOTVMuafiyetNedeni {
            get {
                return this.motorluTasitlarOTVMuafiyetNedeniField;
            }
            set {
                this.motorluTasitlarOTVMuafiyetNedeniField = value;
            }
        }
        
        /// <remarks/>
        public double MotorluTasitlarOTVTutari {
            get {
                return this.motorluTasitlarOTVTutariField;
            }
            set {
                this.motorluTasitlarOTVTutariField = value;
            }
        }
        
        /// <remarks/>
        public string BorsaTescilUcretMuafiyetNedeni {
            get {
                return this.borsaTescilUcretMuafiyetNedeniField;
            }
            set {
                this.borsaTescilUcretMuafiyetNedeniField = value;
            }
        }
        
        /// <remarks/>
        public double BorsaTescilUcretTutari {
            get {
                return this.borsaTescilUcretTutariField;
            }
            set {
                this.borsaTescilUcretTutariField = value;
            }
        }
        
        /// <remarks/>
        public string EnerjiFonuMuafiyetNedeni {
            get {
                return this.enerjiFonuMuafiyetNedeniField;
            }
            set {
                this.enerjiFonuMuafiyetNedeniField = value;
            }
        }
        
        /// <remarks/>
        public double EnerjiFonuTutari {
            get {
                return this.enerjiFonuTutariField;
            }
            set {
                this.enerjiFonuTutariField = value;
            }
        }
        
        /// <remarks/>
        public string BelediyeTuketimVergisiMuafiyetNedeni {
            get {
                return this.belediyeTuketimVergisiMuafiyetNedeniField;
            }
            set {
                this.belediyeTuketimVergisiMuafiyetNedeniField = value;
            }
        }
        
        /// <remarks/>
        public double BelediyeTuketimVergisiTutari {
            get {
                return this.belediyeTuketimVergisiTutariField;
            }
            set {
                this.belediyeTuketimVergisiTutariField = value;
            }
        }
        
        /// <remarks/>
        public string TRTPayiMuafiyetNedeni {
            get {
                return this.tRTPayiMuafiyetNedeniField;
            }
            set {
                this.tRTPayiMuafiyetNedeniField = value;
            }
        }
        
        /// <remarks/>
        public double TRTPayiTutari {
            get {
                return this.tRTPayiTutariField;
            }
            set {
                this.tRTPayiTutariField = value;
            }
        }
        
        /// <remarks/>
        public string ElektrikTuketimVergisiMuafiyetNedeni {
            get {
                return this.elektrikTuketimVergisiMuafiyetNedeniField;
            }
            set {
                this.elektrikTuketimVergisiMuafiyetNedeniField = value;
            }
        }
        
        /// <remarks/>
        public double ElektrikTuketimVergisiTutari {
            get {
                return this.elektrikTuketimVergisiTutariField;
            }
            set {
                this.elektrikTuketimVergisiTutariField = value;
            }
        }
        
        /// <remarks/>
        public string StopajMuafiyetNedeni {
            get {
                return this.stopajMuafiyetNedeniField;
            }
            set {
                this.stopajMuafiyetNedeniField = value;
            }
        }
        
        /// <remarks/>
        public double StopajTutari {
            get {
                return this.stopajTutariField;
            }
            set {
                this.stopajTutariField = value;
            }
        }
        
        /// <remarks/>
        public string TelsizKullanimAylikTaksitMuafiyetNedeni {
            get {
                return this.telsizKullanimAylikTaksitMuafiyetNedeniField;
            }
            set {
                this.telsizKullanimAylikTaksitMuafiyetNedeniField = value;
            }
        }
        
        /// <remarks/>
        public double TelsizKullanimAylikTaksitTutari {
            get {
                return this.telsizKullanimAylikTaksitTutariField;
            }
            set {
                this.telsizKullanimAylikTaksitTutariField = value;
            }
        }
        
        /// <remarks/>
        public string TelsizRuhsatUcretiMuafiyetNedeni {
            get {
                return this.telsizRuhsatUcretiMuafiyetNedeniField;
            }
            set {
                this.telsizRuhsatUcretiMuafiyetNedeniField = value;
            }
        }
        
        /// <remarks/>
        public double TelsizRuhsatUcretiTutari {
            get {
                return this.telsizRuhsatUcretiTutariField;
            }
            set {
                this.telsizRuhsatUcretiTutariField = value;
            }
        }
        
        /// <remarks/>
        public string CevreTemizlikVergisiMuafiyetNedeni {
            get {
                return this.cevreTemizlikVergisiMuafiyetNedeniField;
            }
            set {
                this.cevreTemizlikVergisiMuafiyetNedeniField = value;
            }
        }
        
        /// <remarks/>
        public double CevreTemizlikVergisiTutari {
            get {
                return this.cevreTemizlikVergisiTutariField;
            }
            set {
                this.cevreTemizlikVergisiTutariField = value;
            }
        }
        
        /// <remarks/>
        public string XsltPath {
            get {
                return this.xsltPathField;
            }
            set {
                this.xsltPathField = value;
            }
        }
        
        /// <remarks/>
        public string ToplamTutarDovizTipi {
            get {
                return this.toplamTutarDovizTipiField;
            }
            set {
                this.toplamTutarDovizTipiField = value;
            }
        }
        
        /// <remarks/>
        public double ToplamTutarDovizKuru {
            get {
                return this.toplamTutarDovizKuruField;
            }
            set {
                this.toplamTutarDovizKuruField = value;
            }
        }
        
        /// <remarks/>
        public string OdemeDovizTipi {
            get {
                return this.odemeDovizTipiField;
            }
            set {
                this.odemeDovizTipiField = value;
            }
        }
        
        /// <remarks/>
        public double OdemeDovizKuru {
            get {
                return this.odemeDovizKuruField;
            }
            set {
                this.odemeDovizKuruField = value;
            }
        }
        
        /// <remarks/>
        public Tedarikci Tedarikci {
            get {
                return this.tedarikciField;
            }
            set {
                this.tedarikciField = value;
            }
        }
        
        /// <remarks/>
        public Musteri Musteri {
            get {
                return this.musteriField;
            }
            set {
                this.musteriField = value;
            }
        }
        
        /// <remarks/>
        public FaturaKalemi[] FaturaKalemleri {
            get {
                return this.faturaKalemleriField;
            }
            set {
                this.faturaKalemleriField = value;
            }
        }
        
        /// <remarks/>
        public Vergi[] Vergiler {
            get {
                return this.vergilerField;
            }
            set {
                this.vergilerField = value;
            }
        }
        
        /// <remarks/>
        public EkSaha[] EkSahalar {
            get {
                return this.ekSahalarField;
            }
            set {
                this.ekSahalarField = value;
            }
        }
        
        /// <remarks/>
        public string[] EkAciklamalar {
            get {
                return this.ekAciklamalarField;
            }
            set {
                this.ekAciklamalarField = value;
            }
        }
        
        /// <remarks/>
        public double ArtirimTutari {
            get {
                return this.artirimTutariField;
            }
            set {
                this.artirimTutariField = value;
            }
        }
        
        /// <remarks/>
        public double VergilerDahilTutar {
            get {
                return this.vergilerDahilTutarField;
            }
            set {
                this.vergilerDahilTutarField = value;
            }
        }
        
        /// <remarks/>
        public double VergilerHaricTutar {
            get {
                return this.vergilerHaricTutarField;
            }
            set {
                this.vergilerHaricTutarField = value;
            }
        }
        
        /// <remarks/>
        public Irsaliye[] Irsaliyeler {
            get {
                return this.irsaliyelerField;
            }
            set {
                this.irsaliyelerField = value;
            }
        }
        
        /// <remarks/>
        public double KDVMatrahi {
            get {
                return this.kDVMatrahiField;
            }
            set {
                this.kDVMatrahiField = value;
            }
        }
        
        /// <remarks/>
        public double KKDFKesintiMatrahi {
            get {
                return this.kKDFKesintiMatrahiField;
            }
            set {
                this.kKDFKesintiMatrahiField = value;
            }
        }
        
        /// <remarks/>
        public double PetrolDogalgazOTVMatrahi {
            get {
                return this.petrolDogalgazOTVMatrahiField;
            }
            set {
                this.petrolDogalgazOTVMatrahiField = value;
            }
        }
        
        /// <remarks/>
        public double DayanikliTuketimOTVMatrahi {
            get {
                return this.dayanikliTuketimOTVMatrahiField;
            }
            set {
                this.dayanikliTuketimOTVMatrahiField = value;
            }
        }
        
        /// <remarks/>
        public double AlkolluIcecekOTVMatrahi {
            get {
                return this.alkolluIcecekOTVMatrahiField;
            }
            set {
                this.alkolluIcecekOTVMatrahiField = value;
            }
        }
        
        /// <remarks/>
        public double TutunMamulleriOTVMatrahi {
            get {
                return this.tutunMamulleriOTVMatrahiField;
            }
            set {
                this.tutunMamulleriOTVMatrahiField = value;
            }
        }
        
        /// <remarks/>
        public double KolaliGazozOTVMatrahi {
            get {
                return this.kolaliGazozOTVMatrahiField;
            }
            set {
                this.kolaliGazozOTVMatrahiField = value;
            }
        }
        
        /// <remarks/>
        public double DVMatrahi {
            get {
                return this.dVMatrahiField;
            }
            set {
                this.dVMatrahiField = value;
            }
        }
        
        /// <remarks/>
        public double DVKanun5035Matrahi {
            get {
                return this.dVKanun5035MatrahiField;
            }
            set {
                this.dVKanun5035MatrahiField = value;
            }
        }
        
        /// <remarks/>
        public double OIVMatrahi {
            get {
                return this.oIVMatrahiField;
            }
            set {
                this.oIVMatrahiField = value;
            }
        }
        
        /// <remarks/>
        public double OIVKanun5035Matrahi {
            get {
                return this.oIVKanun5035MatrahiField;
            }
            set {
                this.oIVKanun5035MatrahiField = value;
            }
        }
        
        /// <remarks/>
        public double KDVTevkifatMatrahi {
            get {
                return this.kDVTevkifatMatrahiField;
            }
            set {
                this.kDVTevkifatMatrahiField = value;
            }
        }
        
        /// <remarks/>
        public double BSMVMatrahi {
            get {
                return this.bSMVMatrahiField;
            }
            set {
                this.bSMVMatrahiField = value;
            }
        }
        
        /// <remarks/>
        public double MotorluTasitlarOTVMatrahi {
            get {
                return this.motorluTasitlarOTVMatrahiField;
            }
            set {
                this.motorluTasitlarOTVMatrahiField = value;
            }
        }
        
        /// <remarks/>
        public double BorsaTescilUcretMatrahi {
            get {
                return this.borsaTescilUcretMatrahiField;
            }
            set {
                this.borsaTescilUcretMatrahiField = value;
            }
        }
        
        /// <remarks/>
        public double EnerjiFonuMatrahi {
            get {
                return this.enerjiFonuMatrahiField;
            }
            set {
                this.enerjiFonuMatrahiField = value;
            }
        }
        
        /// <remarks/>
        public double BelediyeTuketimVergisiMatrahi {
            get {
                return this.belediyeTuketimVergisiMatrahiField;
            }
            set {
                this.belediyeTuketimVergisiMatrahiField = value;
            }
        }
        
        /// <remarks/>
        public double TRTPayiMatrahi {
            get {
                return this.tRTPayiMatrahiField;
            }
            set {
                this.tRTPayiMatrahiField = value;
            }
        }
        
        /// <remarks/>
        public double ElektrikTuketimVergisiMatrahi {
            get {
                return this.elektrikTuketimVergisiMatrahiField;
            }
            set {
                this.elektrikTuketimVergisiMatrahiField = value;
            }
        }
        
        /// <remarks/>
        public double StopajMatrahi {
            get {
                return this.stopajMatrahiField;
            }
            set {
                this.stopajMatrahiField = value;
            }
        }
        
        /// <remarks/>
        public double TelsizKullanimAylikTaksitMatrahi {
            get {
                return this.telsizKullanimAylikTaksitMatrahiField;
            }
            set {
                this.telsizKullanimAylikTaksitMatrahiField = value;
            }
        }
        
        /// <remarks/>
        public double TelsizRuhsatUcretiMatrahi {
            get {
                return this.telsizRuhsatUcretiMatrahiField;
            }
            set {
                this.telsizRuhsatUcretiMatrahiField = value;
            }
        }
        
        /// <remarks/>
        public double CevreTemizlikVergisiMatrahi {
            get {
                return this.cevreTemizlikVergisiMatrahiField;
            }
            set {
                this.cevreTemizlikVergisiMatrahiField = value;
            }
        }
        
        /// <remarks/>
        public VergiTemsilcisi VergiTemsilcisi {
            get {
                return this.vergiTemsilcisiField;
            }
            set {
                this.vergiTemsilcisiField = value;
            }
        }
        
        /// <remarks/>
        public SaticiTedarikcisi SaticiTedarikcisi {
            get {
                return this.saticiTedarikcisiField;
            }
            set {
                this.saticiTedarikcisiField = value;
            }
        }
        
        /// <remarks/>
        public AliciMusteri AliciMusteri {
            get {
                return this.aliciMusteriField;
            }
            set {
                this.aliciMusteriField = value;
            }
        }
        
        /// <remarks/>
        public string SaticiSiparisNo {
            get {
                return this.saticiSiparisNoField;
            }
            set {
                this.saticiSiparisNoField = value;
            }
        }
        
        /// <remarks/>
        public string SiparisTuruKodu {
            get {
                return this.siparisTuruKoduField;
            }
            set {
                this.siparisTuruKoduField = value;
            }
        }
        
        /// <remarks/>
        public OKCBilgiFisi[] OKCBilgiFisleri {
            get {
                return this.oKCBilgiFisleriField;
            }
            set {
                this.oKCBilgiFisleriField = value;
            }
        }
        
        /// <remarks/>
        public KaynakDokumanTuru KaynakDokumanTuru {
            get {
                return this.kaynakDokumanTuruField;
            }
            set {
                this.kaynakDokumanTuruField = value;
            }
        }
        
        /// <remarks/>
        public Gonderi Gonderi {
            get {
                return this.gonderiField;
            }
            set {
                this.gonderiField = value;
            }
        }
        
        /// <remarks/>
        public SevkIrsaliye SevkIrsaliye {
            get {
                return this.sevkIrsaliyeField;
            }
            set {
                this.sevkIrsaliyeField = value;
            }
        }
        
        /// <remarks/>
        public SGKOzelFaturaAlanlari SGKOzelFaturaAlanlari {
            get {
                return this.sGKOzelFaturaAlanlariField;
            }
            set {
                this.sGKOzelFaturaAlanlariField = value;
            }
        }
        
        /// <remarks/>
        public GonderimTipi GonderimTipi {
            get {
                return this.gonderimTipiField;
            }
            set {
                this.gonderimTipiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.netle.com.tr/EDonusum/OrtakFatura/Ver1.0/")]
    public partial class Tedarikci : Taraf {
    }
}
