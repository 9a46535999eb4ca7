/*
 * Declares plain data-carrier classes that only store property values: request and response shapes
 * for price lookup, report printing, product unit, stock, lot and production calls, plus large
 * flat bags holding one document header, its payments and its product lines. None of these classes
 * computes, validates or links values. Every total, rate bucket and text field is filled and read
 * by callers. The one derived member is RProductUnitResponse.Successful. Reference-type properties
 * start as null and numbers as zero, so consumers must cope with unset fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Welroria.Domain.Model {
    /// <summary>
    /// Successful and ErrorMessage are independent settable properties. A response can therefore
    /// carry Successful true together with a message, or false with none, so readers must check the
    /// flag itself.
    /// </summary>
    public class QPriceListResponse {
        public string ErrorMessage { get; set; }
        public bool Successful { get; set; }
        /// <summary>
        /// Holds the price as text rather than a number, so any arithmetic requires the caller to
        /// parse it, and it reads null when never set.
        /// </summary>
        public string SelectedPrice { get; set; }
    }

    /// <summary>
    /// Flattens one whole document into a single object: account fields prefixed Cari, document
    /// fields prefixed Evrak, a Teslimat_ copy of the account fields, and payment, cargo and
    /// Adisyon_ groups. Detail values such as payment rows, cheque data and dispatch numbers are
    /// single strings here, so any list they stand for must already be joined into text by whoever
    /// fills the object.
    /// </summary>
    public class QFixedParameter {
        public string IsletmeUnvan { get; set; }
        public string IsletmeSubeAdi { get; set; }
        public string CariKodu { get; set; }
        public string CariUnvan { get; set; }
        public string CariAdres { get; set; }
        /// <summary>
        /// The numeric CariBakiye and the string CariBakiyeText further down are unrelated
        /// properties, and setting one leaves the other unchanged.
        /// </summary>
        public double CariBakiye { get; set; }

        public string CariVergiDaire { get; set; }
        public string CariVergiNumarasi { get; set; }
        public string CariTelefon { get; set; }
        public string CariIl { get; set; }
        public string CariIlce { get; set; }
        public string CariDovizCinsi { get; set; }
        public string CariAlan1 { get; set; }
        public string CariAlan2 { get; set; }
        public double CariDovizKuru { get; set; }
        public string CariFaturaDovizCinsi { get; set; }
        public string CariYetkili { get; set; }
        public string CariNot { get; set; }
        /// <summary>
        /// This date is nullable, but EvrakTarih below is not. An unset EvrakTarih reads as
        /// DateTime.MinValue rather than null, so a null check cannot detect a missing document
        /// date there.
        /// </summary>
        public DateTime? EvrakKontrolTarih { get; set; }
        public string EvrakDovizCinsi { get; set; }
        public double EvrakDovizKur { get; set; }
        public string EvrakDovizKurlarBilgi { get; set; }
        public string EvrakFaturaNo { get; set; }
        /// <summary>
        /// EvrakNumarasi is an int while IlkEvrakNumarasi and EvrakFaturaNo are strings, so they
        /// cannot be compared or copied across without conversion.
        /// </summary>
        public int EvrakNumarasi { get; set; }
        /// <summary>
        /// Amounts are double, which is binary floating point. For example, 0.1 + 0.2 yields
        /// 0.30000000000000004, so any rounding for display or comparison is left to the code that
        /// reads these fields.
        /// </summary>
        public double EvrakToplamTutar { get; set; }
        public double EvrakDovizTutar { get; set; }
        public double EvrakAraToplam { get; set; }
        public double EvrakIskontoluAraToplam { get; set; }
        public DateTime EvrakTarih { get; set; }
        public double EvrakToplamKDV { get; set; }
        public double EvrakToplamIndirim { get; set; }
        public double EvrakToplamIndirimVergisiz { get; set; }
        public string EvrakKullaniciAdi { get; set; }
        public string EvrakKullaniciSoyisim { get; set; }
        public string EvrakSonKullaniciAdi { get; set; }
        public string EvrakSonKullaniciSoyisim { get; set; }
        public string EvrakKaynakDepo { get; set; }
        public string EvrakHedefDepo { get; set; }
        public string EvrakOdemeTuru { get; set; }
        public string EvrakTipi { get; set; }
        public string EvrakAciklama { get; set; }
        public string EvrakYaziIleToplamTutar { get; set; }
        public string Aciklama2 { get; set; }
        public string Aciklama3 { get; set; }
        public string Aciklama4 { get; set; }
        public string Aciklama5 { get; set; }
        public string Aciklama6 { get; set; }
        public string Aciklama7 { get; set; }
        public string Aciklama8 { get; set; }
        public string Aciklama9 { get; set; }
        public DateTime? SevkTarih { get; set; }
        /// <summary>
        /// EvrakTarih1 and EvrakSaat are text kept beside the DateTime EvrakTarih. No code here
        /// keeps them in step, so changing the date does not refresh them.
        /// </summary>
        public string EvrakTarih1 { get; set; }
        public string EvrakSaat { get; set; }
        public double EvrakIndirimsizToplamTutar { get; set; }
        public string Masa { get; set; }
        public string Yer { get; set; }
        /// <summary>
        /// Rate-numbered fields come in trios: a UrunKdvNToplamTutar, an UrunNKdvToplam and an
        /// UrunNKdvMatrah for N of 0, 1, 8, 10, 18 and 20, declared out of numeric order. Adding
        /// another N means adding all three here and the matching Evrak-prefixed trio in
        /// QProductParameter.
        /// </summary>
        public double UrunKdv8ToplamTutar { get; set; }
        public double UrunKdv18ToplamTutar { get; set; }
        public double UrunKdv1ToplamTutar { get; set; }
        public double UrunKdv0ToplamTutar { get; set; }
        public double UrunKdv10ToplamTutar { get; set; }
        public double Urun10KdvToplam { get; set; }
        public double Urun10KdvMatrah { get; set; }
        public double UrunKdv20ToplamTutar { get; set; }
        public double Urun20KdvToplam { get; set; }
        public double Urun20KdvMatrah { get; set; }
        public double Urun8KdvToplam { get; set; }
        public double Urun18KdvToplam { get; set; }
        public double Urun0KdvToplam { get; set; }
        public double Urun1KdvToplam { get; set; }
        public double Urun8KdvMatrah { get; set; }
        public double Urun18KdvMatrah { get; set; }
        public double Urun0KdvMatrah { get; set; }
        public double Urun1KdvMatrah { get; set; }
        public bool Cikis { get; set; }
        public double NakitOdemeTutar { get; set; }
        public double KrediOdemeTutar { get; set; }
        public double CariOdemeTutar { get; set; }
        public double SonOdemeDisindakiCariTutar { get; set; }
        public string EvrakSorumlulukMerkezi { get; set; }
        public string IlkEvrakNumarasi { get; set; }
        public string EvrakVirmanCariAdi { get; set; }
        public string EvrakOdemeDetayAdi { get; set; }
        public string EvrakOdemeDetayTaksitAdi { get; set; }
        /// <summary>
        /// Unlike the double amounts elsewhere in this class, the payment-detail amount and
        /// currency amount are strings, so a formatted text or a joined list fits but arithmetic
        /// does not.
        /// </summary>
        public string EvrakOdemeDetayTutar { get; set; }
        public string EvrakOdemeDetayDovizTutar { get; set; }
        public string EvrakOdemeDetayVade { get; set; }
        public string EvrakCekNumarasi { get; set; }
        public string EvrakCekBanka { get; set; }
        public string EvrakCekSube { get; set; }
        public string EvrakCekSahibi { get; set; }
        public string EvrakCekVade { get; set; }
        public string EvrakCekHesapNumarasi { get; set; }
        public string EvrakVadeTarih { get; set; }
        public string EvrakGuncellemeBarkod { get; set; }
        public string EvrakKopyalamaBarkod { get; set; }
        public string EvrakFaturaAltiToplamlar { get; set; }
        public bool IngilizceCevir { get; set; }
        public double KesintilerYekunu { get; set; }
        public string MustahsilOdenecekYaziIleTutar { get; set; }
        public double CariOncekiBakiye { get; set; }
        public DateTime? EFatura_Onay_Tarih { get; set; }
        public string EFatura_Fatura_Numarasi { get; set; }
        public string EFatura_Guid { get; set; }
        public string EFatura_Turu { get; set; }
        public string Evrak_Guid { get; set; }
        public double BagkurKesintisi { get; set; }
        public double StopajKesintisi { get; set; }
        public string YaziciDovizCinsi { get; set; }
        public double YaziciDovizKur { get; set; }
        public string CariOncekiBakiyeText { get; set; }
        public string CariBakiyeText { get; set; }
        public string ParaUstu { get; set; }
        public string ParaUstuDovizCinsi { get; set; }
        public string ParaUstuAlinanAnaDovizCinsi { get; set; }
        public string SepetZIP { get; set; }
        public double Kazanilan_Puan { get; set; }
        public double Kullanilan_Puan { get; set; }
        /// <summary>
        /// A plain int, so zero is both the default and a possible real value, and an unset
        /// sequence number cannot be told apart from zero.
        /// </summary>
        public int FisSira_No { get; set; }
        public string Kargo { get; set; }
        public string Kargo_Takip_Numarasi { get; set; }
        public string Kargo_MusteriNo { get; set; }
        public string Kargo_GonderimDurum_Adi { get; set; }
        public string Kargo_Ambalaj_Detay { get; set; }
        public double Restoran_Kismi_Odeme { get; set; }
        public double Restoran_Kalan_Odeme { get; set; }
        public string Irsaliye_Numaralari { get; set; }
        public string Irsaliye_Fatura_Numarasi { get; set; }
        /// <summary>
        /// The Teslimat_ group repeats the Cari account fields name for name, leaving out balance,
        /// Yetkili and Not. A second account can thus travel with the document, and each field must
        /// be set separately from its Cari counterpart.
        /// </summary>
        public string Teslimat_CariKodu { get; set; }
        public string Teslimat_CariUnvan { get; set; }
        public string Teslimat_CariAdres { get; set; }
        public string Teslimat_CariVergiDaire { get; set; }
        public string Teslimat_CariVergiNumarasi { get; set; }
        public string Teslimat_CariTelefon { get; set; }
        public string Teslimat_CariIl { get; set; }
        public string Teslimat_CariIlce { get; set; }
        public string Teslimat_CariDovizCinsi { get; set; }
        public string Teslimat_CariAlan1 { get; set; }
        public string Teslimat_CariAlan2 { get; set; }
        public double Teslimat_CariDovizKuru { get; set; }
        public string Teslimat_CariFaturaDovizCinsi { get; set; }
        public double EvrakOdenecekTutar { get; set; }
        public double EvrakTevkifatTutar { get; set; }
        public DateTime? Adisyon_BaslangicTarih { get; set; }
        public DateTime? Adisyon_BitisTarih { get; set; }
        /// <summary>
        /// Nullable Guid, so an unset value is null rather than Guid.Empty. Code checking for
        /// absence must test for null.
        /// </summary>
        public Guid? Adisyon_Guid { get; set; }
        public string Adisyon_Masa_Numarasi { get; set; }
        public string Adisyon_Belge_Numarasi { get; set; }
    }

    /// <summary>
    /// Describes one payment entry. PayTotal and PayTotalCurrency are separate doubles, with
    /// DovizCinsi naming the currency as free text, and PayDate null means no date was given.
    /// </summary>
    public class QPaymentParameter {
        public string PayName { get; set; }
        public double PayTotal { get; set; }
        public DateTime? PayDate { get; set; }
        public string Taksit { get; set; }
        public string DovizCinsi { get; set; }
        public double PayTotalCurrency { get; set; }
    }
    /// <summary>
    /// Describes one product line. It also carries document-level Evrak totals and Evrak-prefixed
    /// rate trios shaped like those in QFixedParameter, so each line repeats document values.
    /// Nothing here copies them across, so lines filled separately can disagree with each other and
    /// with the header.
    /// </summary>
    public class QProductParameter {
        public double UrunKdvOran { get; set; }
        public string UrunAdi { get; set; }
        public string UrunStokKod { get; set; }
        public string UrunBarkod { get; set; }
        public double UrunMiktar { get; set; }
        public string UrunBirim { get; set; }
        public double UrunIskontoTutar { get; set; }
        public double UrunIskontoTutarVergilerHaric { get; set; }
        /// <summary>
        /// The plain, tax-included, discounted and main-currency prices are separate doubles with
        /// no derivation between them. The variation price further down is a string.
        /// </summary>
        public double UrunFiyat { get; set; }
        public double UrunTutar { get; set; }
        public double UrunKdvTutar { get; set; }
        public double UrunIndirimOran { get; set; }
        public string UrunSeriNumarasi { get; set; }
        public string UrunRafNumarasi { get; set; }
        public string UrunAlternatifAciklama { get; set; }
        public string UrunAciklama { get; set; }
        public string UrunVaryasyonAdi { get; set; }
        public string UrunVaryasyonFiyati { get; set; }
        public string UrunSorumlulukMerkezi { get; set; }
        public string UrunPlasiyer { get; set; }
        public double UrunKur { get; set; }
        public double UrunFiyatAnaParaBirimi { get; set; }
        public string UrunEvrakBirim { get; set; }
        public double UrunEvrakMiktar { get; set; }
        public string UrunBeden { get; set; }
        public string UrunRenk { get; set; }
        public double UrunVergiliFiyat { get; set; }
        public double UrunVergiliTutar { get; set; }
        public double UrunVergiliIndirimliFiyat { get; set; }
        public string UrunDoviz { get; set; }
        public string UrunDovizSembol { get; set; }
        public string UrunLotNumarasi { get; set; }
        public double UrunSayfa { get; set; }
        public string UrunDepo { get; set; }
        public double UrunVergiliFiyatAnaParaBirimi { get; set; }
        public string IndirimVarsaYildizEkle { get; set; }
        public string IndirimOranNot { get; set; }
        public string UrunGrup { get; set; }
        public string UrunAlan1 { get; set; }
        public string UrunAlan2 { get; set; }
        /// <summary>
        /// Dimension, weight and volume fields are strings, so units and number format are whatever
        /// the filler wrote, and they cannot be summed directly.
        /// </summary>
        public string UrunEn { get; set; }
        public string UrunModel { get; set; }
        public string UrunBoy { get; set; }
        public string UrunMarka { get; set; }
        public string UrunRafOmru { get; set; }
        public string UrunPLUNO { get; set; }
        public string UrunUretici { get; set; }
        public string UrunYukseklik { get; set; }
        public string UrunHacim { get; set; }
        public string UrunAgirlik { get; set; }
        public string UrunMensei { get; set; }
        public string UrunKDVMuafiyetKodu { get; set; }
        public string Urun_CariEslestirilmisUrunKodu { get; set; }
        public DateTime? UrunFiyatGuncellemeTarih { get; set; }
        public DateTime? UrunBarkod_Yazdirma_Tarih { get; set; }
        public DateTime? UrunMaliyet_Guncelleme_Tarih { get; set; }
        public string UrunKartTuru { get; set; }
        public string UrunResimYolu { get; set; }
        public string TevkifatKodu { get; set; }
        public double TevkifatTutar { get; set; }
        public double OdenecekTutar { get; set; }
        public double EvrakToplamTutar { get; set; }
        public double EvrakDovizTutar { get; set; }
        public double EvrakAraToplam { get; set; }
        public double EvrakIskontoluAraToplam { get; set; }
        /// <summary>
        /// This date is non-nullable like the header's EvrakTarih, and it reads DateTime.MinValue
        /// when never set.
        /// </summary>
        public DateTime EvrakTarih { get; set; }
        public double EvrakToplamKDV { get; set; }
        public double EvrakToplamIndirim { get; set; }
        public double EvrakUrunKdv8ToplamTutar { get; set; }
        public double EvrakUrunKdv18ToplamTutar { get; set; }
        public double EvrakUrunKdv1ToplamTutar { get; set; }
        public double EvrakUrunKdv0ToplamTutar { get; set; }
        public double EvrakUrun8KdvToplam { get; set; }
        public double EvrakUrun18KdvToplam { get; set; }
        public double EvrakUrun0KdvToplam { get; set; }
        public double EvrakUrun1KdvToplam { get; set; }
        public double EvrakUrun8KdvMatrah { get; set; }
        public double EvrakUrun18KdvMatrah { get; set; }
        public double EvrakUrun0KdvMatrah { get; set; }
        public double EvrakUrun1KdvMatrah { get; set; }
        public string EvrakYaziIleTutar { get; set; }
        public double EvrakUrun10KdvMatrah { get; set; }
        public double EvrakUrun10KdvToplam { get; set; }
        public double EvrakUrunKdv10ToplamTutar { get; set; }
        public double EvrakUrun20KdvMatrah { get; set; }
        public double EvrakUrun20KdvToplam { get; set; }
        public double EvrakUrunKdv20ToplamTutar { get; set; }
    }
    /// <summary>
    /// Bundles everything one print request needs: design location, printer and form names, data
    /// tables and copy count. Tables stays null until assigned, so consumers that iterate it need
    /// an instance.
    /// </summary>
    public class QPrintReportQuery {
        private string _designURL;
        /// <summary>
        /// The explicit backing field behaves exactly like an auto-property because the setter only
        /// stores the value. Any check or normalisation added to this setter would run on every
        /// assignment, including object initialisers.
        /// </summary>
        public string DesignURL {
            get => _designURL;
            set {
                _designURL = value;
            }
        }
        public string PrinterName { get; set; }
        /// <summary>
        /// Assigning a List stores a reference, so the query shares the same list and DataTable
        /// objects with whoever built them. Later changes made through either reference are seen by
        /// both.
        /// </summary>
        public List<DataTable> Tables { get; set; }
        public string FormName { get; set; }
        // Yazdırma Sayısı
        public int CopyNumber { get; set; }
    }

    /// <summary>
    /// Same pair as QPriceListResponse without the price, with the flag and message likewise set
    /// independently.
    /// </summary>
    public class QPrintReportResponse {
        public string ErrorMessage { get; set; }
        public bool Successful { get; set; }
    }

    public class RProductUnitResponse {
        /// <summary>
        /// Computed rather than stored: true only while ErrorMessage is null. A fresh instance
        /// reports success. Setting ErrorMessage to an empty string makes Successful false, because
        /// the empty string is not null, and setting it back to null restores true.
        /// </summary>
        public bool Successful => ErrorMessage == null;
        public string ErrorMessage { get; set; }
        public string Birim { get; set; }
    }

    /// <summary>
    /// One stock line request. Iade defaults to false, and Miktar is a double, so fractional and
    /// negative quantities are not excluded by the type.
    /// </summary>
    public class QIrsaliyeOlustur {
        public string StokKodu { get; set; }
        public double Miktar { get; set; }
        public bool Iade { get; set; }
    }

    /// <summary>
    /// Carries size both as text (Beden) and as a nullable id (BedenId). The nullable ids read null
    /// when unset, whereas DocumentId is a plain int that reads zero.
    /// </summary>
    public class QOtomatikUretimQuery {
        public string ProductCode { get; set; }
        public int DocumentId { get; set; }
        public string Beden { get; set; }
        public int? LotId { get; set; }
        public int? BedenId { get; set; }
        public double Quantity { get; set; }
        public int? Depo_Id { get; set; }
    }

    /// <summary>
    /// Holds both a single code and a list of codes. Either may be null, and the class itself does
    /// not require one or the other.
    /// </summary>
    public class QProductBearing {
        public string ProductCode { get; set; }
        public List<string> ProductCodes { get; set; }
    }

    public class QProductLot {
        public int ProductId { get; set; }
        public string Lot { get; set; }
        public int LotId { get; set; }
    }

    public class QProductMinimumStock {
        public string StokKod { get; set; }
        public string UrunAdi { get; set; }
        public double MinimumStok { get; set; }
        /// <summary>
        /// MaximumStok stays hidden from such views, so any maximum value shown to users must be
        /// added by the consumer.
        /// </summary>
        [Browsable(false)]
        public double MaximumStok { get; set; }
        public string DepoAdi { get; set; }
        /// <summary>
        /// The id fields are hidden and the readable DepoAdi stays visible, so a bound grid shows
        /// the name while code keeps the id.
        /// </summary>
        [Browsable(false)]
        public int DepoId { get; set; }
        [Browsable(false)]
        public int Urun_Id { get; set; }
        public string Raf_No { get; set; }
    }
    public class QProductMinimumStockQuery {
        /// <summary>
        /// Despite the name, the list holds integers, so callers pass numeric values, not string
        /// stock codes. It reads null until assigned.
        /// </summary>
        public List<int> ProductsCode { get; set; }
    }
    public class QProductStockInfoUpdateQuery {
        /// <summary>
        /// An untyped DataTable, so the class fixes neither the expected columns nor their types.
        /// Whatever consumes the query decides which columns it reads.
        /// </summary>
        public DataTable Table { get; set; }
    }
}
