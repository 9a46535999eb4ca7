/*
 * Data shapes for product documents: QDocument holds the header, QProduct holds one line,
 * QAddProductDocument bundles lines and payments for an Evrak_Id, and the response classes report
 * outcomes. UrunMaliyet, UrunSatisMaliyet, UrunMaliyetBilgi and VergiUrun carry amounts, rates and
 * discounts for product movements. Apart from the computed QAddProductDocument.User, every member
 * is a plain settable field or property.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data.Dapper;
using Welroria.Business.Operation;
using Welroria.Business.Types;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization;
using Welroria.Persistance.Data;
using Welroria.Services;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Welroria.Business.Data
{
    /// <summary>
    /// Holds the totals, Kur, Cari_Id, Tarih, Iade flag and Id of one document as plain values.
    /// </summary>
    public class QEFaturaEslestirmeEvrak
    {
        public double Toplam_Tutar { get; set; }

        public double Kur { get; set; }

        public int? Cari_Id { get; set; }

        public DateTime Tarih { get; set; }

        public bool Iade { get; set; }

        public int Id { get; set; }
    }

    /// <summary>
    /// One document line as passed into QAddProductDocument.Urunler; quantities, prices, tax and
    /// discount travel as separate values.
    /// </summary>
    public class QProduct
    {
        public string StokKod { get; set; }

        public double Amount { get; set; }

        public string Unit { get; set; }

        public double Fiyat { get; set; }

        public double FiyatVergili { get; set; }

        public double NetFiyat { get; set; }

        public QPriceCurrency Currency { get; set; }

        public double CurrencyRate { get; set; }

        public double DiscountRate { get; set; }

        public double DiscountTotal { get; set; }

        /// <summary>
        /// An int, so a fractional tax rate cannot be held here.
        /// </summary>
        public int TaxRate { get; set; }

        public double TaxTotal { get; set; }

        public string StoreName { get; set; }

        /// <summary>
        /// Defaults to null unless a caller sets it, so readers must handle a missing list.
        /// </summary>
        public List<string> Series { get; set; }

        public string LotNumber { get; set; }

        public DateTime? ExpirationDate { get; set; }

        public string Barkod { get; set; }

        public int? SalesRepresentativeId { get; set; }

        public int? PriceTypeId { get; set; }

        public string Description { get; set; }

        public string Satir_Isim { get; set; }

        public int? SorumlulukMerkeziId { get; set; }

        public double DocumentAmount { get; set; }

        public string DocumentUnit { get; set; }

        public int? Beden_Id { get; set; }

        public string DiscountText { get; set; }

        public string IstisnaKodu { get; set; }

        public string Plaka { get; set; }

        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue, unlike the nullable
        /// ExpirationDate.
        /// </summary>
        public DateTime Yakit_Tarih { get; set; }

        public string Filo_Unvan { get; set; }

        public string Filo_Kodu { get; set; }

        public string Yakit_IslemNumarasi { get; set; }

        /// <summary>
        /// Nullable so that "not supplied" stays distinct from a price or stock of 0.
        /// </summary>
        public double? UrunSatisFiyat { get; set; }

        public double? Stok { get; set; }

        public string LotAciklama { get; set; }

        public string TevkifatKodu { get; set; }

        public double TevkifatOran { get; set; }

        /// <summary>
        /// Held as a string, while TevkifatOran is a double.
        /// </summary>
        public string TevkifatOran2 { get; set; }
    }

    public class QDocument
    {
        /// <summary>
        /// A public field rather than a property; Json.NET still serializes it by default, but
        /// tools that read only properties, such as PropertyDescriptor-based grids, do not see it.
        /// </summary>
        public int Printing;

        public int Document_Type { get; set; }

        public double MainTotal { get; set; }

        public string InvoiceNumber { get; set; }

        public DateTime? Date { get; set; }

        public DateTime? UpdateDate { get; set; }

        public bool Return { get; set; }

        public QPriceCurrency Currency { get; set; }

        /// <summary>
        /// Holds the whole TBL_CARI entity rather than only its id.
        /// </summary>
        public TBL_CARI Customer { get; set; }

        public double Discount { get; set; }

        public string SourceStore { get; set; }

        public string TargetStore { get; set; }

        public double Total { get; set; }

        public int TableId { get; set; }

        public int? UpdateUserId { get; set; }

        public string InvoiceDescription { get; set; }

        public string Description2 { get; set; }

        public string Description3 { get; set; }

        public string Description4 { get; set; }

        public string Description5 { get; set; }

        public string Description6 { get; set; }

        public string Description7 { get; set; }

        public string Description8 { get; set; }

        public string Description9 { get; set; }

        public string Aciklama9 { get; set; }

        public DateTime? ShippingDate { get; set; }

        public int SourceSafeId { get; set; }

        public int TargetSafeId { get; set; }

        public int? SorumlulukMerkezi_Id { get; set; }

        public string Description10 { get; set; }

        /// <summary>
        /// Like the other List members of this class, it starts as null.
        /// </summary>
        public List<int> TableOrderId { get; set; }

        public bool SayimdaBulunmayanUrunleriSifirla { get; set; }

        #region ***** E-Fatura *****

        public string EFatura_Guid { get; set; }

        public string EFatura_Hata_Mesaj { get; set; }

        public int? EFatura_Turu { get; set; }

        public DateTime? EFatura_Onay_Tarih { get; set; }

        public string EFatura_Fatura_Numarasi { get; set; }

        #endregion

        public bool? IskontoKDVDahil { get; set; }

        public Guid? TeknikServis_Guid { get; set; }
        public int? Vardiya_Id { get; set; }
        public Guid? Siparis_Guid { get; set; }

        public string Kargo { get; set; }

        public string KargoNumarasi { get; set; }

        public int? Teslim_Cari_Id { get; set; }

        public Guid? Kargo_Guid { get; set; }

        public Guid? Kargo_Gonderim_Guid { get; set; }

        public List<Guid> Irsaliye_UUID { get; set; }

        public List<Guid> Bagli_UUID { get; set; }

        public Guid Evrak_Guid { get; set; }

        public string Adisyon_MasaAdi { get; set; }

        public Guid? Adisyon_GUID { get; set; }

        public string Adisyon_Belge_Numarasi { get; set; }

        /// <summary>
        /// Nullable, so it has three states: true, false, or not set.
        /// </summary>
        public bool? Aktif { get; set; }
    }

    /// <summary>
    /// Result of a document edit; the empty constructor leaves Basarili false, Evrak_Id 0 and the
    /// strings null until they are set.
    /// </summary>
    public class QDocumentEditResponse
    {
        public QDocumentEditResponse()
        {
        }

        public bool Basarili { get; set; }
        public string Mesaj { get; set; }
        public int Evrak_Id { get; set; }
        public Guid? Evrak_Guid { get; set; }
        public string InvoiceNumber { get; set; }
    }


    public class QAddProductDocument
    {
        public int Evrak_Id { get; set; }
        public List<QProduct> Urunler { get; set; }
        /// <summary>
        /// Computed on each read: a new QUser copies Id, Depo_Id, Sube_Id and Sifre from
        /// AppServices.CurrentLoggedInUser as it is at that moment, or null when nobody is logged
        /// in. It has no setter, so it cannot be assigned or deserialized into.
        /// </summary>
        public QUser User => AppServices.CurrentLoggedInUser == null ? null : new QUser { Id = AppServices.CurrentLoggedInUser.Id, Depo_Id = AppServices.CurrentLoggedInUser.Depo_Id, Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id, Sifre = AppServices.CurrentLoggedInUser.Sifre };
        public List<QSafeRegister> Payments { get; set; }
    }

    public class QDocumentControlResponse
    {
        public bool Successful { get; set; }
        public string ErrorMessage { get; set; }
    }

    /// <summary>
    /// Cost record for one Urun_Id on one Evrak_Id at a Tarih, with its rate, discount, KDV_Oran
    /// and three separate quantity figures.
    /// </summary>
    public class UrunMaliyet
    {
        public int Urun_Id { get; set; }
        public double Maliyet { get; set; }
        public double KDV_Oran { get; set; }
        public DateTime Tarih { get; set; }
        public double Miktar { get; set; }
        public double IadeMiktar { get; set; }
        public double SatisMiktar { get; set; }
        public int Evrak_Id { get; set; }
        public double Kur { get; set; }
        public double Indirim { get; set; }
    }

    /// <summary>
    /// Pairs a full TBL_URUN_HAREKET entity with a quantity, an optional Cari_Id and an Iade flag.
    /// </summary>
    public class UrunSatisMaliyet
    {
        public double MaliyetlendirilecekMiktar { get; set; }
        public int? Cari_Id { get; set; }
        public TBL_URUN_HAREKET Urun_Hareketler { get; set; }
        public bool Iade { get; set; }
    }

    public class UrunMaliyetBilgi
    {
        public double Maliyet { get; set; }
        public double Kur { get; set; }
        public double Indirim { get; set; }
    }

    /// <summary>
    /// KDVOran is an int here, while UrunMaliyet.KDV_Oran is a double.
    /// </summary>
    public class VergiUrun
    {
        public int KDVOran { get; set; }
        public double Tutar { get; set; }
        public double Indirim { get; set; }
        public double Kur { get; set; }
    }
}
