/*
 * Holds one payment line of a document: the amount split across payment channels, plus safe,
 * installment, due date, rate and accounting code. Total and PaymentType are recomputed on every
 * read from the channel amounts. The raw amounts carry Browsable(false), so property-browser style
 * binding hides them and shows only the derived values.
 */
using Welroria.Localization;
using Welroria.Localization.Properties;
using System;
using System.ComponentModel;

public class PaymentDetail
{
    [Browsable(false)]
    public double Alacak { get; set; }
    [Browsable(false)]
    public double Borc { get; set; }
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
    /// When Alacak equals Borc and is non-zero, that single value is the total; otherwise the six
    /// channel amounts are summed. For example, Alacak = Borc = 0 with Nakit 50 and Kredi 30 gives
    /// 80.
    /// </summary>
    [LocalizedDisplayName("Sepet_DocumentDetail_Total")]
    public double Total
    {
        get
        {
            if (Alacak == Borc && Alacak != 0)
                return Alacak;
            return Nakit + Kredi + Cari + Banka + Cek + Senet;
        }
    }
    /// <summary>
    /// Returns the label of the first non-zero amount in the order Nakit, Kredi, Banka, Cek, Senet.
    /// Cari is never checked, so a line whose only amount is Cari, or one where all five are zero,
    /// falls through to the customer label.
    /// </summary>
    [LocalizedDisplayName("Sepet_DocumentDetail_SafeType")]
    public string PaymentType
    {
        get
        {
            if (Nakit != 0)
                return Resources.PaymentType_Cash;
            else if (Kredi != 0)
                return Resources.PaymentType_Credit;
            else if (Banka != 0)
                return Resources.PaymentType_Banka;
            else if (Cek != 0)
                return Resources.PaymentType_Cek;
            else if (Senet != 0)
                return Resources.PaymentType_Senet;

            return Resources.PaymentType_Customer;
        }
    }
    [LocalizedDisplayName("Sepet_DocumentDetail_SafeName")]
    public string Kasa { get; set; }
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
    public DateTime EvrakTarih { get; set; }
    [LocalizedDisplayName("Sepet_DocumentDetail_MuhasebeKodu")]
    public string MuhasebeKodu { get; set; }

    [LocalizedDisplayName("Sepet_DocumentDetail_CekNumarasi")]
    public string CekNumarasi { get; set; }
}
