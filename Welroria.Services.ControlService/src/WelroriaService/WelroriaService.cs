namespace Welroria.Services.ControlService.WelroriaService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LisansListeSınıf {
        
        private string makineKoduField;
        
        private string cariIsimField;
        
        private string programAdıField;
        
        private string surumAdıField;
        
        private string kullanıcıField;
        
        private string tarihField;
        
        private string ipField;
        
        private string cariKodField;
        
        private string nedenField;
        
        /// <remarks/>
        public string MakineKodu {
            get {
                return this.makineKoduField;
            }
            set {
                this.makineKoduField = value;
            }
        }
        
        /// <remarks/>
        public string CariIsim {
            get {
                return this.cariIsimField;
            }
            set {
                this.cariIsimField = value;
            }
        }
        
        /// <remarks/>
        public string ProgramAdı {
            get {
                return this.programAdıField;
            }
            set {
                this.programAdıField = value;
            }
        }
        
        /// <remarks/>
        public string SurumAdı {
            get {
                return this.surumAdıField;
            }
            set {
                this.surumAdıField = value;
            }
        }
        
        /// <remarks/>
        public string Kullanıcı {
            get {
                return this.kullanıcıField;
            }
            set {
                this.kullanıcıField = value;
            }
        }
        
        /// <remarks/>
        public string Tarih {
            get {
                return this.tarihField;
            }
            set {
                this.tarihField = value;
            }
        }
        
        /// <remarks/>
        public string Ip {
            get {
                return this.ipField;
            }
            set {
                this.ipField = value;
            }
        }
        
        /// <remarks/>
        public string CariKod {
            get {
                return this.cariKodField;
            }
            set {
                this.cariKodField = value;
            }
        }
        
        /// <remarks/>
        public string Neden {
            get {
                return this.nedenField;
            }
            set {
                this.nedenField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class YeniMakinelerSınıf {
        
        private string makineKoduField;
        
        private string cariAdıField;
        
        private string programAdıField;
        
        private string sürümAdıField;
        
        private string kullanıcıField;
        
        private string tarihField;
        
        private string cariKodField;
        
        /// <remarks/>
        public string MakineKodu {
            get {
                return this.makineKoduField;
            }
            set {
                this.makineKoduField = value;
            }
        }
        
        /// <remarks/>
        public string CariAdı {
            get {
                return this.cariAdıField;
            }
            set {
                this.cariAdıField = value;
            }
        }
        
        /// <remarks/>
        public string ProgramAdı {
            get {
                return this.programAdıField;
            }
            set {
                this.programAdıField = value;
            }
        }
        
        /// <remarks/>
        public string SürümAdı {
            get {
                return this.sürümAdıField;
            }
            set {
                this.sürümAdıField = value;
            }
        }
        
        /// <remarks/>
        public string Kullanıcı {
            get {
                return this.kullanıcıField;
            }
            set {
                this.kullanıcıField = value;
            }
        }
        
        /// <remarks/>
        public string Tarih {
            get {
                return this.tarihField;
            }
            set {
                this.tarihField = value;
            }
        }
        
        /// <remarks/>
        public string CariKod {
            get {
                return this.cariKodField;
            }
            set {
                this.cariKodField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Istatistikler {
        
        private int yeniMusterilerField;
        
        private int bugunVerilenLisanslarField;
        
        private int yeniMusteriDialoglarField;
        
        private int hatirlaticilarField;
        
        private int incelenenCarilerField;
        
        private int guncellenenCarilerField;
        
        private int yeniMakinelerField;
        
        private int yapilacakDegisikliklerField;
        
        private int iptalEdilenLisanslarField;
        
        private int şüpheliDurumField;
        
        private int aktifEdilenLisanslarField;
        
        private int bekleyenServislerField;
        
        private int incelenenServislerField;
        
        private int cozumlendirilmemisServislerField;
        
        private int cozumlendirilmisServislerField;
        
        private int sistemIsteklerField;
        
        private int ulasilamayanIsteklerField;
        
        private int bekleyenDemolarField;
        
        private int sonuclanmisDemolarField;
        
        private int bugunBekleyenDemolarField;
        
        private int bugunSonuclanmisDemolarField;
        
        private int tumCagrilarField;
        
        private int cevapsizCagrilarField;
        
        private int kisaSureliCagrilarField;
        
        private int kacanCagrilarField;
        
        private int uzunSureliCagrilarField;
        
        private string mesajField;
        
        /// <remarks/>
        public int YeniMusteriler {
            get {
                return this.yeniMusterilerField;
            }
            set {
                this.yeniMusterilerField = value;
            }
        }
        
        /// <remarks/>
        public int BugunVerilenLisanslar {
            get {
                return this.bugunVerilenLisanslarField;
            }
            set {
                this.bugunVerilenLisanslarField = value;
            }
        }
        
        /// <remarks/>
        public int YeniMusteriDialoglar {
            get {
                return this.yeniMusteriDialoglarField;
            }
            set {
                this.yeniMusteriDialoglarField = value;
            }
        }
        
        /// <remarks/>
        public int Hatirlaticilar {
            get {
                return this.hatirlaticilarField;
            }
            set {
                this.hatirlaticilarField = value;
            }
        }
        
        /// <remarks/>
        public int IncelenenCariler {
            get {
                return this.incelenenCarilerField;
            }
            set {
                this.incelenenCarilerField = value;
            }
        }
        
        /// <remarks/>
        public int GuncellenenCariler {
            get {
                return this.guncellenenCarilerField;
            }
            set {
                this.guncellenenCarilerField = value;
            }
        }
        
        /// <remarks/>
        public int YeniMakineler {
            get {
                return this.yeniMakinelerField;
            }
            set {
                this.yeniMakinelerField = value;
            }
        }
        
        /// <remarks/>
        public int YapilacakDegisiklikler {
            get {
                return this.yapilacakDegisikliklerField;
            }
            set {
                this.yapilacakDegisikliklerField = value;
            }
        }
        
        /// <remarks/>
        public int IptalEdilenLisanslar {
            get {
                return this.iptalEdilenLisanslarField;
            }
            set {
                this.iptalEdilenLisanslarField = value;
            }
        }
        
        /// <remarks/>
        public int ŞüpheliDurum {
            get {
                return this.şüpheliDurumField;
            }
            set {
                this.şüpheliDurumField = value;
            }
        }
        
        /// <remarks/>
        public int AktifEdilenLisanslar {
            get {
                return this.aktifEdilenLisanslarField;
            }
            set {
                this.aktifEdilenLisanslarField = value;
            }
        }
        
        /// <remarks/>
        public int BekleyenServisler {
            get {
                return this.bekleyenServislerField;
            }
            set {
                this.bekleyenServislerField = value;
            }
        }
        
        /// <remarks/>
        public int IncelenenServisler {
            get {
                return this.incelenenServislerField;
            }
            set {
                this.incelenenServislerField = value;
            }
        }
        
        /// <remarks/>
        public int CozumlendirilmemisServisler {
            get {
                return this.cozumlendirilmemisServislerField;
            }
            set {
                this.cozumlendirilmemisServislerField = value;
            }
        }
        
        /// <remarks/>
        public int CozumlendirilmisServisler {
            get {
                return this.cozumlendirilmisServislerField;
            }
            set {
                this.cozumlendirilmisServislerField = value;
            }
        }
        
        /// <remarks/>
        public int SistemIstekler {
            get {
                return this.sistemIsteklerField;
            }
            set {
                this.sistemIsteklerField = value;
            }
        }
        
        /// <remarks/>
        public int UlasilamayanIstekler {
            get {
                return this.ulasilamayanIsteklerField;
            }
            set {
                this.ulasilamayanIsteklerField = value;
            }
        }
        
        /// <remarks/>
        public int BekleyenDemolar {
            get {
                return this.bekleyenDemolarField;
            }
            set {
                this.bekleyenDemolarField = value;
            }
        }
        
        /// <remarks/>
        public int SonuclanmisDemolar {
            get {
                return this.sonuclanmisDemolarField;
            }
            set {
                this.sonuclanmisDemolarField = value;
            }
        }
        
        /// <remarks/>
        public int BugunBekleyenDemolar {
            get {
                return this.bugunBekleyenDemolarField;
            }
            set {
                this.bugunBekleyenDemolarField = value;
            }
        }
        
        /// <remarks/>
        public int BugunSonuclanmisDemolar {
            get {
                return this.bugunSonuclanmisDemolarField;
            }
            set {
                this.bugunSonuclanmisDemolarField = value;
            }
        }
        
        /// <remarks/>
        public int TumCagrilar {
            get {
                return this.tumCagrilarField;
            }
            set {
                this.tumCagrilarField = value;
            }
        }
        
        /// <remarks/>
        public int CevapsizCagrilar {
            get {
                return this.cevapsizCagrilarField;
            }
            set {
                this.cevapsizCagrilarField = value;
            }
        }
        
        /// <remarks/>
        public int KisaSureliCagrilar {
            get {
                return this.kisaSureliCagrilarField;
            }
            set {
                this.kisaSureliCagrilarField = value;
            }
        }
        
        /// <remarks/>
        public int KacanCagrilar {
            get {
                return this.kacanCagrilarField;
            }
            set {
                this.kacanCagrilarField = value;
            }
        }
        
        /// <remarks/>
        public int UzunSureliCagrilar {
            get {
                return this.uzunSureliCagrilarField;
            }
            set {
                this.uzunSureliCagrilarField = value;
            }
        }
        
        /// <remarks/>
        public string Mesaj {
            get {
                return this.mesajField;
            }
            set {
                this.mesajField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class TimeSpan {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QAramaKayitlar {
        
        private string telefonNumarasiField;
        
        private string arananHatField;
        
        private System.DateTime cagriTarihField;

        private System.Nullable<System.DateTime> gorusmeSonlandirmaTarihField;
        
        private System.Nullable<System.DateTime> gorusmeBaslangicTarihField;
        
        private System.Nullable<System.DateTime> telefonCalmaTarihField;
        
        private string ilkCagriDahiliField;
        
        private bool kilitliField;
        
        private string gorusmeSuresiField;
        
        private TimeSpan gorusmeSuresiTimeSpanField;
        
        private string gorusmeBaslangicSuresiField;
        
        private bool gorusulmemisField;
        
        private string gorusmeUniqueIdField;
        
        private int idField;
        
        private int kacanCagriSayisiField;
        
        private string kacanCagriDahiliField;
        
        private string tekrarArayanKullaniciField;
        
        private System.Nullable<int> tekrarArayanKullaniciIdField;
        
        private string tekrarArananUniqueIdField;
        
        /// <remarks/>
        public string TelefonNumarasi {
            get {
                return this.telefonNumarasiField;
            }
            set {
                this.telefonNumarasiField = value;
            }
        }
        
        /// <remarks/>
        public string ArananHat {
            get {
                return this.arananHatField;
            }
            set {
                this.arananHatField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime CagriTarih {
            get {
                return this.cagriTarihField;
            }
            set {
                this.cagriTarihField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> GorusmeSonlandirmaTarih {
            get {
                return this.gorusmeSonlandirmaTarihField;
            }
            set {
                this.gorusmeSonlandirmaTarihField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> GorusmeBaslangicTarih {
            get {
                return this.gorusmeBaslangicTarihField;
            }
            set {
                this.gorusmeBaslangicTarihField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> TelefonCalmaTarih {
            get {
                return this.telefonCalmaTarihField;
            }
            set {
                this.telefonCalmaTarihField = value;
            }
        }
        
        /// <remarks/>
        public string IlkCagriDahili {
            get {
                return this.ilkCagriDahiliField;
            }
            set {
                this.ilkCagriDahiliField = value;
            }
        }
        
        /// <remarks/>
        public bool Kilitli {
            get {
                return this.kilitliField;
            }
            set {
                this.kilitliField = value;
            }
        }
        
        /// <remarks/>
        public string GorusmeSuresi {
            get {
                return this.gorusmeSuresiField;
            }
            set {
                this.gorusmeSuresiField = value;
            }
        }
        
        /// <remarks/>
        public TimeSpan GorusmeSuresiTimeSpan {
            get {
                return this.gorusmeSuresiTimeSpanField;
            }
            set {
                this.gorusmeSuresiTimeSpanField = value;
            }
        }
        
        /// <remarks/>
        public string GorusmeBaslangicSuresi {
            get {
                return this.gorusmeBaslangicSuresiField;
            }
            set {
                this.gorusmeBaslangicSuresiField = value;
            }
        }
        
        /// <remarks/>
        public bool Gorusulmemis {
            get {
                return this.gorusulmemisField;
            }
            set {
                this.gorusulmemisField = value;
            }
        }
        
        /// <remarks/>
        public string GorusmeUniqueId {
            get {
                return this.gorusmeUniqueIdField;
            }
            set {
                this.gorusmeUniqueIdField = value;
            }
        }
        
        /// <remarks/>
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public int KacanCagriSayisi {
            get {
                return this.kacanCagriSayisiField;
            }
            set {
                this.kacanCagriSayisiField = value;
            }
        }
        
        /// <remarks/>
        public string KacanCagriDahili {
            get {
                return this.kacanCagriDahiliField;
            }
            set {
                this.kacanCagriDahiliField = value;
            }
        }
        
        /// <remarks/>
        public string TekrarArayanKullanici {
            get {
                return this.tekrarArayanKullaniciField;
            }
            set {
                this.tekrarArayanKullaniciField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TekrarArayanKullaniciId {
            get {
                return this.tekrarArayanKullaniciIdField;
            }
            set {
                this.tekrarArayanKullaniciIdField = value;
            }
        }
        
        /// <remarks/>
        public string TekrarArananUniqueId {
            get {
                return this.tekrarArananUniqueIdField;
            }
            set {
                this.tekrarArananUniqueIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RAramaKayitlar {
        
        private string hataMesajField;
        
        private QAramaKayitlar[] aramaKayitlariField;
        
        /// <remarks/>
        public string HataMesaj {
            get {
                return this.hataMesajField;
            }
            set {
                this.hataMesajField = value;
            }
        }
        
        /// <remarks/>
        public QAramaKayitlar[] AramaKayitlari {
            get {
                return this.aramaKayitlariField;
            }
            set {
                this.aramaKayitlariField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QServiceStatus {
        
        private int durumIdField;
        
        private string isimField;
        
        /// <remarks/>
        public int DurumId {
            get {
                return this.durumIdField;
            }
            set {
                this.durumIdField = value;
            }
        }
        
        /// <remarks/>
        public string Isim {
            get {
                return this.isimField;
            }
            set {
                this.isimField = value;
            }
        }
    }
}
