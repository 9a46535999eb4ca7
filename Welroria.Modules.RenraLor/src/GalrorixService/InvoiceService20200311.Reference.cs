namespace Welroria.Modules.RenraLor.GalrorixService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.netle.com.tr/EDonusum/OrtakFatura/Ver1.0/")]
    public partial class FaturaKalemi {
        
        private string tedarikciStokNoField;
        
        private string musteriStokNoField;
        
        private string stokAdiField;
        
        private string aciklamaField;
        
        private double miktarField;
        
        private string birimField;
        
        private double birimFiyatField;
        
        private string dovizTipiField;
        
        private double toplamTutarField;
        
        private double iskontoOraniField;
        
        private double iskontoTutariField;
        
        private string kDVMuafiyetNedeniField;
        
        private double kDVOraniField;
        
        private double kDVTutariField;
        
        private string kKDFKesintiMuafiyetNedeniField;
        
        private double kKDFKesintiOraniField;
        
        private double kKDFKesintiTutariField;
        
        private string petrolDogalgazOTVMuafiyetNedeniField;
        
        private double petrolDogalgazOTVOraniField;
        
        private double petrolDogalgazOTVTutariField;
        
        private string dayanikliTuketimOTVMuafiyetNedeniField;
        
        private double dayanikliTuketimOTVOraniField;
        
        private double dayanikliTuketimOTVTutariField;
        
        private string alkolluIcecekOTVMuafiyetNedeniField;
        
        private double alkolluIcecekOTVOraniField;
        
        private double alkolluIcecekOTVTutariField;
        
        private string tutunMamulleriOTVMuafiyetNedeniField;
        
        private double tutunMamulleriOTVOraniField;
        
        private double tutunMamulleriOTVTutariField;
        
        private string kolaliGazozOTVMuafiyetNedeniField;
        
        private double kolaliGazozOTVOraniField;
        
        private double kolaliGazozOTVTutariField;
        
        private string dVMuafiyetNedeniField;
        
        private double dVOraniField;
        
        private double dVTutariField;
        
        private string dVKanun5035MuafiyetNedeniField;
        
        private double dVKanun5035OraniField;
        
        private double dVKanun5035TutariField;
        
        private string oIVMuafiyetNedeniField;
        
        private double oIVOraniField;
        
        private double oIVTutariField;
        
        private string oIVKanun5035MuafiyetNedeniField;
        
        private double oIVKanun5035OraniField;
        
        private double oIVKanun5035TutariField;
        
        private string kDVTevkifatMuafiyetNedeniField;
        
        private double kDVTevkifatOraniField;
        
        private double kDVTevkifatTutariField;
        
        private string bSMVMuafiyetNedeniField;
        
        private double bSMVOraniField;
        
        private double bSMVTutariField;
        
        private string motorluTasitlarOTVMuafiyetNedeniField;
        
        private double motorluTasitlarOTVOraniField;
        
        private double motorluTasitlarOTVTutariField;
        
        private string borsaTescilUcretMuafiyetNedeniField;
        
        private double borsaTescilUcretOraniField;
        
        private double borsaTescilUcretTutariField;
        
        private string enerjiFonuMuafiyetNedeniField;
        
        private double enerjiFonuOraniField;
        
        private double enerjiFonuTutariField;
        
        private string belediyeTuketimVergisiMuafiyetNedeniField;
        
        private double belediyeTuketimVergisiOraniField;
        
        private double belediyeTuketimVergisiTutariField;
        
        private string tRTPayiMuafiyetNedeniField;
        
        private double tRTPayiOraniField;
        
        private double tRTPayiTutariField;
        
        private string elektrikTuketimVergisiMuafiyetNedeniField;
        
        private double elektrikTuketimVergisiOraniField;
        
        private double elektrikTuketimVergisiTutariField;
        
        private string stopajMuafiyetNedeniField;
        
        private double stopajOraniField;
        
        private double stopajTutariField;
        
        private string telsizKullanimAylikTaksitMuafiyetNedeniField;
        
        private double telsizKullanimAylikTaksitOraniField;
        
        private double telsizKullanimAylikTaksitTutariField;
        
        private string telsizRuhsatUcretiMuafiyetNedeniField;
        
        private double telsizRuhsatUcretiOraniField;
        
        private double telsizRuhsatUcretiTutariField;
        
        private string cevreTemizlikVergisiMuafiyetNedeniField;
        
        private double cevreTemizlikVergisiOraniField;
        
        private double cevreTemizlikVergisiTutariField;
        
        private string cevrimDovizTipiField;
        
        private double cevrimDovizKuruField;
        
        private Vergi[] vergilerField;
        
        private EkSaha[] ekSahalarField;
        
        private string ureticiStokNoField;
        
        private string modelField;
        
        private string iskontoAciklamaField;
        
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
        
        private double gonderilenMalAdediField;
        
        private string gonderilenMalAdediBirimField;
        
        private double ilerikiTarihteGonderilecekMalAdediField;
        
        private string ilerikiTarihteGonderilecekMalAdediBirimField;
        
        private string[] ilerikiTarihteMalGondermeNedenleriField;
        
        private double teslimAlinanMalAdediField;
        
        private string teslimAlinanMalAdediBirimField;
        
        private double eksikMalAdediField;
        
        private string eksikMalAdediBirimField;
        
        private double fazlaMalAdediField;
        
        private string fazlaMalAdediBirimField;
        
        private double kabulEdilmeyenMalAdediField;
        
        private string kabulEdilmeyenMalAdediBirimField;
        
        private string[] maliReddetmeNedenleriField;
        
        private string gecTeslimSikayetAciklamasiField;
        
        private string siparisSiraNoField;
        
        /// <remarks/>
        public string TedarikciStokNo {
            get {
                return this.tedarikciStokNoField;
            }
            set {
                this.tedarikciStokNoField = value;
            }
        }
        
        /// <remarks/>
        public string MusteriStokNo {
            get {
                return this.musteriStokNoField;
            }
            set {
                this.musteriStokNoField = value;
            }
        }
        
        /// <remarks/>
        public string StokAdi {
            get {
                return this.stokAdiField;
            }
            set {
                this.stokAdiField = value;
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
        public double Miktar {
            get {
                return this.miktarField;
            }
            set {
                this.miktarField = value;
            }
        }
        
        /// <remarks/>
        public string Birim {
            get {
                return this.birimField;
            }
            set {
                this.birimField = value;
            }
        }
        
        /// <remarks/>
        public double BirimFiyat {
            get {
                return this.birimFiyatField;
            }
            set {
                this.birimFiyatField = value;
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
        public double ToplamTutar {
            get {
                return this.toplamTutarField;
            }
            set {
                this.toplamTutarField = value;
            }
        }
        
        /// <remarks/>
        public double IskontoOrani {
            get {
                return this.iskontoOraniField;
            }
            set {
                this.iskontoOraniField = value;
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
        public string KDVMuafiyetNedeni {
            get {
                return this.kDVMuafiyetNedeniField;
            }
            set {
                this.kDVMuafiyetNedeniField = value;
            }
        }
        
        /// <remarks/>
        public double KDVOrani {
            get {
                return this.kDVOraniField;
            }
            set {
                this.kDVOraniField = value;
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
        public double KKDFKesintiOrani {
            get {
                return this.kKDFKesintiOraniField;
            }
            set {
                this.kKDFKesintiOraniField = value;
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
        public double PetrolDogalgazOTVOrani {
            get {
                return this.petrolDogalgazOTVOraniField;
            }
            set {
                this.petrolDogalgazOTVOraniField = value;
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
        public double DayanikliTuketimOTVOrani {
            get {
                return this.dayanikliTuketimOTVOraniField;
            }
            set {
                this.dayanikliTuketimOTVOraniField = value;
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
        public double AlkolluIcecekOTVOrani {
            get {
                return this.alkolluIcecekOTVOraniField;
            }
            set {
                this.alkolluIcecekOTVOraniField = value;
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
        public double TutunMamulleriOTVOrani {
            get {
                return this.tutunMamulleriOTVOraniField;
            }
            set {
                this.tutunMamulleriOTVOraniField = value;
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
        public double KolaliGazozOTVOrani {
            get {
                return this.kolaliGazozOTVOraniField;
            }
            set {
                this.kolaliGazozOTVOraniField = value;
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
        public double DVOrani {
            get {
                return this.dVOraniField;
            }
            set {
                this.dVOraniField = value;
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
        public double DVKanun5035Orani {
            get {
                return this.dVKanun5035OraniField;
            }
            set {
                this.dVKanun5035OraniField = value;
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
        public double OIVOrani {
            get {
                return this.oIVOraniField;
            }
            set {
                this.oIVOraniField = value;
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
        public double OIVKanun5035Orani {
            get {
                return this.oIVKanun5035OraniField;
            }
            set {
                this.oIVKanun5035OraniField = value;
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
        public double KDVTevkifatOrani {
            get {
                return this.kDVTevkifatOraniField;
            }
            set {
                this.kDVTevkifatOraniField = value;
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
        public double BSMVOrani {
            get {
                return this.bSMVOraniField;
            }
            set {
                this.bSMVOraniField = value;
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
        public double MotorluTasitlarOTVOrani {
            get {
                return this.motorluTasitlarOTVOraniField;
            }
            set {
                this.motorluTasitlarOTVOraniField = value;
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
        public double BorsaTescilUcretOrani {
            get {
                return this.borsaTescilUcretOraniField;
            }
            set {
                this.borsaTescilUcretOraniField = value;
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
        public double EnerjiFonuOrani {
            get {
                return this.enerjiFonuOraniField;
            }
            set {
                this.enerjiFonuOraniField = value;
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
        public double BelediyeTuketimVergisiOrani {
            get {
                return this.belediyeTuketimVergisiOraniField;
            }
            set {
                this.belediyeTuketimVergisiOraniField = value;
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
        public double TRTPayiOrani {
            get {
                return this.tRTPayiOraniField;
            }
            set {
                this.tRTPayiOraniField = value;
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
        public double ElektrikTuketimVergisiOrani {
            get {
                return this.elektrikTuketimVergisiOraniField;
            }
            set {
                this.elektrikTuketimVergisiOraniField = value;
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
        public double StopajOrani {
            get {
                return this.stopajOraniField;
            }
            set {
                this.stopajOraniField = value;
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
        public double TelsizKullanimAylikTaksitOrani {
            get {
                return this.telsizKullanimAylikTaksitOraniField;
            }
            set {
                this.telsizKullanimAylikTaksitOraniField = value;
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
        public double TelsizRuhsatUcretiOrani {
            get {
                return this.telsizRuhsatUcretiOraniField;
            }
            set {
                this.telsizRuhsatUcretiOraniField = value;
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
        public double CevreTemizlikVergisiOrani {
            get {
                return this.cevreTemizlikVergisiOraniField;
            }
            set {
                this.cevreTemizlikVergisiOraniField = value;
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
        public string CevrimDovizTipi {
            get {
                return this.cevrimDovizTipiField;
            }
            set {
                this.cevrimDovizTipiField = value;
            }
        }
        
        /// <remarks/>
        public double CevrimDovizKuru {
            get {
                return this.cevrimDovizKuruField;
            }
            set {
                this.cevrimDovizKuruField = value;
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
        public string UreticiStokNo {
            get {
                return this.ureticiStokNoField;
            }
            set {
                this.ureticiStokNoField = value;
            }
        }
        
        /// <remarks/>
        public string Model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }
        
        /// <remarks/>
        public string IskontoAciklama {
            get {
                return this.iskontoAciklamaField;
            }
            set {
                this.iskontoAciklamaField = value;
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
        public double GonderilenMalAdedi {
            get {
                return this.gonderilenMalAdediField;
            }
            set {
                this.gonderilenMalAdediField = value;
            }
        }
        
        /// <remarks/>
        public string GonderilenMalAdediBirim {
            get {
                return this.gonderilenMalAdediBirimField;
            }
            set {
                this.gonderilenMalAdediBirimField = value;
            }
        }
        
        /// <remarks/>
        public double IlerikiTarihteGonderilecekMalAdedi {
            get {
                return this.ilerikiTarihteGonderilecekMalAdediField;
            }
            set {
                this.ilerikiTarihteGonderilecekMalAdediField = value;
            }
        }
        
        /// <remarks/>
        public string IlerikiTarihteGonderilecekMalAdediBirim {
            get {
                return this.ilerikiTarihteGonderilecekMalAdediBirimField;
            }
            set {
                this.ilerikiTarihteGonderilecekMalAdediBirimField = value;
            }
        }
        
        /// <remarks/>
        public string[] IlerikiTarihteMalGondermeNedenleri {
            get {
                return this.ilerikiTarihteMalGondermeNedenleriField;
            }
            set {
                this.ilerikiTarihteMalGondermeNedenleriField = value;
            }
        }
        
        /// <remarks/>
        public double TeslimAlinanMalAdedi {
            get {
                return this.teslimAlinanMalAdediField;
            }
            set {
                this.teslimAlinanMalAdediField = value;
            }
        }
        
        /// <remarks/>
        public string TeslimAlinanMalAdediBirim {
            get {
                return this.teslimAlinanMalAdediBirimField;
            }
            set {
                this.teslimAlinanMalAdediBirimField = value;
            }
        }
        
        /// <remarks/>
        public double EksikMalAdedi {
            get {
                return this.eksikMalAdediField;
            }
            set {
                this.eksikMalAdediField = value;
            }
        }
        
        /// <remarks/>
        public string EksikMalAdediBirim {
            get {
                return this.eksikMalAdediBirimField;
            }
            set {
                this.eksikMalAdediBirimField = value;
            }
        }
        
        /// <remarks/>
        public double FazlaMalAdedi {
            get {
                return this.fazlaMalAdediField;
            }
            set {
                this.fazlaMalAdediField = value;
            }
        }
        
        /// <remarks/>
        public string FazlaMalAdediBirim {
            get {
                return this.fazlaMalAdediBirimField;
            }
            set {
                this.fazlaMalAdediBirimField = value;
            }
        }
        
        /// <remarks/>
        public double KabulEdilmeyenMalAdedi {
            get {
                return this.kabulEdilmeyenMalAdediField;
            }
            set {
                this.kabulEdilmeyenMalAdediField = value;
            }
        }
        
        /// <remarks/>
        public string KabulEdilmeyenMalAdediBirim {
            get {
                return this.kabulEdilmeyenMalAdediBirimField;
            }
            set {
                this.kabulEdilmeyenMalAdediBirimField = value;
            }
        }
        
        /// <remarks/>
        public string[] MaliReddetmeNedenleri {
            get {
                return this.maliReddetmeNedenleriField;
            }
            set {
                this.maliReddetmeNedenleriField = value;
            }
        }
        
        /// <remarks/>
        public string GecTeslimSikayetAciklamasi {
            get {
                return this.gecTeslimSikayetAciklamasiField;
            }
            set {
                this.gecTeslimSikayetAciklamasiField = value;
            }
        }
        
        /// <remarks/>
        public string SiparisSiraNo {
            get {
                return this.siparisSiraNoField;
            }
            set {
                this.siparisSiraNoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.netle.com.tr/EDonusum/OrtakFatura/Ver1.0/")]
    public partial class Vergi {
        
        private TaxCodeContentType turField;
        
        private double oranField;
        
        private double tutarField;
        
        private double matrahField;
        
        private string muafiyetNedeniField;
        
        private TaxExemptionReasonCodeContentType muafiyetKoduField;
        
        /// <remarks/>
        public TaxCodeContentType Tur {
            get {
                return this.turField;
            }
            set {
                this.turField = value;
            }
        }
        
        /// <remarks/>
        public double Oran {
            get {
                return this.oranField;
            }
            set {
                this.oranField = value;
            }
        }
        
        /// <remarks/>
        public double Tutar {
            get {
                return this.tutarField;
            }
            set {
                this.tutarField = value;
            }
        }
        
        /// <remarks/>
        public double Matrah {
            get {
                return this.matrahField;
            }
            set {
                this.matrahField = value;
            }
        }
        
        /// <remarks/>
        public string MuafiyetNedeni {
            get {
                return this.muafiyetNedeniField;
            }
            set {
                this.muafiyetNedeniField = value;
            }
        }
        
        /// <remarks/>
        public TaxExemptionReasonCodeContentType MuafiyetKodu {
            get {
                return this.muafiyetKoduField;
            }
            set {
                this.muafiyetKoduField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.netle.com.tr/EDonusum/OrtakFatura/Ver1.0/")]
    public partial class EkSaha {
        
        private string anahtarField;
        
        private string degerField;
        
        /// <remarks/>
        public string Anahtar {
            get {
                return this.anahtarField;
            }
            set {
                this.anahtarField = value;
            }
        }
        
        /// <remarks/>
        public string Deger {
            get {
                return this.degerField;
            }
            set {
                this.degerField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.netle.com.tr/EDonusum/OrtakFatura/Ver1.0/")]
    public partial class Irsaliye {
        
        private string noField;
        
        private System.DateTime tarihField;
        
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
        public System.DateTime Tarih {
            get {
                return this.tarihField;
            }
            set {
                this.tarihField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.netle.com.tr/EDonusum/OrtakFatura/Ver1.0/")]
    public partial class OKCBilgiFisi {
        
        private string noField;
        
        private System.DateTime tarihField;
        
        private OKCBilgiFisiTipi tipField;
        
        private string zRaporuNoField;
        
        private string oKCSeriNoField;
        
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
        public System.DateTime Tarih {
            get {
                return this.tarihField;
            }
            set {
                this.tarihField = value;
            }
        }
        
        /// <remarks/>
        public OKCBilgiFisiTipi Tip {
            get {
                return this.tipField;
            }
            set {
                this.tipField = value;
            }
        }
        
        /// <remarks/>
        public string ZRaporuNo {
            get {
                return this.zRaporuNoField;
            }
            set {
                this.zRaporuNoField = value;
            }
        }
        
        /// <remarks/>
        public string OKCSeriNo {
            get {
                return this.oKCSeriNoField;
            }
            set {
                this.oKCSeriNoField = value;
            }
        }
    }
}
