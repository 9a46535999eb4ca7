/*
 * Imports fuel sales from an XML export into documents, using the fuel transfer settings of the
 * active branch. AkaryakitVeriAl reads each SaleDetails element together with the TagDetails
 * element at the same position and skips receipts already recorded for that day. For each
 * remaining sale it picks a customer account, a document type and a cash register, and collects
 * the result. It then closes the branch's open shifts from earlier days and groups the collected
 * sales by account. Each group either creates a document or is added to the existing one, and a
 * user and a shift are opened for that account when needed. Errors are gathered into one message
 * rather than thrown, and the two short methods read other fields of the same settings row.
 */
using Welroria.Business.Convert;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Kullanıcı;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.LoggingService;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace Welroria.Business.Data
{
    /// <summary>
    /// Holds only static members and keeps nothing between calls. Every setting is read at call
    /// time for the branch in AppServices.AktifSube.
    /// </summary>
    public class AKARYAKIT
    {
        /// <summary>
        /// Returns a response whose HataMesaj is null when every step succeeded and holds the
        /// collected error text otherwise. Most failures are appended per sale or per customer
        /// group, so the remaining rows still run. An exception outside those loops, such as XML
        /// that cannot be parsed, replaces all text collected so far with its own message.
        /// </summary>
        public static RAkaryakitVeriAl AkaryakitVeriAl(QAkaryakitVeriAl akaryakitVeriAl)
        {
            RAkaryakitVeriAl response = new RAkaryakitVeriAl();
            response.HataMesaj = "";
            // Strips every ampersand so that unescaped ones in the station output don't make
            // LoadXml throw. Entity references such as &amp; lose their ampersand as well and
            // reach the parser as plain text.
            string xml = akaryakitVeriAl.Xml.Replace("&", "");

            try
            {
                XmlDocument doc = new XmlDocument();
                // External resolution is turned off, so DTDs and external entities named in the
                // input are not fetched.
                doc.XmlResolver = null;
                doc.LoadXml(xml);
                // Sales and tag details are matched by index: the i-th SaleDetails element is read
                // with the i-th TagDetails element, so both lists must run in the same order. A
                // missing tag element makes only that row fail, inside its own try.
                XmlNodeList sales = doc.GetElementsByTagName("SaleDetails");
                XmlNodeList tagdetails = doc.GetElementsByTagName("TagDetails");
                int salesrows = sales.Count;
                List<string> IslemNumaralar = new List<string>();
                List<QAkaryakitBilgi> Urunler = new List<QAkaryakitBilgi>();
                // This is the id of the account type whose name equals the attendant resource
                // string. FirstOrDefault yields 0 when no such type exists, which skips the whole
                // sale loop below but not the shift closing that follows it.
                int CariTipi = Dao.Select<TBL_CARI_TIPI, int>(a => a.Id, a => a.Cari_Tipi == Resources.Ekran_Musteri_CariTuru_Pompaci).FirstOrDefault();

                if (CariTipi == 0)
                {
                    response.HataMesaj = Resources.Ekran_Musteri_CariTuru_Pompaci + " cari türü eklemelisiniz.";
                }

                int Sube_Id = AppServices.AktifSube.Id;
                // Each of these settings reads the active branch's TBL_YAKIT_AKTARIM_AYAR row
                // separately. With no row, ints come back as 0 and strings as null.
                int EvrakTipi = Dao.Select<TBL_YAKIT_AKTARIM_AYAR, int>(a => a.Evrak_Tipi, a => a.Sube_Id == Sube_Id).FirstOrDefault();
                string Filo_CariKodu = Dao.Select<TBL_YAKIT_AKTARIM_AYAR, string>(a => a.Filo_CariKodu, a => a.Sube_Id == Sube_Id).FirstOrDefault();
                // This is the configured fleet account. It is null when the code matches no
                // account, and then sales that fall to the fleet case below are reported instead
                // of assigned an account.
                QCariBasitBilgi CariFiloBilgi = Dao.Select<TBL_CARI, QCariBasitBilgi>(r => new QCariBasitBilgi()
                {
                    CariKodu = r.CariKod,
                    CariAdi = r.Unvan,
                    Cari_Id = r.Id
                }, x => x.CariKod == Filo_CariKodu).FirstOrDefault();
                // These are comma-separated fleet names whose sales go to an account of their own,
                // keyed by fleet code. A missing setting becomes an empty string before Split, so
                // the array is never null.
                string[] GruplandirilacakFiloAdlari = (Dao.Select<TBL_YAKIT_AKTARIM_AYAR, string>(a => a.GruplandirilacakFiloAdi, a => a.Sube_Id == Sube_Id).FirstOrDefault() ?? "").Split(new char[] { ',' });

                if (response.HataMesaj == "")
                {
                    // Candidate attendant accounts are kept in memory and searched by code for
                    // each sale. The list is reloaded only after a new attendant account is
                    // created.
                    List<QCariBasitBilgi> Cariler = Dao.Select<TBL_CARI, QCariBasitBilgi>(r => new QCariBasitBilgi()
                    {
                        CariKodu = r.CariKod,
                        CariAdi = r.Unvan,
                        Cari_Id = r.Id,
                    }, x => x.Cari_Turu == CariTipi - 1).ToList();

                    int FiloEvrakTipi = Dao.Select<TBL_YAKIT_AKTARIM_AYAR, int>(a => a.Filo_Evrak_Tipi, a => a.Sube_Id == Sube_Id).FirstOrDefault();
                    string SorumlulukMerkezi = Dao.Select<TBL_YAKIT_AKTARIM_AYAR, string>(a => a.SorumlulukMerkezi, a => a.Sube_Id == Sube_Id).FirstOrDefault();
                    // These are the registers for cash and card payments. Either may be null, and
                    // a sale whose register is null is later booked as an account payment.
                    int? NakitKasa_Id = Dao.Select<TBL_YAKIT_AKTARIM_AYAR, int?>(a => a.Nakit_Kasa_Id, a => a.Sube_Id == Sube_Id).FirstOrDefault();
                    int? KrediKasa_Id = Dao.Select<TBL_YAKIT_AKTARIM_AYAR, int?>(a => a.Kredi_Kasa_Id, a => a.Sube_Id == Sube_Id).FirstOrDefault();

                    // The starting value matters only through the comparison below. The first row
                    // always triggers a load because the list starts empty.
                    DateTime TarihEskiVardiyalar = DateTime.Now;

                    for (int i = 0; i < salesrows; i++)
                    {
                        try
                        {
                            XmlElement childelement = (XmlElement)sales[i];

                            string Islem_Numarasi = childelement.GetElementsByTagName("ReceiptNr")[0].ChildNodes[0].Value;

                            // The timestamp must be exactly 14 digits in year, month, day, hour,
                            // minute, second order. Any other form throws, and the row is logged
                            // and skipped.
                            DateTime Tarih = DateTime.ParseExact(childelement.GetElementsByTagName("DateTime")[0].ChildNodes[0].Value, "yyyyMMddHHmmss", System.Globalization.CultureInfo.InvariantCulture);

                            // Reloads the already imported receipt numbers when the list is still
                            // empty, or when the remembered day is not this sale's day. After a
                            // load the remembered day becomes the sale's own date, so the list is
                            // reloaded whenever the rows move to another day, using that row's
                            // date.
                            if (IslemNumaralar.Count == 0 || TarihEskiVardiyalar != Tarih.Date.Add(new TimeSpan(0, 0, 0)))
                            {
                                // A day with no imported receipts leaves the list empty, so the
                                // list is fetched again for every row of that day.
                                IslemNumaralar = EVRAK.GetirAkaryakitIslemNumaralar(new QAkaryakitIslemNumaralar()
                                {
                                    Tarih = Tarih,
                                    Sube_Id = Sube_Id,
                                });
                                TarihEskiVardiyalar = Tarih.Date.Add(new TimeSpan(0, 0, 0));
                            }

                            // Receipts collected by this run are not added to IslemNumaralar, so a
                            // receipt number repeated within the same XML is collected again.
                            if (!IslemNumaralar.Contains(Islem_Numarasi))
                            {
                                XmlElement tagdetail = (XmlElement)tagdetails[i];
                                // Prices arrive in hundredths and quantities in thousandths. A
                                // converted UnitPrice of 4599 gives 45.99, and an Amount of 12500
                                // gives 12.5.
                                double Price = Translate.ToDouble(childelement.GetElementsByTagName("UnitPrice")[0].ChildNodes[0].Value) / 100;
                                // A zero or negative price adds a note for this receipt, without a
                                // line break, and the sale is not collected.
                                if (Price > 0)
                                {
                                    string PompaciNo = tagdetail.GetElementsByTagName("TagNr")[0].ChildNodes[0].Value;
                                    string StokKodu = childelement.GetElementsByTagName("FuelType")[0].ChildNodes[0].Value;
                                    string OdemeTipi = childelement.GetElementsByTagName("PaymentType")[0].ChildNodes[0].Value;
                                    string EtiketPlaka = tagdetail.GetElementsByTagName("Plate")[0].ChildNodes[0].Value;
                                    double Miktar = Translate.ToDouble(childelement.GetElementsByTagName("Amount")[0].ChildNodes[0].Value) / 1000;
                                    string FiloKodu = tagdetail.GetElementsByTagName("FleetCode")[0].ChildNodes[0].Value;
                                    // FleetName is the only optional value here, and an empty
                                    // element gives an empty name. Any other missing element
                                    // throws and sends the row to the catch below.
                                    string FiloAdi = tagdetail.GetElementsByTagName("FleetName")[0].ChildNodes.Count > 0 ? tagdetail.GetElementsByTagName("FleetName")[0].ChildNodes[0].Value : "";
                                    string Plaka = childelement.GetElementsByTagName("ECRPlate")[0].ChildNodes[0].Value;

                                    #region Müşteri Bilgisi
                                    // Cari_Id 0 and Evrak_Tipi -1 remain when no case below
                                    // assigns an account, and the sale is still collected with
                                    // them.
                                    int Cari_Id = 0;
                                    int Evrak_Tipi = -1;
                                    bool FiloCarisi = false;

                                    //Gruplandırılacak filo mu ?
                                    if (GruplandirilacakFiloAdlari.Where(a => Translate.ToEnglish(a).ToLower() == Translate.ToEnglish(FiloAdi).ToLower()).Count() > 0)
                                    {
                                        // Fleet names are compared after Translate.ToEnglish and
                                        // lower-casing on both sides. A match books the sale to
                                        // the account whose code is the fleet code. When none
                                        // exists, a supplier-type account with a limit of 1000000
                                        // is created, and if that fails the id stays 0.
                                        int FiloCari_Id = Dao.Select<TBL_CARI, int>(r => r.Id, r => r.CariKod == FiloKodu).FirstOrDefault();
                                        if (FiloCari_Id == 0)
                                        {
                                            if (CARILER.AddOrUpdate(new VIEW_CARI()
                                            {
                                                CariKod = FiloKodu,
                                                Unvan = FiloAdi,
                                                CariTuru = Resources.Ekran_Musteri_CariTuru_Tedarikçi,
                                                ToplamLimit = 1000000
                                            }).Successful)
                                            {
                                                FiloCari_Id = Dao.Select<TBL_CARI, int>(r => r.Id, r => r.CariKod == FiloKodu).FirstOrDefault();
                                                Evrak_Tipi = FiloEvrakTipi;
                                            }
                                        }
                                        Cari_Id = FiloCari_Id;
                                        Evrak_Tipi = FiloEvrakTipi;
                                    }
                                    //Pompaci cari mi ?
                                    else if (EtiketPlaka != Plaka)
                                    {
                                        // This case is reached when the tag plate differs from the
                                        // plate read at the register. The tag number serves as the
                                        // attendant's account code, and a missing attendant
                                        // account is created with the tag plate as its title and a
                                        // limit of 100000.
                                        QCariBasitBilgi Pompaci = Cariler.Where(a => a.CariKodu == PompaciNo).FirstOrDefault();

                                        if (Pompaci == null)
                                        {
                                            if (CARILER.AddOrUpdate(new VIEW_CARI()
                                            {
                                                CariKod = PompaciNo,
                                                Unvan = EtiketPlaka,
                                                CariTuru = Resources.Ekran_Musteri_CariTuru_Pompaci,
                                                ToplamLimit = 100000
                                            }).Successful)
                                            {
                                                // The list is reloaded from the database so the new
                                                // account's id is known, then searched again.
                                                Cariler = Dao.Select<TBL_CARI, QCariBasitBilgi>(r => new QCariBasitBilgi()
                                                {
                                                    CariKodu = r.CariKod,
                                                    CariAdi = r.Unvan,
                                                    Cari_Id = r.Id,
                                                }, x => x.Cari_Turu == CariTipi - 1).ToList();
                                                Pompaci = Cariler.Where(a => a.CariKodu == PompaciNo).FirstOrDefault();
                                            }
                                        }
                                        Evrak_Tipi = EvrakTipi;
                                        // If the attendant is still not found, reading Cari_Id
                                        // throws and the row goes to the catch below.
                                        Cari_Id = Pompaci.Cari_Id;
                                    }
                                    //Filo carisi mi ?
                                    else if (CariFiloBilgi != null)
                                    {
                                        // Here the plates match and the fleet name is not grouped.
                                        // The sale goes to the configured fleet account, and
                                        // FiloCarisi forces an account payment below.
                                        Cari_Id = CariFiloBilgi.Cari_Id;
                                        Evrak_Tipi = FiloEvrakTipi;
                                        FiloCarisi = true;
                                    }
                                    else
                                    {
                                        // The message is appended with a line break. The sale
                                        // still continues and is collected with the defaults set
                                        // above.
                                        response.HataMesaj = response.HataMesaj + string.Format("{0} kodu ile filo carisi bulunamadı", Filo_CariKodu) + Environment.NewLine;
                                    }
                                    #endregion

                                    // PaymentType 3 is card and 1 is cash. Any other value,
                                    // including an empty one, is treated as an account sale.
                                    EAkaryakitOdemeTuru OdemeTuru = OdemeTipi == "3" ? EAkaryakitOdemeTuru.KrediKarti : OdemeTipi == "1" ? EAkaryakitOdemeTuru.Nakit : EAkaryakitOdemeTuru.Cari;
                                    if (FiloCarisi)
                                    {
                                        OdemeTuru = EAkaryakitOdemeTuru.Cari;
                                    }

                                    QAkaryakitBilgi urun = new QAkaryakitBilgi();
                                    urun.Evrak_Tipi = Evrak_Tipi;
                                    // The register follows the payment kind, and account sales get
                                    // none, which later turns them into account payments.
                                    if (OdemeTuru == EAkaryakitOdemeTuru.KrediKarti)
                                    {
                                        urun.Kasa_Id = KrediKasa_Id;
                                    }
                                    else if (OdemeTuru == EAkaryakitOdemeTuru.Nakit)
                                    {
                                        urun.Kasa_Id = NakitKasa_Id;
                                    }
                                    else
                                    {
                                        urun.Kasa_Id = null;
                                    }
                                    urun.AkaryakitOdemeTuru = OdemeTuru;
                                    urun.SorumlulukMerkezi = SorumlulukMerkezi;
                                    urun.StokKodu = StokKodu;
                                    urun.Cari_Id = Cari_Id;
                                    urun.BirimFiyat = Price;
                                    urun.Filo_Adi = FiloAdi;
                                    urun.Filo_Kodu = FiloKodu;
                                    urun.Islem_Numarasi = Islem_Numarasi;
                                    urun.Miktar = Miktar;
                                    urun.Plaka = Plaka;
                                    urun.Tarih = Tarih;
                                    Urunler.Add(urun);
                                }
                                else
                                {
                                    response.HataMesaj = response.HataMesaj + Islem_Numarasi + " işlem numarası birim fiyat sıfır";
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // The exception is logged and its message appended, then the loop
                            // continues with the next sale.
                            Logger.WriteLog(ex, "AkaryakitVeriAl", "", true);
                            response.HataMesaj = response.HataMesaj + ex.Message + Environment.NewLine;
                        }
                    }
                }

                //Önceki tarihlerdeki vardiyalar kapatiliyor
                IWorkspace ws_Vardiya = WorkspaceFactory.Create();
                // Every shift of the active branch that started before today's midnight and has no
                // end time is closed at 23:59:59 of its start day, all in one commit. This runs
                // even when the sale loop was skipped.
                DateTime TarihOncekiVardiyalar = DateTime.Now.Date.Add(new TimeSpan(0, 0, 0));
                foreach (var item in Dao.Query<TBL_VARDIYA_HAREKET>(a => a.Sube_Id == AppServices.AktifSube.Id && a.Baslangic_Tarih < TarihOncekiVardiyalar && a.Bitis_Tarih == null).ToList())
                {
                    item.Bitis_Tarih = item.Baslangic_Tarih.Date.Add(new TimeSpan(23, 59, 59));
                    ws_Vardiya.Refresh<TBL_VARDIYA_HAREKET>(item);
                }
                if (ws_Vardiya.CommitChanges() == false)
                {
                    response.HataMesaj = response.HataMesaj + " Vardiyalar kapatılamadı" + Environment.NewLine;
                }

                // Sales are batched per distinct Cari_Id, so every sale of one account in this
                // import goes to the same document call. This includes a batch of sales left with
                // Cari_Id 0.
                foreach (int FiloKod in Urunler.Select(a => a.Cari_Id).Distinct().ToList())
                {
                    try
                    {
                        List<QAkaryakitBilgi> FiloUrunler = Urunler.Where(a => a.Cari_Id == FiloKod).ToList();
                        // Each sale becomes one product line, with the quantity in Amount and
                        // DocumentAmount and the unit price in FiyatVergili.
                        List<QProduct> Products = FiloUrunler.Select(a => new QProduct()
                        {
                            TaxRate = -1,
                            Currency = PARA_BIRIMI.GetMainCurrency,
                            CurrencyRate = 1,
                            Amount = a.Miktar,
                            DocumentAmount = a.Miktar,
                            Filo_Kodu = a.Filo_Kodu,
                            Filo_Unvan = a.Filo_Adi,
                            FiyatVergili = a.BirimFiyat,
                            Plaka = a.Plaka,
                            StokKod = a.StokKodu,
                            Yakit_Tarih = a.Tarih,
                            Yakit_IslemNumarasi = a.Islem_Numarasi
                        }).ToList();

                        // The group's first sale supplies the date, document type and cost centre
                        // for the whole group, even when later sales carry other dates or types.
                        QAkaryakitBilgi Urun = FiloUrunler.FirstOrDefault();

                        List<QSafeRegister> Payments = new List<QSafeRegister>();
                        foreach (QAkaryakitBilgi item in FiloUrunler)
                        {
                            // A sale with a register becomes a cash or card payment of unit price
                            // times quantity, which is 45.99 × 12.5 = 574.875 for the example
                            // above. Without a register it becomes an account payment whose
                            // Kasa_Id holds the customer account id.
                            if (item.Kasa_Id != null)
                            {
                                Payments.Add(new QSafeRegister()
                                {
                                    Date = item.Tarih,
                                    SafeCurrency = PARA_BIRIMI.GetMainCurrency,
                                    Payment_Type = item.AkaryakitOdemeTuru == EAkaryakitOdemeTuru.Nakit ? ((int)Business.Types.PaymentType.Nakit) : (int)Business.Types.PaymentType.Kredi,
                                    Tutar = item.BirimFiyat * item.Miktar,
                                    Kasa_Id = (int)item.Kasa_Id,
                                    Name = ""
                                });
                            }
                            else
                            {
                                Payments.Add(new QSafeRegister()
                                {
                                    Date = item.Tarih,
                                    SafeCurrency = PARA_BIRIMI.GetMainCurrency,
                                    Payment_Type = ((int)Business.Types.PaymentType.Cari),
                                    Tutar = item.BirimFiyat * item.Miktar,
                                    Kasa_Id = FiloKod,
                                    Name = Resources.Ekran_MultiplePay_Cari
                                });
                            }
                        }

                        //İlgili kullanıcı bulunur
                        QUser User = null;
                        // A user tied to the account is looked up or created for every group
                        // except the configured fleet account. For that group User stays null when
                        // it is passed to the save.
                        if (CariFiloBilgi == null || Urun.Cari_Id != CariFiloBilgi.Cari_Id)
                        {
                            int Kullanici_Id = Dao.Select<TBL_KULLANICI, int>(a => a.Id, a => a.Cari_Id == Urun.Cari_Id).FirstOrDefault();
                            if (Kullanici_Id == 0)
                            {
                                string CariAdi = Dao.Select<TBL_CARI, string>(a => a.Unvan, a => a.Id == FiloKod).FirstOrDefault();
                                // A new user takes the account title as its first name, surname
                                // and login. It also takes the current user's register, depot and
                                // default document, and the first central branch.
                                TBL_KULLANICI TBLKullanici = new TBL_KULLANICI()
                                {
                                    Ad = CariAdi,
                                    Soyad = CariAdi,
                                    KullaniciAdi = CariAdi,
                                    Sifre = "**********",
                                    Kasa_Id = AppServices.CurrentLoggedInUser.Kasa_Id,
                                    Depo_Id = AppServices.CurrentLoggedInUser.Depo_Id,
                                    Bakiye = 0,
                                    Sube_Id = Dao.Select<TBL_SUBE, int>(a => a.Id, a => a.Merkez).FirstOrDefault(),
                                    VarsayilanEvrak = AppServices.CurrentLoggedInUser.VarsayilanEvrak,
                                    Cari_Id = Urun.Cari_Id
                                };
                                IWorkspace ws = WorkspaceFactory.Create();
                                ws.Add<TBL_KULLANICI>(TBLKullanici);
                                if (ws.CommitChanges() == false)
                                {
                                    // This replaces all earlier messages instead of appending to
                                    // them.
                                    response.HataMesaj = "Kullanıcı eklenemedi.";
                                }
                                // The id is read again so a newly inserted user is found, and it
                                // stays 0 if the insert failed.
                                Kullanici_Id = Dao.Select<TBL_KULLANICI, int>(a => a.Id, a => a.Cari_Id == Urun.Cari_Id).FirstOrDefault();
                            }
                            if (Kullanici_Id > 0)
                            {
                                User = Dao.Select<TBL_KULLANICI, QUser>(a => new QUser()
                                {
                                    Depo_Id = a.Depo_Id,
                                    Id = a.Id,
                                    Nakit_Kasa_Id = a.Kasa_Id,
                                    Sifre = a.Sifre,
                                    Sube_Id = a.Sube_Id
                                }, a => a.Id == Kullanici_Id).FirstOrDefault();

                                // The branch is overridden with the active branch, and the new
                                // shift below takes its branch from here.
                                if (User != null)
                                    User.Sube_Id = AppServices.AktifSube.Id;

                                //Bu saatler arasına denk gelen varsa TBL_VARDIYA_HAREKET, bir şey yapılmaz
                                #region Vardiya Kontrol
                                DateTime VardiyaTarih = Urun.Tarih.Date.Add(new TimeSpan(0, 0, 0));
                                DateTime VardiyaBitisTarih = Urun.Tarih.Date.Add(new TimeSpan(23, 59, 59));

                                // A new shift is opened, starting at the sale time, unless this
                                // user already has one on this branch that started within that
                                // calendar day, 00:00:00 and 23:59:59 included.
                                if (Dao.Query<TBL_VARDIYA_HAREKET>(a => a.Kullanici_Id == User.Id && a.Sube_Id == Sube_Id && a.Baslangic_Tarih >= VardiyaTarih
                                    && a.Baslangic_Tarih <= VardiyaBitisTarih && (a.Bitis_Tarih == null || a.Bitis_Tarih <= VardiyaBitisTarih)).FirstOrDefault() == null)
                                {
                                    TBL_VARDIYA_HAREKET VardiyaH = new TBL_VARDIYA_HAREKET();
                                    // The shift opens at the sale time with no end, zero totals
                                    // and this terminal's id.
                                    VardiyaH.Baslangic_Tarih = Urun.Tarih;
                                    VardiyaH.Bitis_Tarih = null;
                                    VardiyaH.Kullanici_Id = Kullanici_Id;
                                    VardiyaH.Sube_Id = User.Sube_Id;
                                    VardiyaH.Terminal_Id = LocalSettings.Terminal.TerminalId;
                                    VardiyaH.Nakit = 0;
                                    VardiyaH.POS = 0;
                                    VardiyaH.Onaylanan_Nakit = 0;
                                    VardiyaH.Onaylanan_POS = 0;
                                    VardiyaH.Belge = "";

                                    IWorkspace ws = WorkspaceFactory.Create();
                                    ws.Add<TBL_VARDIYA_HAREKET>(VardiyaH);
                                    if (ws.CommitChanges() == false)
                                    {
                                        response.HataMesaj = response.HataMesaj + "Vardiya başlatılamadı." + Environment.NewLine;
                                    }
                                }
                                #endregion
                            }
                        }

                        //Eğer evrak daha önceden oluşturulmuş ise evrağa ürünler eklenir, evrak oluşturulmamış ise evrak oluşturulur ve ürünler eklenir.

                        int Evrak_Id = EVRAK.AkaryakitEvrakIdGetir(new QAkaryakitEvrakGetir()
                        {
                            Sube_Id = AppServices.AktifSube.Id,
                            Tarih = Urun.Tarih,
                            Cari_Id = FiloKod,
                            Evrak_Tipi = Urun.Evrak_Tipi
                        });

                        //Eğer evrak o cari için mevcut değilse evrağı oluştur.
                        if (Evrak_Id == 0)
                        {
                            // Reached when no document exists yet for this branch, date, account
                            // and type. The new one is dated one minute past midnight of the sale
                            // day, with totals equal to the sum of unit price times quantity over
                            // its products.
                            QDocument Document = new QDocument();
                            Document.Customer = Dao.Query<TBL_CARI>(a => a.Id == FiloKod).FirstOrDefault();
                            Document.Date = Urun.Tarih.Date.Add(new TimeSpan(0, 1, 0));
                            Document.Document_Type = Urun.Evrak_Tipi;
                            Document.MainTotal = Products.Sum(a => a.FiyatVergili * a.Amount);
                            Document.Total = Document.MainTotal;
                            Document.Currency = PARA_BIRIMI.GetMainCurrency;
                            // A cost centre is only resolved when one is set. An unknown name
                            // leaves it unset.
                            if (Translate.NullToString(Urun.SorumlulukMerkezi).Length > 0)
                            {
                                Document.SorumlulukMerkezi_Id = Dao.Select<TBL_SORUMLULUK_MERKEZI, int?>(a => a.Id, a => a.SorumlulukMerkeziAdi == Urun.SorumlulukMerkezi).FirstOrDefault();
                            }
                            // Save receives the products, the payments and the user found above,
                            // which may be null.
                            var Edit = EVRAK.Save(Products, Document, Payments, false, null, User);
                            if (!Edit.Basarili)
                            {
                                response.HataMesaj = response.HataMesaj + Edit.Mesaj + Environment.NewLine;
                            }
                        }
                        else
                        {
                            // An existing document gets this batch's products and payments added
                            // to it. AddProductDocument rewrites all of the document's payments,
                            // so its earlier ones go along.
                            Payments.AddRange(Dao.Query<Infrastructure.Data.Model.Hareket.TBL_CARI_HESAP_HAREKET>(a => a.Evrak_Id == Evrak_Id).ToList().Select(a => new QSafeRegister()
                            {
                                Date = a.Tarih, SafeCurrency = PARA_BIRIMI.GetMainCurrency, Payment_Type = a.Cari_Cinsi, Tutar = a.Orj_Alacak > 0 ? a.Orj_Alacak : a.Orj_Borc,
                                Kasa_Id = a.Kasa_Id ?? a.Cari_Id.Value, Name = a.Kasa_Id != null ? "" : Resources.Ekran_MultiplePay_Cari
                            }));
                            // The merged earlier payments keep their own payment type. Their Tutar
                            // is Orj_Alacak when positive and Orj_Borc otherwise, and Kasa_Id
                            // falls back to the movement's account id.
                            var Edit = EVRAK.AddProductDocument(new QAddProductDocument()
                            {
                                Urunler = Products,
                                Evrak_Id = Evrak_Id,
                                Payments = Payments,
                            });
                            if (!Edit.Basarili)
                            {
                                response.HataMesaj = response.HataMesaj + Edit.Mesaj + Environment.NewLine;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure in one group is appended without a line break, and the next
                        // group still runs.
                        response.HataMesaj = response.HataMesaj + "Satış veritabanına yazılırken hata : " + ex.Message;
                    }
                }

            }
            catch (Exception ex)
            {
                // This replaces everything collected so far with the single exception message.
                response.HataMesaj = ex.Message;
            }
            // An empty message is returned as null, so callers test for null to detect success.
            if (response.HataMesaj == "")
            {
                response.HataMesaj = null;
            }
            return response;
        }

        /// <summary>
        /// Reads the Sure setting of the active branch and returns 0 when the branch has no
        /// settings row.
        /// </summary>
        public static int AkaryakitAktarimSuresiGetir()
        {
            int Sube_Id = AppServices.AktifSube.Id;
            return Dao.Select<TBL_YAKIT_AKTARIM_AYAR, int>(a => a.Sure, a => a.Sube_Id == Sube_Id).FirstOrDefault();
        }
        /// <summary>
        /// Reads the Dosya_Yolu setting of the active branch and returns null when there is no
        /// settings row.
        /// </summary>
        public static string AkaryakitAktarimYolu()
        {
            int Sube_Id = AppServices.AktifSube.Id;
            return Dao.Select<TBL_YAKIT_AKTARIM_AYAR, string>(a => a.Dosya_Yolu, a => a.Sube_Id == Sube_Id).FirstOrDefault();
        }
    }
}
