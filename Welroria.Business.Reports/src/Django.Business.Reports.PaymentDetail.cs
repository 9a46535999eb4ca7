/*
 * Describes one payment row, holding its amount in up to six separate buckets that are hidden
 * through Browsable(false). Total and PaymentType are read-only and derived from those buckets on
 * each read. The remaining properties carry identifiers, dates and codes as given.
 */
using Welroria.Localization;
using Welroria.Localization.Properties;
using System;
using System.ComponentModel;

public class PaymentDetail
{
    [Browsable(false)]
    public double Nakit { get; set; }
    [Browsable(false)]
    public double Kredi { get; set; }
    [Browsable(false)]
    public double Cari { get; set; }
    [Browsable(false)]
    public double Banka { get; set; }
    [Browsable(false)]
    public double Cek { get; set; }
    [Browsable(false)]
    public double Senet { get; set; }
    /// <summary>
    /// A plain sum of all six buckets, with Kur not applied; for example, Nakit 30 and Kredi 20
    /// give 50.
    /// </summary>
    [LocalizedDisplayName("Sepet_DocumentDetail_Total")]
    public double Total
    {
        get
        {
            return Nakit + Kredi + Cari + Banka + Cek + Senet;
        }
    }

    [LocalizedDisplayName("Sepet_DocumentDetail_SafeType")]
    public string PaymentType
    {
        get
        {
            // The first non-zero bucket in the order Nakit, Kredi, Banka, Cek, Senet decides the
            // label, and negative amounts count as non-zero. Cari is never checked, so a row
            // holding only Cari, or all zeros, falls through to PaymentType_Customer. For example,
            // Nakit 0, Kredi 50 and Banka 20 give PaymentType_Credit.
            if (Nakit == 0)
                if (Kredi == 0)
                    if (Banka == 0)
                        if (Cek == 0)
                            if (Senet == 0)
                                return Resources.PaymentType_Customer;
                            else
                                return Resources.PaymentType_Senet;
                        else
                            return Resources.PaymentType_Cek;
                    else
                        return Resources.PaymentType_Banka;
                else
                    return Resources.PaymentType_Credit;
            else
                return Resources.PaymentType_Cash;
        }
    }

    [LocalizedDisplayName("Sepet_DocumentDetail_SafeName")]
    public string Kasa { get; set; }

    /// <summary>
    /// EvrakId, CustomerId and KasaId are hidden through Browsable(false), while Kur has no
    /// attribute at all.
    /// </summary>
    [Browsable(false)]
    public int EvrakId { get; set; }

    [LocalizedDisplayName("Sepet_DocumentDetail_Taksit")]
    public string Taksit { get; set; }

    [LocalizedDisplayName("Sepet_DocumentDetail_Vade")]
    public DateTime? Vade { get; set; }

    [Browsable(false)]
    public int CustomerId { get; set; }

    [Browsable(false)]
    public int KasaId { get; set; }

    public double Kur { get; set; }

    [LocalizedDisplayName("Sepet_DocumentDetail_Tarih")]
    public DateTime? EvrakTarih { get; set; }

    [LocalizedDisplayName("Sepet_DocumentDetail_MuhasebeKodu")]
    public string MuhasebeKodu { get; set; }
}
