namespace Welroria.Modules.RenraLor.OldGalrorixService
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using Welroria.Modules.RenraLor.GalrorixService;

    [GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.ibm.com.tr/einvoice/ver11/")]
    [XmlIncludeAttribute(typeof(NetleEFatura))]
    public abstract class NetleBelge : object
    {
        private string gUIDField;
        private string noField;
        private string eRPFatNoField;
        private string barkodUrlField;
        private string aciklamaField;
        private DateTime duzenlenmeTarihiField;
        private NetleEFaturaType tipField;
        private NetleEFaturaSenaryoType senaryoField;
        private string siparisNoField;
        private DateTime siparisTarihiField;
        private string irsaliyeNoField;
        private DateTime irsaliyeTarihiField;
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

        public string GUID {
            get { return this.gUIDField; }
            set { this.gUIDField = value; }
        }

        public string No {
            get { return this.noField; }
            set { this.noField = value; }
        }

        public string ERPFatNo {
            get { return this.eRPFatNoField; }
            set { this.eRPFatNoField = value; }
        }

        public string BarkodUrl {
            get { return this.barkodUrlField; }
            set { this.barkodUrlField = value; }
        }

        public string Aciklama {
            get { return this.aciklamaField; }
            set { this.aciklamaField = value; }
        }

        public DateTime DuzenlenmeTarihi {
            get { return this.duzenlenmeTarihiField; }
            set { this.duzenlenmeTarihiField = value; }
        }

        public NetleEFaturaType Tip {
            get { return this.tipField; }
            set { this.tipField = value; }
        }

        public NetleEFaturaSenaryoType Senaryo {
            get { return this.senaryoField; }
            set { this.senaryoField = value; }
        }

        public string SiparisNo {
            get { return this.siparisNoField; }
            set { this.siparisNoField = value; }
        }

        public DateTime SiparisTarihi {
            get { return this.siparisTarihiField; }
            set { this.siparisTarihiField = value; }
        }

        public string IrsaliyeNo {
            get { return this.irsaliyeNoField; }
            set { this.irsaliyeNoField = value; }
        }

        public DateTime IrsaliyeTarihi {
            get { return this.irsaliyeTarihiField; }
            set { this.irsaliyeTarihiField = value; }
        }

        public double ToplamTutar {
            get { return this.toplamTutarField; }
            set { this.toplamTutarField = value; }
        }

        public double OdenecekToplamTutar {
            get { return this.odenecekToplamTutarField; }
            set { this.odenecekToplamTutarField = value; }
        }

        public string DovizTipi {
            get { return this.dovizTipiField; }
            set { this.dovizTipiField = value; }
        }

        public double IskontoTutari {
            get { return this.iskontoTutariField; }
            set { this.iskontoTutariField = value; }
        }

        public double VergilendirilecekToplamTutar {
            get { return this.vergilendirilecekToplamTutarField; }
            set { this.vergilendirilecekToplamTutarField = value; }
        }

        public double YuvarlamaTutari {
            get { return this.yuvarlamaTutariField; }
            set { this.yuvarlamaTutariField = value; }
        }

        public string VergiMuafiyetNedeni {
            get { return this.vergiMuafiyetNedeniField; }
            set { this.vergiMuafiyetNedeniField = value; }
        }

        public string KDVMuafiyetNedeni {
            get { return this.kDVMuafiyetNedeniField; }
            set { this.kDVMuafiyetNedeniField = value; }
        }

        public double KDVTutari {
            get { return this.kDVTutariField; }
            set { this.kDVTutariField = value; }
        }

        public string KKDFKesintiMuafiyetNedeni {
            get { return this.kKDFKesintiMuafiyetNedeniField; }
            set { this.kKDFKesintiMuafiyetNedeniField = value; }
        }

        public double KKDFKesintiTutari {
            get { return this.kKDFKesintiTutariField; }
            set { this.kKDFKesintiTutariField = value; }
        }

        public string PetrolDogalgazOTVMuafiyetNedeni {
            get { return this.petrolDogalgazOTVMuafiyetNedeniField; }
            set { this.petrolDogalgazOTVMuafiyetNedeniField = value; }
        }

        public double PetrolDogalgazOTVTutari {
            get { return this.petrolDogalgazOTVTutariField; }
            set { this.petrolDogalgazOTVTutariField = value; }
        }

        public string DayanikliTuketimOTVMuafiyetNedeni {
            get { return this.dayanikliTuketimOTVMuafiyetNedeniField; }
            set { this.dayanikliTuketimOTVMuafiyetNedeniField = value; }
        }

        public double DayanikliTuketimOTVTutari {
            get { return this.dayanikliTuketimOTVTutariField; }
            set { this.dayanikliTuketimOTVTutariField = value; }
        }

        public string AlkolluIcecekOTVMuafiyetNedeni {
            get { return this.alkolluIcecekOTVMuafiyetNedeniField; }
            set { this.alkolluIcecekOTVMuafiyetNedeniField = value; }
        }

        public double AlkolluIcecekOTVTutari {
            get { return this.alkolluIcecekOTVTutariField; }
            set { this.alkolluIcecekOTVTutariField = value; }
        }

        public string TutunMamulleriOTVMuafiyetNedeni {
            get { return this.tutunMamulleriOTVMuafiyetNedeniField; }
            set { this.tutunMamulleriOTVMuafiyetNedeniField = value; }
        }

        public double TutunMamulleriOTVTutari {
            get { return this.tutunMamulleriOTVTutariField; }
            set { this.tutunMamulleriOTVTutariField = value; }
        }

        public string KolaliGazozOTVMuafiyetNedeni {
            get { return this.kolaliGazozOTVMuafiyetNedeniField; }
            set { this.kolaliGazozOTVMuafiyetNedeniField = value; }
        }

        public double KolaliGazozOTVTutari {
            get { return this.kolaliGazozOTVTutariField; }
            set { this.kolaliGazozOTVTutariField = value; }
        }

        public string DVMuafiyetNedeni {
            get { return this.dVMuafiyetNedeniField; }
            set { this.dVMuafiyetNedeniField = value; }
        }

        public double DVTutari {
            get { return this.dVTutariField; }
            set { this.dVTutariField = value; }
        }

        public string DVKanun5035MuafiyetNedeni {
            get { return this.dVKanun5035MuafiyetNedeniField; }
            set { this.dVKanun5035MuafiyetNedeniField = value; }
        }

        public double DVKanun5035Tutari {
            get { return this.dVKanun5035TutariField; }
            set { this.dVKanun5035TutariField = value; }
        }

        public string OIVMuafiyetNedeni {
            get { return this.oIVMuafiyetNedeniField; }
            set { this.oIVMuafiyetNedeniField = value; }
        }

        public double OIVTutari {
            get { return this.oIVTutariField; }
            set { this.oIVTutariField = value; }
        }

        public string OIVKanun5035MuafiyetNedeni {
            get { return this.oIVKanun5035MuafiyetNedeniField; }
            set { this.oIVKanun5035MuafiyetNedeniField = value; }
        }

        public double OIVKanun5035Tutari {
            get { return this.oIVKanun5035TutariField; }
            set { this.oIVKanun5035TutariField = value; }
        }

        public string KDVTevkifatMuafiyetNedeni {
            get { return this.kDVTevkifatMuafiyetNedeniField; }
            set { this.kDVTevkifatMuafiyetNedeniField = value; }
        }

        public double KDVTevkifatTutari {
            get { return this.kDVTevkifatTutariField; }
            set { this.kDVTevkifatTutariField = value; }
        }

        public string BSMVMuafiyetNedeni {
            get { return this.bSMVMuafiyetNedeniField; }
            set { this.bSMVMuafiyetNedeniField = value; }
        }

        public double BSMVTutari {
            get { return this.bSMVTutariField; }
            set { this.bSMVTutariField = value; }
        }

        public string MotorluTasitlarOTVMuafiyetNedeni {
            get { return this.motorluTasitlarOTVMuafiyetNedeniField; }
            set { this.motorluTasitlarOTVMuafiyetNedeniField = value; }
        }

        public double MotorluTasitlarOTVTutari {
            get { return this.motorluTasitlarOTVTutariField; }
            set { this.motorluTasitlarOTVTutariField = value; }
        }

        public string BorsaTescilUcretMuafiyetNedeni {
            get { return this.borsaTescilUcretMuafiyetNedeniField; }
            set { this.borsaTescilUcretMuafiyetNedeniField = value; }
        }

        public double BorsaTescilUcretTutari {
            get { return this.borsaTescilUcretTutariField; }
            set { this.borsaTescilUcretTutariField = value; }
        }

        public string EnerjiFonuMuafiyetNedeni {
            get { return this.enerjiFonuMuafiyetNedeniField; }
            set { this.enerjiFonuMuafiyetNedeniField = value; }
        }

        public double EnerjiFonuTutari {
            get { return this.enerjiFonuTutariField; }
            set { this.enerjiFonuTutariField = value; }
        }

        public string BelediyeTuketimVergisiMuafiyetNedeni {
            get { return this.belediyeTuketimVergisiMuafiyetNedeniField; }
            set { this.belediyeTuketimVergisiMuafiyetNedeniField = value; }
        }

        public double BelediyeTuketimVergisiTutari {
            get { return this.belediyeTuketimVergisiTutariField; }
            set { this.belediyeTuketimVergisiTutariField = value; }
        }

        public string TRTPayiMuafiyetNedeni {
            get { return this.tRTPayiMuafiyetNedeniField; }
            set { this.tRTPayiMuafiyetNedeniField = value; }
        }

        public double TRTPayiTutari {
            get { return this.tRTPayiTutariField; }
            set { this.tRTPayiTutariField = value; }
        }

        public string ElektrikTuketimVergisiMuafiyetNedeni {
            get { return this.elektrikTuketimVergisiMuafiyetNedeniField; }
            set { this.elektrikTuketimVergisiMuafiyetNedeniField = value; }
        }

        public double ElektrikTuketimVergisiTutari {
            get { return this.elektrikTuketimVergisiTutariField; }
            set { this.elektrikTuketimVergisiTutariField = value; }
        }

        public string StopajMuafiyetNedeni {
            get { return this.stopajMuafiyetNedeniField; }
            set { this.stopajMuafiyetNedeniField = value; }
        }

        public double StopajTutari {
            get { return this.stopajTutariField; }
            set { this.stopajTutariField = value; }
        }

        public string TelsizKullanimAylikTaksitMuafiyetNedeni {
            get { return this.telsizKullanimAylikTaksitMuafiyetNedeniField; }
            set { this.telsizKullanimAylikTaksitMuafiyetNedeniField = value; }
        }

        public double TelsizKullanimAylikTaksitTutari {
            get { return this.telsizKullanimAylikTaksitTutariField; }
            set { this.telsizKullanimAylikTaksitTutariField = value; }
        }

        public string TelsizRuhsatUcretiMuafiyetNedeni {
            get { return this.telsizRuhsatUcretiMuafiyetNedeniField; }
            set { this.telsizRuhsatUcretiMuafiyetNedeniField = value; }
        }

        public double TelsizRuhsatUcretiTutari {
            get { return this.telsizRuhsatUcretiTutariField; }
            set { this.telsizRuhsatUcretiTutariField = value; }
        }

        public string CevreTemizlikVergisiMuafiyetNedeni {
            get { return this.cevreTemizlikVergisiMuafiyetNedeniField; }
            set { this.cevreTemizlikVergisiMuafiyetNedeniField = value; }
        }

        public double CevreTemizlikVergisiTutari {
            get { return this.cevreTemizlikVergisiTutariField; }
            set { this.cevreTemizlikVergisiTutariField = value; }
        }

        public string XsltPath {
            get { return this.xsltPathField; }
            set { this.xsltPathField = value; }
        }

        public string ToplamTutarDovizTipi {
            get { return this.toplamTutarDovizTipiField; }
            set { this.toplamTutarDovizTipiField = value; }
        }

        public double ToplamTutarDovizKuru {
            get { return this.toplamTutarDovizKuruField; }
            set { this.toplamTutarDovizKuruField = value; }
        }

        public string OdemeDovizTipi {
            get { return this.odemeDovizTipiField; }
            set { this.odemeDovizTipiField = value; }
        }

        public double OdemeDovizKuru {
            get { return this.odemeDovizKuruField; }
            set { this.odemeDovizKuruField = value; }
        }

        public Tedarikci Tedarikci {
            get { return this.tedarikciField; }
            set { this.tedarikciField = value; }
        }

        public Musteri Musteri {
            get { return this.musteriField; }
            set { this.musteriField = value; }
        }

        public FaturaKalemi[] FaturaKalemleri {
            get { return this.faturaKalemleriField; }
            set { this.faturaKalemleriField = value; }
        }

        public Vergi[] Vergiler {
            get { return this.vergilerField; }
            set { this.vergilerField = value; }
        }

        public EkSaha[] EkSahalar {
            get { return this.ekSahalarField; }
            set { this.ekSahalarField = value; }
        }

        public string[] EkAciklamalar {
            get { return this.ekAciklamalarField; }
            set { this.ekAciklamalarField = value; }
        }

        public double ArtirimTutari {
            get { return this.artirimTutariField; }
            set { this.artirimTutariField = value; }
        }

        public double VergilerDahilTutar {
            get { return this.vergilerDahilTutarField; }
            set { this.vergilerDahilTutarField = value; }
        }

        public double VergilerHaricTutar {
            get { return this.vergilerHaricTutarField; }
            set { this.vergilerHaricTutarField = value; }
        }

        public Irsaliye[] Irsaliyeler {
            get { return this.irsaliyelerField; }
            set { this.irsaliyelerField = value; }
        }

        public double KDVMatrahi {
            get { return this.kDVMatrahiField; }
            set { this.kDVMatrahiField = value; }
        }

        public double KKDFKesintiMatrahi {
            get { return this.kKDFKesintiMatrahiField; }
            set { this.kKDFKesintiMatrahiField = value; }
        }

        public double PetrolDogalgazOTVMatrahi {
            get { return this.petrolDogalgazOTVMatrahiField; }
            set { this.petrolDogalgazOTVMatrahiField = value; }
        }

        public double DayanikliTuketimOTVMatrahi {
            get { return this.dayanikliTuketimOTVMatrahiField; }
            set { this.dayanikliTuketimOTVMatrahiField = value; }
        }

        public double AlkolluIcecekOTVMatrahi {
            get { return this.alkolluIcecekOTVMatrahiField; }
            set { this.alkolluIcecekOTVMatrahiField = value; }
        }

        public double TutunMamulleriOTVMatrahi {
            get { return this.tutunMamulleriOTVMatrahiField; }
            set { this.tutunMamulleriOTVMatrahiField = value; }
        }

        public double KolaliGazozOTVMatrahi {
            get { return this.kolaliGazozOTVMatrahiField; }
            set { this.kolaliGazozOTVMatrahiField = value; }
        }

        public double DVMatrahi {
            get { return this.dVMatrahiField; }
            set { this.dVMatrahiField = value; }
        }

        public double DVKanun5035Matrahi {
            get { return this.dVKanun5035MatrahiField; }
            set { this.dVKanun5035MatrahiField = value; }
        }

        public double OIVMatrahi {
            get { return this.oIVMatrahiField; }
            set { this.oIVMatrahiField = value; }
        }

        public double OIVKanun5035Matrahi {
            get { return this.oIVKanun5035MatrahiField; }
            set { this.oIVKanun5035MatrahiField = value; }
        }

        public double KDVTevkifatMatrahi {
            get { return this.kDVTevkifatMatrahiField; }
            set { this.kDVTevkifatMatrahiField = value; }
        }

        public double BSMVMatrahi {
            get { return this.bSMVMatrahiField; }
            set { this.bSMVMatrahiField = value; }
        }

        public double MotorluTasitlarOTVMatrahi {
            get { return this.motorluTasitlarOTVMatrahiField; }
            set { this.motorluTasitlarOTVMatrahiField = value; }
        }

        public double BorsaTescilUcretMatrahi {
            get { return this.borsaTescilUcretMatrahiField; }
            set { this.borsaTescilUcretMatrahiField = value; }
        }

        public double EnerjiFonuMatrahi {
            get { return this.enerjiFonuMatrahiField; }
            set { this.enerjiFonuMatrahiField = value; }
        }

        public double BelediyeTuketimVergisiMatrahi {
            get { return this.belediyeTuketimVergisiMatrahiField; }
            set { this.belediyeTuketimVergisiMatrahiField = value; }
        }

        public double TRTPayiMatrahi {
            get { return this.tRTPayiMatrahiField; }
            set { this.tRTPayiMatrahiField = value; }
        }

        public double ElektrikTuketimVergisiMatrahi {
            get { return this.elektrikTuketimVergisiMatrahiField; }
            set { this.elektrikTuketimVergisiMatrahiField = value; }
        }

        public double StopajMatrahi {
            get { return this.stopajMatrahiField; }
            set { this.stopajMatrahiField = value; }
        }

        public double TelsizKullanimAylikTaksitMatrahi {
            get { return this.telsizKullanimAylikTaksitMatrahiField; }
            set { this.telsizKullanimAylikTaksitMatrahiField = value; }
        }

        public double TelsizRuhsatUcretiMatrahi {
            get { return this.telsizRuhsatUcretiMatrahiField; }
            set { this.telsizRuhsatUcretiMatrahiField = value; }
        }

        public double CevreTemizlikVergisiMatrahi {
            get { return this.cevreTemizlikVergisiMatrahiField; }
            set { this.cevreTemizlikVergisiMatrahiField = value; }
        }

        public VergiTemsilcisi VergiTemsilcisi {
            get { return this.vergiTemsilcisiField; }
            set { this.vergiTemsilcisiField = value; }
        }

        public SaticiTedarikcisi SaticiTedarikcisi {
            get { return this.saticiTedarikcisiField; }
            set { this.saticiTedarikcisiField = value; }
        }

        public AliciMusteri AliciMusteri {
            get { return this.aliciMusteriField; }
            set { this.aliciMusteriField = value; }
        }

        public string SaticiSiparisNo {
            get { return this.saticiSiparisNoField; }
            set { this.saticiSiparisNoField = value; }
        }

        public string SiparisTuruKodu {
            get { return this.siparisTuruKoduField; }
            set { this.siparisTuruKoduField = value; }
        }

        public OKCBilgiFisi[] OKCBilgiFisleri {
            get { return this.oKCBilgiFisleriField; }
            set { this.oKCBilgiFisleriField = value; }
        }

        public KaynakDokumanTuru KaynakDokumanTuru {
            get { return this.kaynakDokumanTuruField; }
            set { this.kaynakDokumanTuruField = value; }
        }

        public Gonderi Gonderi {
            get { return this.gonderiField; }
            set { this.gonderiField = value; }
        }

        public SevkIrsaliye SevkIrsaliye {
            get { return this.sevkIrsaliyeField; }
            set { this.sevkIrsaliyeField = value; }
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.ibm.com.tr/einvoice/ver11/")]
    public class NetleEFatura : NetleBelge {
    }

    [GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.ibm.com.tr/einvoice/ver11/")]
    public class VergiNoDetay : object
    {
        private string vergiNumarasiField;
        private string firmaUnvaniField;
        private string etiketiField;
        private DateTime kayitTarihiField;

        public string VergiNumarasi {
            get { return this.vergiNumarasiField; }
            set { this.vergiNumarasiField = value; }
        }

        public string FirmaUnvani {
            get { return this.firmaUnvaniField; }
            set { this.firmaUnvaniField = value; }
        }

        public string Etiketi {
            get { return this.etiketiField; }
            set { this.etiketiField = value; }
        }

        public DateTime KayitTarihi {
            get { return this.kayitTarihiField; }
            set { this.kayitTarihiField = value; }
        }
    }
}
