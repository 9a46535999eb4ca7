using Welroria.Modules.RenraLor.GalrorixService;
using System.Xml.Serialization;

namespace Welroria.Modules.RenraLor.OldGalrorixService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ibm.com.tr/einvoice/ver11/")]
    public class FaturaKalemi
    {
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

        public string TedarikciStokNo
        {
            get
            {
                return this.tedarikciStokNoField;
            }
            set
            {
                this.tedarikciStokNoField = value;
            }
        }

        public string MusteriStokNo
        {
            get
            {
                return this.musteriStokNoField;
            }
            set
            {
                this.musteriStokNoField = value;
            }
        }

        public string StokAdi
        {
            get
            {
                return this.stokAdiField;
            }
            set
            {
                this.stokAdiField = value;
            }
        }

        public string Aciklama
        {
            get
            {
                return this.aciklamaField;
            }
            set
            {
                this.aciklamaField = value;
            }
        }

        public double Miktar
        {
            get
            {
                return this.miktarField;
            }
            set
            {
                this.miktarField = value;
            }
        }

        public string Birim
        {
            get
            {
                return this.birimField;
            }
            set
            {
                this.birimField = value;
            }
        }

        public double BirimFiyat
        {
            get
            {
                return this.birimFiyatField;
            }
            set
            {
                this.birimFiyatField = value;
            }
        }

        public string DovizTipi
        {
            get
            {
                return this.dovizTipiField;
            }
            set
            {
                this.dovizTipiField = value;
            }
        }

        public double ToplamTutar
        {
            get
            {
                return this.toplamTutarField;
            }
            set
            {
                this.toplamTutarField = value;
            }
        }

        public double IskontoOrani
        {
            get
            {
                return this.iskontoOraniField;
            }
            set
            {
                this.iskontoOraniField = value;
            }
        }

        public double IskontoTutari
        {
            get
            {
                return this.iskontoTutariField;
            }
            set
            {
                this.iskontoTutariField = value;
            }
        }

        public string KDVMuafiyetNedeni
        {
            get
            {
                return this.kDVMuafiyetNedeniField;
            }
            set
            {
                this.kDVMuafiyetNedeniField = value;
            }
        }

        public double KDVOrani
        {
            get
            {
                return this.kDVOraniField;
            }
            set
            {
                this.kDVOraniField = value;
            }
        }

        public double KDVTutari
        {
            get
            {
                return this.kDVTutariField;
            }
            set
            {
                this.kDVTutariField = value;
            }
        }

        public string KKDFKesintiMuafiyetNedeni
        {
            get
            {
                return this.kKDFKesintiMuafiyetNedeniField;
            }
            set
            {
                this.kKDFKesintiMuafiyetNedeniField = value;
            }
        }

        public double KKDFKesintiOrani
        {
            get
            {
                return this.kKDFKesintiOraniField;
            }
            set
            {
                this.kKDFKesintiOraniField = value;
            }
        }

        public double KKDFKesintiTutari
        {
            get
            {
                return this.kKDFKesintiTutariField;
            }
            set
            {
                this.kKDFKesintiTutariField = value;
            }
        }

        public string PetrolDogalgazOTVMuafiyetNedeni
        {
            get
            {
                return this.petrolDogalgazOTVMuafiyetNedeniField;
            }
            set
            {
                this.petrolDogalgazOTVMuafiyetNedeniField = value;
            }
        }

        public double PetrolDogalgazOTVOrani
        {
            get
            {
                return this.petrolDogalgazOTVOraniField;
            }
            set
            {
                this.petrolDogalgazOTVOraniField = value;
            }
        }

        public double PetrolDogalgazOTVTutari
        {
            get
            {
                return this.petrolDogalgazOTVTutariField;
            }
            set
            {
                this.petrolDogalgazOTVTutariField = value;
            }
        }

        public string DayanikliTuketimOTVMuafiyetNedeni
        {
            get
            {
                return this.dayanikliTuketimOTVMuafiyetNedeniField;
            }
            set
            {
                this.dayanikliTuketimOTVMuafiyetNedeniField = value;
            }
        }

        public double DayanikliTuketimOTVOrani
        {
            get
            {
                return this.dayanikliTuketimOTVOraniField;
            }
            set
            {
                this.dayanikliTuketimOTVOraniField = value;
            }
        }

        public double DayanikliTuketimOTVTutari
        {
            get
            {
                return this.dayanikliTuketimOTVTutariField;
            }
            set
            {
                this.dayanikliTuketimOTVTutariField = value;
            }
        }

        public string AlkolluIcecekOTVMuafiyetNedeni
        {
            get
            {
                return this.alkolluIcecekOTVMuafiyetNedeniField;
            }
            set
            {
                this.alkolluIcecekOTVMuafiyetNedeniField = value;
            }
        }

        public double AlkolluIcecekOTVOrani
        {
            get
            {
                return this.alkolluIcecekOTVOraniField;
            }
            set
            {
                this.alkolluIcecekOTVOraniField = value;
            }
        }

        public double AlkolluIcecekOTVTutari
        {
            get
            {
                return this.alkolluIcecekOTVTutariField;
            }
            set
            {
                this.alkolluIcecekOTVTutariField = value;
            }
        }

        public string TutunMamulleriOTVMuafiyetNedeni
        {
            get
            {
                return this.tutunMamulleriOTVMuafiyetNedeniField;
            }
            set
            {
                this.tutunMamulleriOTVMuafiyetNedeniField = value;
            }
        }

        public double TutunMamulleriOTVOrani
        {
            get
            {
                return this.tutunMamulleriOTVOraniField;
            }
            set
            {
                this.tutunMamulleriOTVOraniField = value;
            }
        }

        public double TutunMamulleriOTVTutari
        {
            get
            {
                return this.tutunMamulleriOTVTutariField;
            }
            set
            {
                this.tutunMamulleriOTVTutariField = value;
            }
        }

        public string KolaliGazozOTVMuafiyetNedeni
        {
            get
            {
                return this.kolaliGazozOTVMuafiyetNedeniField;
            }
            set
            {
                this.kolaliGazozOTVMuafiyetNedeniField = value;
            }
        }

        public double KolaliGazozOTVOrani
        {
            get
            {
                return this.kolaliGazozOTVOraniField;
            }
            set
            {
                this.kolaliGazozOTVOraniField = value;
            }
        }

        public double KolaliGazozOTVTutari
        {
            get
            {
                return this.kolaliGazozOTVTutariField;
            }
            set
            {
                this.kolaliGazozOTVTutariField = value;
            }
        }

        public string DVMuafiyetNedeni
        {
            get
            {
                return this.dVMuafiyetNedeniField;
            }
            set
            {
                this.dVMuafiyetNedeniField = value;
            }
        }

        public double DVOrani
        {
            get
            {
                return this.dVOraniField;
            }
            set
            {
                this.dVOraniField = value;
            }
        }

        public double DVTutari
        {
            get
            {
                return this.dVTutariField;
            }
            set
            {
                this.dVTutariField = value;
            }
        }

        public string DVKanun5035MuafiyetNedeni
        {
            get
            {
                return this.dVKanun5035MuafiyetNedeniField;
            }
            set
            {
                this.dVKanun5035MuafiyetNedeniField = value;
            }
        }

        public double DVKanun5035Orani
        {
            get
            {
                return this.dVKanun5035OraniField;
            }
            set
            {
                this.dVKanun5035OraniField = value;
            }
        }

        public double DVKanun5035Tutari
        {
            get
            {
                return this.dVKanun5035TutariField;
            }
            set
            {
                this.dVKanun5035TutariField = value;
            }
        }

        public string OIVMuafiyetNedeni
        {
            get
            {
                return this.oIVMuafiyetNedeniField;
            }
            set
            {
                this.oIVMuafiyetNedeniField = value;
            }
        }

        public double OIVOrani
        {
            get
            {
                return this.oIVOraniField;
            }
            set
            {
                this.oIVOraniField = value;
            }
        }

        public double OIVTutari
        {
            get
            {
                return this.oIVTutariField;
            }
            set
            {
                this.oIVTutariField = value;
            }
        }

        public string OIVKanun5035MuafiyetNedeni
        {
            get
            {
                return this.oIVKanun5035MuafiyetNedeniField;
            }
            set
            {
                this.oIVKanun5035MuafiyetNedeniField = value;
            }
        }

        public double OIVKanun5035Orani
        {
            get
            {
                return this.oIVKanun5035OraniField;
            }
            set
            {
                this.oIVKanun5035OraniField = value;
            }
        }

        public double OIVKanun5035Tutari
        {
            get
            {
                return this.oIVKanun5035TutariField;
            }
            set
            {
                this.oIVKanun5035TutariField = value;
            }
        }

        public string KDVTevkifatMuafiyetNedeni
        {
            get
            {
                return this.kDVTevkifatMuafiyetNedeniField;
            }
            set
            {
                this.kDVTevkifatMuafiyetNedeniField = value;
            }
        }

        public double KDVTevkifatOrani
        {
            get
            {
                return this.kDVTevkifatOraniField;
            }
            set
            {
                this.kDVTevkifatOraniField = value;
            }
        }

        public double KDVTevkifatTutari
        {
            get
            {
                return this.kDVTevkifatTutariField;
            }
            set
            {
                this.kDVTevkifatTutariField = value;
            }
        }

        public string BSMVMuafiyetNedeni
        {
            get
            {
                return this.bSMVMuafiyetNedeniField;
            }
            set
            {
                this.bSMVMuafiyetNedeniField = value;
            }
        }

        public double BSMVOrani
        {
            get
            {
                return this.bSMVOraniField;
            }
            set
            {
                this.bSMVOraniField = value;
            }
        }

        public double BSMVTutari
        {
            get
            {
                return this.bSMVTutariField;
            }
            set
            {
                this.bSMVTutariField = value;
            }
        }

        public string MotorluTasitlarOTVMuafiyetNedeni
        {
            get
            {
                return this.motorluTasitlarOTVMuafiyetNedeniField;
            }
            set
            {
                this.motorluTasitlarOTVMuafiyetNedeniField = value;
            }
        }

        public double MotorluTasitlarOTVOrani
        {
            get
            {
                return this.motorluTasitlarOTVOraniField;
            }
            set
            {
                this.motorluTasitlarOTVOraniField = value;
            }
        }

        public double MotorluTasitlarOTVTutari
        {
            get
            {
                return this.motorluTasitlarOTVTutariField;
            }
            set
            {
                this.motorluTasitlarOTVTutariField = value;
            }
        }

        public string BorsaTescilUcretMuafiyetNedeni
        {
            get
            {
                return this.borsaTescilUcretMuafiyetNedeniField;
            }
            set
            {
                this.borsaTescilUcretMuafiyetNedeniField = value;
            }
        }

        public double BorsaTescilUcretOrani
        {
            get
            {
                return this.borsaTescilUcretOraniField;
            }
            set
            {
                this.borsaTescilUcretOraniField = value;
            }
        }

        public double BorsaTescilUcretTutari
        {
            get
            {
                return this.borsaTescilUcretTutariField;
            }
            set
            {
                this.borsaTescilUcretTutariField = value;
            }
        }

        public string EnerjiFonuMuafiyetNedeni
        {
            get
            {
                return this.enerjiFonuMuafiyetNedeniField;
            }
            set
            {
                this.enerjiFonuMuafiyetNedeniField = value;
            }
        }

        public double EnerjiFonuOrani
        {
            get
            {
                return this.enerjiFonuOraniField;
            }
            set
            {
                this.enerjiFonuOraniField = value;
            }
        }

        public double EnerjiFonuTutari
        {
            get
            {
                return this.enerjiFonuTutariField;
            }
            set
            {
                this.enerjiFonuTutariField = value;
            }
        }

        public string BelediyeTuketimVergisiMuafiyetNedeni
        {
            get
            {
                return this.belediyeTuketimVergisiMuafiyetNedeniField;
            }
            set
            {
                this.belediyeTuketimVergisiMuafiyetNedeniField = value;
            }
        }

        public double BelediyeTuketimVergisiOrani
        {
            get
            {
                return this.belediyeTuketimVergisiOraniField;
            }
            set
            {
                this.belediyeTuketimVergisiOraniField = value;
            }
        }

        public double BelediyeTuketimVergisiTutari
        {
            get
            {
                return this.belediyeTuketimVergisiTutariField;
            }
            set
            {
                this.belediyeTuketimVergisiTutariField = value;
            }
        }

        public string TRTPayiMuafiyetNedeni
        {
            get
            {
                return this.tRTPayiMuafiyetNedeniField;
            }
            set
            {
                this.tRTPayiMuafiyetNedeniField = value;
            }
        }

        public double TRTPayiOrani
        {
            get
            {
                return this.tRTPayiOraniField;
            }
            set
            {
                this.tRTPayiOraniField = value;
            }
        }

        public double TRTPayiTutari
        {
            get
            {
                return this.tRTPayiTutariField;
            }
            set
            {
                this.tRTPayiTutariField = value;
            }
        }

        public string ElektrikTuketimVergisiMuafiyetNedeni
        {
            get
            {
                return this.elektrikTuketimVergisiMuafiyetNedeniField;
            }
            set
            {
                this.elektrikTuketimVergisiMuafiyetNedeniField = value;
            }
        }

        public double ElektrikTuketimVergisiOrani
        {
            get
            {
                return this.elektrikTuketimVergisiOraniField;
            }
            set
            {
                this.elektrikTuketimVergisiOraniField = value;
            }
        }

        public double ElektrikTuketimVergisiTutari
        {
            get
            {
                return this.elektrikTuketimVergisiTutariField;
            }
            set
            {
                this.elektrikTuketimVergisiTutariField = value;
            }
        }

        public string StopajMuafiyetNedeni
        {
            get
            {
                return this.stopajMuafiyetNedeniField;
            }
            set
            {
                this.stopajMuafiyetNedeniField = value;
            }
        }

        public double StopajOrani
        {
            get
            {
                return this.stopajOraniField;
            }
            set
            {
                this.stopajOraniField = value;
            }
        }

        public double StopajTutari
        {
            get
            {
                return this.stopajTutariField;
            }
            set
            {
                this.stopajTutariField = value;
            }
        }

        public string TelsizKullanimAylikTaksitMuafiyetNedeni
        {
            get
            {
                return this.telsizKullanimAylikTaksitMuafiyetNedeniField;
            }
            set
            {
                this.telsizKullanimAylikTaksitMuafiyetNedeniField = value;
            }
        }

        public double TelsizKullanimAylikTaksitOrani
        {
            get
            {
                return this.telsizKullanimAylikTaksitOraniField;
            }
            set
            {
                this.telsizKullanimAylikTaksitOraniField = value;
            }
        }

        public double TelsizKullanimAylikTaksitTutari
        {
            get
            {
                return this.telsizKullanimAylikTaksitTutariField;
            }
            set
            {
                this.telsizKullanimAylikTaksitTutariField = value;
            }
        }

        public string TelsizRuhsatUcretiMuafiyetNedeni
        {
            get
            {
                return this.telsizRuhsatUcretiMuafiyetNedeniField;
            }
            set
            {
                this.telsizRuhsatUcretiMuafiyetNedeniField = value;
            }
        }

        public double TelsizRuhsatUcretiOrani
        {
            get
            {
                return this.telsizRuhsatUcretiOraniField;
            }
            set
            {
                this.telsizRuhsatUcretiOraniField = value;
            }
        }

        public double TelsizRuhsatUcretiTutari
        {
            get
            {
                return this.telsizRuhsatUcretiTutariField;
            }
            set
            {
                this.telsizRuhsatUcretiTutariField = value;
            }
        }

        public string CevreTemizlikVergisiMuafiyetNedeni
        {
            get
            {
                return this.cevreTemizlikVergisiMuafiyetNedeniField;
            }
            set
            {
                this.cevreTemizlikVergisiMuafiyetNedeniField = value;
            }
        }

        public double CevreTemizlikVergisiOrani
        {
            get
            {
                return this.cevreTemizlikVergisiOraniField;
            }
            set
            {
                this.cevreTemizlikVergisiOraniField = value;
            }
        }

        public double CevreTemizlikVergisiTutari
        {
            get
            {
                return this.cevreTemizlikVergisiTutariField;
            }
            set
            {
                this.cevreTemizlikVergisiTutariField = value;
            }
        }

        public string CevrimDovizTipi
        {
            get
            {
                return this.cevrimDovizTipiField;
            }
            set
            {
                this.cevrimDovizTipiField = value;
            }
        }

        public double CevrimDovizKuru
        {
            get
            {
                return this.cevrimDovizKuruField;
            }
            set
            {
                this.cevrimDovizKuruField = value;
            }
        }

        public Vergi[] Vergiler
        {
            get
            {
                return this.vergilerField;
            }
            set
            {
                this.vergilerField = value;
            }
        }

        public EkSaha[] EkSahalar
        {
            get
            {
                return this.ekSahalarField;
            }
            set
            {
                this.ekSahalarField = value;
            }
        }

        public string UreticiStokNo
        {
            get
            {
                return this.ureticiStokNoField;
            }
            set
            {
                this.ureticiStokNoField = value;
            }
        }

        public string Model
        {
            get
            {
                return this.modelField;
            }
            set
            {
                this.modelField = value;
            }
        }

        public string IskontoAciklama
        {
            get
            {
                return this.iskontoAciklamaField;
            }
            set
            {
                this.iskontoAciklamaField = value;
            }
        }

        public double KDVMatrahi
        {
            get
            {
                return this.kDVMatrahiField;
            }
            set
            {
                this.kDVMatrahiField = value;
            }
        }

        public double KKDFKesintiMatrahi
        {
            get
            {
                return this.kKDFKesintiMatrahiField;
            }
            set
            {
                this.kKDFKesintiMatrahiField = value;
            }
        }

        public double PetrolDogalgazOTVMatrahi
        {
            get
            {
                return this.petrolDogalgazOTVMatrahiField;
            }
            set
            {
                this.petrolDogalgazOTVMatrahiField = value;
            }
        }

        public double DayanikliTuketimOTVMatrahi
        {
            get
            {
                return this.dayanikliTuketimOTVMatrahiField;
            }
            set
            {
                this.dayanikliTuketimOTVMatrahiField = value;
            }
        }

        public double AlkolluIcecekOTVMatrahi
        {
            get
            {
                return this.alkolluIcecekOTVMatrahiField;
            }
            set
            {
                this.alkolluIcecekOTVMatrahiField = value;
            }
        }

        public double TutunMamulleriOTVMatrahi
        {
            get
            {
                return this.tutunMamulleriOTVMatrahiField;
            }
            set
            {
                this.tutunMamulleriOTVMatrahiField = value;
            }
        }

        public double KolaliGazozOTVMatrahi
        {
            get
            {
                return this.kolaliGazozOTVMatrahiField;
            }
            set
            {
                this.kolaliGazozOTVMatrahiField = value;
            }
        }

        public double DVMatrahi
        {
            get
            {
                return this.dVMatrahiField;
            }
            set
            {
                this.dVMatrahiField = value;
            }
        }

        public double DVKanun5035Matrahi
        {
            get
            {
                return this.dVKanun5035MatrahiField;
            }
            set
            {
                this.dVKanun5035MatrahiField = value;
            }
        }

        public double OIVMatrahi
        {
            get
            {
                return this.oIVMatrahiField;
            }
            set
            {
                this.oIVMatrahiField = value;
            }
        }

        public double OIVKanun5035Matrahi
        {
            get
            {
                return this.oIVKanun5035MatrahiField;
            }
            set
            {
                this.oIVKanun5035MatrahiField = value;
            }
        }

        public double KDVTevkifatMatrahi
        {
            get
            {
                return this.kDVTevkifatMatrahiField;
            }
            set
            {
                this.kDVTevkifatMatrahiField = value;
            }
        }

        public double BSMVMatrahi
        {
            get
            {
                return this.bSMVMatrahiField;
            }
            set
            {
                this.bSMVMatrahiField = value;
            }
        }

        public double MotorluTasitlarOTVMatrahi
        {
            get
            {
                return this.motorluTasitlarOTVMatrahiField;
            }
            set
            {
                this.motorluTasitlarOTVMatrahiField = value;
            }
        }

        public double BorsaTescilUcretMatrahi
        {
            get
            {
                return this.borsaTescilUcretMatrahiField;
            }
            set
            {
                this.borsaTescilUcretMatrahiField = value;
            }
        }

        public double EnerjiFonuMatrahi
        {
            get
            {
                return this.enerjiFonuMatrahiField;
            }
            set
            {
                this.enerjiFonuMatrahiField = value;
            }
        }

        public double BelediyeTuketimVergisiMatrahi
        {
            get
            {
                return this.belediyeTuketimVergisiMatrahiField;
            }
            set
            {
                this.belediyeTuketimVergisiMatrahiField = value;
            }
        }

        public double TRTPayiMatrahi
        {
            get
            {
                return this.tRTPayiMatrahiField;
            }
            set
            {
                this.tRTPayiMatrahiField = value;
            }
        }

        public double ElektrikTuketimVergisiMatrahi
        {
            get
            {
                return this.elektrikTuketimVergisiMatrahiField;
            }
            set
            {
                this.elektrikTuketimVergisiMatrahiField = value;
            }
        }

        public double StopajMatrahi
        {
            get
            {
                return this.stopajMatrahiField;
            }
            set
            {
                this.stopajMatrahiField = value;
            }
        }

        public double TelsizKullanimAylikTaksitMatrahi
        {
            get
            {
                return this.telsizKullanimAylikTaksitMatrahiField;
            }
            set
            {
                this.telsizKullanimAylikTaksitMatrahiField = value;
            }
        }

        public double TelsizRuhsatUcretiMatrahi
        {
            get
            {
                return this.telsizRuhsatUcretiMatrahiField;
            }
            set
            {
                this.telsizRuhsatUcretiMatrahiField = value;
            }
        }

        public double CevreTemizlikVergisiMatrahi
        {
            get
            {
                return this.cevreTemizlikVergisiMatrahiField;
            }
            set
            {
                this.cevreTemizlikVergisiMatrahiField = value;
            }
        }

        public double GonderilenMalAdedi
        {
            get
            {
                return this.gonderilenMalAdediField;
            }
            set
            {
                this.gonderilenMalAdediField = value;
            }
        }

        public string GonderilenMalAdediBirim
        {
            get
            {
                return this.gonderilenMalAdediBirimField;
            }
            set
            {
                this.gonderilenMalAdediBirimField = value;
            }
        }

        public double IlerikiTarihteGonderilecekMalAdedi
        {
            get
            {
                return this.ilerikiTarihteGonderilecekMalAdediField;
            }
            set
            {
                this.ilerikiTarihteGonderilecekMalAdediField = value;
            }
        }

        public string IlerikiTarihteGonderilecekMalAdediBirim
        {
            get
            {
                return this.ilerikiTarihteGonderilecekMalAdediBirimField;
            }
            set
            {
                this.ilerikiTarihteGonderilecekMalAdediBirimField = value;
            }
        }

        public string[] IlerikiTarihteMalGondermeNedenleri
        {
            get
            {
                return this.ilerikiTarihteMalGondermeNedenleriField;
            }
            set
            {
                this.ilerikiTarihteMalGondermeNedenleriField = value;
            }
        }

        public double TeslimAlinanMalAdedi
        {
            get
            {
                return this.teslimAlinanMalAdediField;
            }
            set
            {
                this.teslimAlinanMalAdediField = value;
            }
        }

        public string TeslimAlinanMalAdediBirim
        {
            get
            {
                return this.teslimAlinanMalAdediBirimField;
            }
            set
            {
                this.teslimAlinanMalAdediBirimField = value;
            }
        }

        public double EksikMalAdedi
        {
            get
            {
                return this.eksikMalAdediField;
            }
            set
            {
                this.eksikMalAdediField = value;
            }
        }

        public string EksikMalAdediBirim
        {
            get
            {
                return this.eksikMalAdediBirimField;
            }
            set
            {
                this.eksikMalAdediBirimField = value;
            }
        }

        public double FazlaMalAdedi
        {
            get
            {
                return this.fazlaMalAdediField;
            }
            set
            {
                this.fazlaMalAdediField = value;
            }
        }

        public string FazlaMalAdediBirim
        {
            get
            {
                return this.fazlaMalAdediBirimField;
            }
            set
            {
                this.fazlaMalAdediBirimField = value;
            }
        }

        public double KabulEdilmeyenMalAdedi
        {
            get
            {
                return this.kabulEdilmeyenMalAdediField;
            }
            set
            {
                this.kabulEdilmeyenMalAdediField = value;
            }
        }

        public string KabulEdilmeyenMalAdediBirim
        {
            get
            {
                return this.kabulEdilmeyenMalAdediBirimField;
            }
            set
            {
                this.kabulEdilmeyenMalAdediBirimField = value;
            }
        }

        public string[] MaliReddetmeNedenleri
        {
            get
            {
                return this.maliReddetmeNedenleriField;
            }
            set
            {
                this.maliReddetmeNedenleriField = value;
            }
        }

        public string GecTeslimSikayetAciklamasi
        {
            get
            {
                return this.gecTeslimSikayetAciklamasiField;
            }
            set
            {
                this.gecTeslimSikayetAciklamasiField = value;
            }
        }

        public string SiparisSiraNo
        {
            get
            {
                return this.siparisSiraNoField;
            }
            set
            {
                this.siparisSiraNoField = value;
            }
        }
    }
}
