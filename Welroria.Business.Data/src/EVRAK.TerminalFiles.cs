namespace Welroria.Business.Data
{
    using Welroria.Business.Convert;
    using Welroria.Business.Data.Model.Evrak;
    using Welroria.Business.Types;
    using Welroria.Domain.Model;
    using Welroria.Infrastructure;
    using Welroria.Infrastructure.Data.Model;
    using Welroria.Infrastructure.Data.Model.Finans;
    using Welroria.Infrastructure.Data.Model.Hareket;
    using Welroria.Infrastructure.Data.Model.Kullanıcı;
    using Welroria.Infrastructure.Data.Model.Urun;
    using Welroria.Persistance.Data;
    using Welroria.Services;
    using Welroria.Services.LoggingService;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Text;
    using System.Windows.Forms;

    public partial class EVRAK
    {
        /// <summary>
        /// Sales kinds: the sales invoice, the sales dispatch and the sales receipt.
        /// </summary>
        public static bool DocumentTypeBuy(EVRAK_TURLERI DocumentType)
        {
            return DocumentType == EVRAK_TURLERI.SatışFaturası ||
                   DocumentType == EVRAK_TURLERI.SatışIrsaliyesi ||
                   DocumentType == EVRAK_TURLERI.SatışFişi;
        }

        /// <summary>
        /// Kinds whose goods come in and are priced at cost: the purchase kinds (the ones whose
        /// customer entry runs the other way in Save: 1, 14, 19, 20) with the purchase dispatch,
        /// and a sales kind given back. A purchase given back goes out, so it is not one.
        /// </summary>
        public static bool DocumentTypePurchase(EVRAK_TURLERI DocumentType, bool Return)
        {
            if (Return)
                return DocumentTypeBuy(DocumentType);

            return DocumentType == EVRAK_TURLERI.AlışFaturası ||
                   DocumentType == EVRAK_TURLERI.AlışIrsaliyesi ||
                   DocumentType == EVRAK_TURLERI.Gider ||
                   DocumentType == EVRAK_TURLERI.MustahsilMakbuzu ||
                   DocumentType == EVRAK_TURLERI.GiderPusulasi;
        }

        /// <summary>
        /// Kinds whose lines carry a profit: the sales invoice and the sales receipt. A Z report
        /// repeats the lines of the receipts it bundles, whose profit is counted already. The
        /// sales dispatch counts only while dispatch documents move stock.
        /// </summary>
        public static bool CalculateEarnings(EVRAK_TURLERI DocumentType)
        {
            if (DocumentType == EVRAK_TURLERI.SatışIrsaliyesi)
                return AppServices.ParametreService.IrsaliyeEvraklarindaStokCalistir;

            return DocumentType == EVRAK_TURLERI.SatışFaturası ||
                   DocumentType == EVRAK_TURLERI.SatışFişi;
        }

        /// <summary>
        /// Kinds with taxed product lines: every sales and purchase kind. Only the type decides; a
        /// return carries the same lines, so Return is not used.
        /// </summary>
        public static bool CheckDocumentTypes(EVRAK_TURLERI DocumentType, bool Return)
        {
            return DocumentTypeBuy(DocumentType) || DocumentTypePurchase(DocumentType, false);
        }

        /// <summary>
        /// The kind a sale takes when its receipt is cancelled on the fiscal register.
        /// </summary>
        public static EVRAK_TURLERI GetCanceledDocumentType
        {
            get { return EVRAK_TURLERI.YazarkasaIptal; }
        }

        /// <summary>
        /// Shows a progress text on the given control from any thread. A null control shows
        /// nothing.
        /// </summary>
        private static void SetControlText(Control cl, string text)
        {
            if (cl == null)
                return;

            if (cl.InvokeRequired)
                cl.Invoke(new Action(() => cl.Text = text));
            else
                cl.Text = text;
        }

        /// <summary>
        /// Bundles the sales receipts of one terminal that no Z report holds yet into a Z report
        /// document. A null TerminalId means this terminal. With a start date there is one Z report
        /// per day from the start date through the end date; without one, a single Z report takes
        /// every open receipt up to the end of EndDate (today when not given). Lines of the same
        /// product, store, VAT rate and price are summed, returns counted negative. The receipts
        /// keep their own movements: they are linked through Bagli_UUID, so Save books the Z
        /// report lines both in and out and points each receipt's Fatura_UUID at the Z report.
        /// </summary>
        public static QReportZResult ReportZTerminal(string ZNo, DateTime? StartDate = null, DateTime? EndDate = null, Control cl = null, int? TerminalId = null)
        {
            var JsonData = new QReportZResult();
            int terminalId = TerminalId ?? LocalSettings.Terminal.TerminalId;
            int satisFisi = (int)EVRAK_TURLERI.SatışFişi;
            DateTime bitisTarihi = (EndDate ?? DateTime.Now).Date.Add(new TimeSpan(23, 59, 59));
            var gun = StartDate;
            try
            {
                while (true)
                {
                    DateTime d2 = gun == null ? bitisTarihi : gun.Value.Date.Add(new TimeSpan(23, 59, 59));
                    Expression<Func<TBL_EVRAK, bool>> expression = (x => x.Evrak_Tipi == satisFisi && x.Terminal_Id == terminalId && x.Fatura_UUID == null && x.Evrak_Tarih <= d2);
                    if (gun != null)
                    {
                        DateTime d1 = gun.Value.Date;
                        expression = (x => x.Evrak_Tipi == satisFisi && x.Terminal_Id == terminalId && x.Fatura_UUID == null && x.Evrak_Tarih >= d1 && x.Evrak_Tarih <= d2);
                    }
                    string gunMetni = gun == null ? "" : gun.Value.ToShortDateString() + " ";

                    SetControlText(cl, gunMetni + "Evraklar isteniyor...");
                    var evraklar = Dao.Query<TBL_EVRAK>(expression, x => x.Urun_Hareketler).ToList();

                    if (evraklar.Count > 0)
                    {
                        var satirlar = evraklar.SelectMany(e => e.Urun_Hareketler.Select(h => new { Hareket = h, Carpan = e.Iade ? -1 : 1 })).ToList();
                        var gruplar = satirlar.GroupBy(r => new { r.Hareket.Urun_Id, r.Hareket.Depo_Id, r.Hareket.Kdv_Oran, r.Hareket.Orj_Fiyat }).ToList();
                        var Products = new List<QProduct>();
                        var sayac = 0;
                        foreach (var grup in gruplar)
                        {
                            sayac++;
                            SetControlText(cl, gunMetni + $"{sayac}/{gruplar.Count}");
                            var ilk = grup.First().Hareket;
                            int urunId = ilk.Urun_Id;
                            int depoId = ilk.Depo_Id;
                            Products.Add(new QProduct
                            {
                                StokKod = Dao.Select<TBL_URUN, string>(a => a.StokKod, a => a.Id == urunId).FirstOrDefault(),
                                StoreName = Dao.Select<TBL_DEPO, string>(a => a.DepoAd, a => a.Id == depoId).FirstOrDefault(),
                                Amount = grup.Sum(r => r.Hareket.Ana_Miktar * r.Carpan),
                                DocumentAmount = grup.Sum(r => r.Hareket.Ana_Miktar * r.Carpan),
                                Fiyat = ilk.Orj_Fiyat,
                                FiyatVergili = ilk.Orj_Fiyat_VergiDahil,
                                TaxRate = ilk.Kdv_Oran,
                                TaxTotal = grup.Sum(r => r.Hareket.Kdv_Tutar * r.Carpan),
                                DiscountTotal = grup.Sum(r => r.Hareket.Iskonto_Tutar * r.Carpan),
                                Currency = PARA_BIRIMI.GetMainCurrency,
                                CurrencyRate = 1
                            });
                        }

                        var Document = new QDocument
                        {
                            Document_Type = (int)EVRAK_TURLERI.ZRapor,
                            Date = gun == null ? DateTime.Now : d2,
                            Currency = PARA_BIRIMI.GetMainCurrency,
                            MainTotal = evraklar.Sum(e => e.Toplam_Tutar * (e.Iade ? -1 : 1)),
                            InvoiceDescription = Translate.NullToString(ZNo).Length > 0 ? "Z No : " + ZNo : "",
                            Bagli_UUID = evraklar.Select(e => e.Evrak_Guid).ToList()
                        };
                        Document.Total = Document.MainTotal;

                        SetControlText(cl, gunMetni + "Veriler kayıt ediliyor...");
                        // Each day is saved on its own, so a later failure does not undo days
                        // already saved. JsonData keeps the outcome of the last day that had
                        // receipts.
                        var Edit = Save(Products, Document, new List<QSafeRegister>());
                        JsonData.Successful = Edit.Basarili;
                        JsonData.ErrMessage = Edit.Basarili ? null : Edit.Mesaj;
                    }
                    else if (gun == null)
                    {
                        JsonData.Successful = false;
                        JsonData.ErrMessage = "Z raporuna alınacak evrak tespit edilemedi.";
                    }

                    if (gun == null)
                        break;
                    gun = gun.Value.AddDays(1);
                    if (gun.Value > bitisTarihi)
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "ReportZTerminal");
                JsonData.Successful = false;
                JsonData.ErrMessage = ex.Message;
            }

            return JsonData;
        }

        /// <summary>
        /// Layout of the HR file, one record a line, fields split by ';', numbers with a '.'
        /// decimal point: "H;FisNo;Tarih;TerminalNo;Kullanici_Id;Toplam" opens a receipt,
        /// "U;Barkod;Miktar;Tutar" is one of its lines and "O;Tutar;Nakit(1/0)" one of its
        /// payments. GndSalesEvrakOlustur reads the same layout.
        /// </summary>
        private const string HRTarihBicimi = "dd.MM.yyyy HH:mm:ss";

        public static string HRDosyasiOlustur(List<QHREvrak> evraklar)
        {
            var icerik = new StringBuilder();
            foreach (var evrak in evraklar)
            {
                icerik.AppendLine(string.Join(";", "H", evrak.FisNo.ToString(CultureInfo.InvariantCulture), evrak.Tarih.ToString(HRTarihBicimi, CultureInfo.InvariantCulture),
                    evrak.TerminalNo.ToString(CultureInfo.InvariantCulture), evrak.Kullanici_Id.ToString(CultureInfo.InvariantCulture), evrak.Toplam.ToString(CultureInfo.InvariantCulture)));
                foreach (var urun in evrak.Urunler ?? new List<QHRUrun>())
                {
                    icerik.AppendLine(string.Join(";", "U", urun.Barkod, urun.Miktar.ToString(CultureInfo.InvariantCulture), urun.Tutar.ToString(CultureInfo.InvariantCulture)));
                }
                foreach (var odeme in evrak.Odeme ?? new List<QHROdeme>())
                {
                    icerik.AppendLine(string.Join(";", "O", odeme.Tutar.ToString(CultureInfo.InvariantCulture), odeme.Nakit ? "1" : "0"));
                }
            }
            return icerik.ToString();
        }

        /// <summary>
        /// Reads a sales file in the HR layout and saves each receipt as a sales receipt. Lines
        /// are matched by barcode or stock code, then by the extra barcodes. Cash payments go to
        /// the cash box of the receipt's user (the logged-in user when that user is unknown),
        /// other payments to the branch's first credit-card cash box. A receipt with an unknown
        /// product or no cash box is not saved; every problem is listed in ErrorMessage.
        /// </summary>
        public static RGNDSalesEvrakOlustur GndSalesEvrakOlustur(string icerik)
        {
            var response = new RGNDSalesEvrakOlustur { ErrorMessage = new List<string>() };
            var evraklar = new List<QHREvrak>();
            QHREvrak evrak = null;
            int satirNo = 0;

            foreach (var satir in (icerik ?? "").Split('\n'))
            {
                satirNo++;
                var alanlar = satir.TrimEnd('\r').Split(';');
                try
                {
                    switch (alanlar[0])
                    {
                        case "H":
                            evrak = new QHREvrak
                            {
                                FisNo = int.Parse(alanlar[1], CultureInfo.InvariantCulture),
                                Tarih = DateTime.ParseExact(alanlar[2], HRTarihBicimi, CultureInfo.InvariantCulture),
                                TerminalNo = int.Parse(alanlar[3], CultureInfo.InvariantCulture),
                                Kullanici_Id = int.Parse(alanlar[4], CultureInfo.InvariantCulture),
                                Toplam = double.Parse(alanlar[5], CultureInfo.InvariantCulture),
                                Urunler = new List<QHRUrun>(),
                                Odeme = new List<QHROdeme>()
                            };
                            evraklar.Add(evrak);
                            break;
                        case "U":
                            evrak.Urunler.Add(new QHRUrun
                            {
                                Barkod = alanlar[1],
                                Miktar = double.Parse(alanlar[2], CultureInfo.InvariantCulture),
                                Tutar = double.Parse(alanlar[3], CultureInfo.InvariantCulture)
                            });
                            break;
                        case "O":
                            evrak.Odeme.Add(new QHROdeme
                            {
                                Tutar = double.Parse(alanlar[1], CultureInfo.InvariantCulture),
                                Nakit = alanlar[2] == "1"
                            });
                            break;
                        default:
                            if (satir.Trim().Length > 0)
                                response.ErrorMessage.Add(satirNo + ". satır okunamadı.");
                            break;
                    }
                }
                catch (Exception)
                {
                    // A line that cannot be parsed, or a line before the first receipt, is only
                    // reported.
                    response.ErrorMessage.Add(satirNo + ". satır okunamadı.");
                }
            }

            int krediKasaCinsi = (int)PaymentType.Kredi;
            TBL_KASA krediKasa = Dao.Query<TBL_KASA>(Dao.And<TBL_KASA>(a => a.Kasa_Cinsi == krediKasaCinsi, Dao.AddToSube<TBL_KASA>())).FirstOrDefault();

            foreach (var hrEvrak in evraklar)
            {
                try
                {
                    int kullaniciId = hrEvrak.Kullanici_Id;
                    TBL_KULLANICI Kullanici = Dao.Query<TBL_KULLANICI>(a => a.Id == kullaniciId).FirstOrDefault() ?? AppServices.CurrentLoggedInUser;
                    int nakitKasaId = Kullanici.Kasa_Id;
                    TBL_KASA nakitKasa = Dao.Query<TBL_KASA>(a => a.Id == nakitKasaId).FirstOrDefault();
                    string hata = null;

                    var Products = new List<QProduct>();
                    foreach (var urun in hrEvrak.Urunler)
                    {
                        string barkod = urun.Barkod;
                        TBL_URUN UrunKart = Dao.Query<TBL_URUN>(a => a.Barkod == barkod || a.StokKod == barkod).FirstOrDefault();
                        if (UrunKart == null)
                        {
                            int urunId = Dao.Select<TBL_URUN_BARKOD, int>(a => a.Urun_Id, a => a.Barkod == barkod).FirstOrDefault();
                            UrunKart = Dao.Query<TBL_URUN>(a => a.Id == urunId).FirstOrDefault();
                        }
                        if (UrunKart == null)
                        {
                            hata = string.Format("{0} numaralı fiş: {1} barkodlu ürün tespit edilemedi.", hrEvrak.FisNo, barkod);
                            break;
                        }
                        Products.Add(new QProduct
                        {
                            StokKod = UrunKart.StokKod,
                            Barkod = barkod,
                            Amount = urun.Miktar,
                            DocumentAmount = urun.Miktar,
                            FiyatVergili = urun.Miktar == 0 ? 0 : urun.Tutar / urun.Miktar,
                            TaxRate = UrunKart.Satis_KDV,
                            Currency = PARA_BIRIMI.GetMainCurrency,
                            CurrencyRate = 1
                        });
                    }

                    var Payments = new List<QSafeRegister>();
                    foreach (var odeme in hrEvrak.Odeme)
                    {
                        TBL_KASA kasa = odeme.Nakit ? nakitKasa : krediKasa;
                        if (kasa == null)
                        {
                            hata = string.Format("{0} numaralı fiş: ödeme için kasa tespit edilemedi.", hrEvrak.FisNo);
                            break;
                        }
                        Payments.Add(new QSafeRegister
                        {
                            Kasa_Id = kasa.Id,
                            Name = kasa.KasaAdi,
                            Payment_Type = kasa.Kasa_Cinsi,
                            Tutar = odeme.Tutar,
                            SafeCurrency = PARA_BIRIMI.GetMainCurrency,
                            Date = hrEvrak.Tarih
                        });
                    }

                    if (hata != null)
                    {
                        response.ErrorMessage.Add(hata);
                        continue;
                    }

                    var Document = new QDocument
                    {
                        Document_Type = (int)EVRAK_TURLERI.EVRAK_HIZLI_SATIS,
                        Date = hrEvrak.Tarih,
                        Currency = PARA_BIRIMI.GetMainCurrency,
                        MainTotal = hrEvrak.Toplam,
                        Total = hrEvrak.Toplam,
                        Description3 = "Fiş No : " + hrEvrak.FisNo
                    };
                    var User = new QUser
                    {
                        Id = Kullanici.Id,
                        Depo_Id = Kullanici.Depo_Id,
                        Sube_Id = AppServices.AktifSube.Id,
                        Nakit_Kasa_Id = Kullanici.Kasa_Id,
                        Sifre = Kullanici.Sifre
                    };
                    var Edit = Save(Products, Document, Payments, false, null, User);
                    if (!Edit.Basarili)
                        response.ErrorMessage.Add(string.Format("{0} numaralı fiş kaydedilemedi: {1}", hrEvrak.FisNo, Edit.Mesaj));
                }
                catch (Exception ex)
                {
                    Logger.WriteLog(ex, "GndSalesEvrakOlustur");
                    response.ErrorMessage.Add(string.Format("{0} numaralı fiş kaydedilemedi: {1}", hrEvrak.FisNo, ex.Message));
                }
            }

            response.EvrakBasarili = response.ErrorMessage.Count == 0;
            return response;
        }
    }

    /// <summary>
    /// Plain record with no checks; every number starts at 0 and every text field at null until
    /// set.
    /// </summary>
    public class QPriceProductTemp
    {
        #region Properties

        public int Id { get; set; }

        /// <summary>
        /// Prices and rates are double, so sums can carry rounding error.
        /// </summary>
        public double Alis_Fiyat { get; set; }

        public double Satis_Fiyat { get; set; }

        public double Alis_KDV { get; set; }

        public double Indirim_Oran { get; set; }

        public double NetAlis_Fiyat { get; set; }

        public double AlisIndirimOran { get; set; }

        public double PuanOran { get; set; }

        /// <summary>
        /// Agirlik, En, Boy and Hacim are held as text, so numeric use must parse them and handle
        /// null or non-numeric values.
        /// </summary>
        public string Agirlik { get; set; }

        public int Grup_Id { get; set; }

        public string Alan1 { get; set; }

        public string Alan2 { get; set; }

        public string Alan3 { get; set; }

        public string Alan4 { get; set; }

        public string En { get; set; }

        public string Boy { get; set; }

        public string Hacim { get; set; }

        #endregion
    }
}
