namespace Welroria.Modules.RenraLor.OldGalrorixService
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;

    [GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.ibm.com.tr/einvoice/ver11/")]
    public class OnayParametresi : WebMethodOption {
    }

    [GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.ibm.com.tr/einvoice/ver11/")]
    public class AramaParametresi : WebMethodOption
    {
        private DateTime baslangicZamaniField;
        private DateTime bitisZamaniField;
        private EFaturaDokumanTuru eFaturaDokumanTuruField;
        private string gondericiKimligiField;
        private string aliciKimligiField;
        private string sonDokumanAnahtariField;
        private DokumanAramaYonu dokumanAramaYonuField;

        public DateTime BaslangicZamani {
            get { return this.baslangicZamaniField; }
            set { this.baslangicZamaniField = value; }
        }

        public DateTime BitisZamani {
            get { return this.bitisZamaniField; }
            set { this.bitisZamaniField = value; }
        }

        public EFaturaDokumanTuru EFaturaDokumanTuru {
            get { return this.eFaturaDokumanTuruField; }
            set { this.eFaturaDokumanTuruField = value; }
        }

        public string GondericiKimligi {
            get { return this.gondericiKimligiField; }
            set { this.gondericiKimligiField = value; }
        }

        public string AliciKimligi {
            get { return this.aliciKimligiField; }
            set { this.aliciKimligiField = value; }
        }

        public string SonDokumanAnahtari {
            get { return this.sonDokumanAnahtariField; }
            set { this.sonDokumanAnahtariField = value; }
        }

        public DokumanAramaYonu DokumanAramaYonu {
            get { return this.dokumanAramaYonuField; }
            set { this.dokumanAramaYonuField = value; }
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.ibm.com.tr/einvoice/ver11/")]
    public class CevapParametresi : WebMethodOption
    {
        private DateTime baslangicTarihiField;
        private DateTime bitisTarihiField;

        public DateTime BaslangicTarihi {
            get { return this.baslangicTarihiField; }
            set { this.baslangicTarihiField = value; }
        }

        public DateTime BitisTarihi {
            get { return this.bitisTarihiField; }
            set { this.bitisTarihiField = value; }
        }
    }
    
    [GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.ibm.com.tr/einvoice/ver11/")]
    public class GonderimParametresi : WebMethodOption
    {
        private bool vergiNoKontrolEtField;
        private DateTime faturaGonderimZamaniField;
        private string aliciPostaKutusuField;
        private Guid dokumanIdField;
        private bool xsltEkliGonderimField;
        private EkDokuman[] ekDokumanlarField;
        private bool tekrarliUUIDGonderimiIzinliField;

        public bool VergiNoKontrolEt {
            get { return this.vergiNoKontrolEtField; }
            set { this.vergiNoKontrolEtField = value; }
        }

        public DateTime FaturaGonderimZamani {
            get { return this.faturaGonderimZamaniField; }
            set { this.faturaGonderimZamaniField = value; }
        }

        public string AliciPostaKutusu {
            get { return this.aliciPostaKutusuField; }
            set { this.aliciPostaKutusuField = value; }
        }

        public Guid DokumanId {
            get { return this.dokumanIdField; }
            set { this.dokumanIdField = value; }
        }

        public bool XsltEkliGonderim {
            get { return this.xsltEkliGonderimField; }
            set { this.xsltEkliGonderimField = value; }
        }

        public EkDokuman[] EkDokumanlar {
            get { return this.ekDokumanlarField; }
            set { this.ekDokumanlarField = value; }
        }

        public bool TekrarliUUIDGonderimiIzinli {
            get { return this.tekrarliUUIDGonderimiIzinliField; }
            set { this.tekrarliUUIDGonderimiIzinliField = value; }
        }
    }
}
