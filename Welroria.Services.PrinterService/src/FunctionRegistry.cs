/*
 * Turns a print template into text by replacing bracketed tags such as [Evrak:Tarih] or [Urun:Adi]
 * with values from a fixed document parameter, a product list and a payment list held on the
 * instance. RegisterFunctions must run first. It fills Functions with one tag-to-lambda entry per
 * tag, grouped by model type, and fills Descriptions with a readable text per tag. ReplaceValues
 * then drives the work: product lines are repeated once per product, payment lines once per
 * payment, and then document-level and object-level tags are filled. Each filled value passes
 * through FunctionFormat, which reads an optional format line in the same template for width, type
 * marker and number format, and lines still holding a bracket at the end are dropped.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Domain.Model;
using Welroria.Localization.Properties;
using Welroria.Services.LoggingService;
using Welroria.Services.PrinterService.Formatters;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Welroria.Services.PrinterService.ValueChangers
{
    class FunctionRegistry
    {
        /// <summary>
        /// The fixed document parameter passed to every QFixedParameter function. All three
        /// ReplaceValue paths read its IngilizceCevir flag to send each value through
        /// Translate.ToEnglish, and RegisterFunctions fills its YaziciDovizCinsi when that is null
        /// or empty.
        /// </summary>
        public QFixedParameter SabitParametreler { get; set; }
        /// <summary>
        /// The product rows. ReplaceValues repeats product template lines once per item. Many
        /// registered lambdas read this property when they run rather than when they are
        /// registered, so assigning a new list later changes what they return.
        /// </summary>
        public List<QProductParameter> Urun_Hareket { get; set; }
        /// <summary>
        /// The payment rows. ReplaceValues expands the payment lines of the template into one copy
        /// per item of this list.
        /// </summary>
        public List<QPaymentParameter> Odemeler { get; set; }

        /// <summary>
        /// Maps each model type to the FunctionData&lt;T&gt; objects registered for it, in
        /// registration order, which is also the order in which tags are replaced. Only
        /// RegisterFunction&lt;TModel&gt; adds to it, always putting a FunctionData&lt;TModel&gt;
        /// under typeof(TModel). That pairing is what lets GetFunc and ExecuteFunctions cast the
        /// items back.
        /// </summary>
        public IDictionary<Type, ArrayList> Functions = new Dictionary<Type, ArrayList>();
        /// <summary>
        /// Holds each tag's display text plus one header entry per model type. Because Add is used,
        /// a second registration of any tag under any model type throws ArgumentException.
        /// </summary>
        public IDictionary<string, string> Descriptions = new Dictionary<string, string>();

        /// <summary>
        /// Keeps the three inputs as given and registers nothing. RegisterFunctions must be called
        /// before any replacement; otherwise ReplaceValue finds no functions for a type, and the
        /// single-model overload then returns an empty string.
        /// </summary>
        public FunctionRegistry(QFixedParameter FixedParameter, List<QProductParameter> Products, List<QPaymentParameter> Payments)
        {
            SabitParametreler = FixedParameter;
            Urun_Hareket = Products;
            Odemeler = Payments;
        }

        private Func<T, string> GetGetter<T>(T obj, System.Reflection.PropertyInfo propertyInfo)
        {
            var param = System.Linq.Expressions.Expression.Parameter(typeof(T));
            var body = System.Linq.Expressions.Expression.Property(param, propertyInfo);
            var lambda = System.Linq.Expressions.Expression.Lambda(body, param);
            return x => x.ToString();
        }

        /// <summary>
        /// Shapes one filled value using an optional format line of the form
        /// [Tag,size,type,format], where the tag's closing bracket is replaced by a comma. For
        /// title [Urun:Adi] it looks for the first line that starts with [Urun:Adi, once every
        /// &lt;l&gt; has been removed from it. With no such line the value comes back unchanged.
        /// Every caller passes the whole template as designLines, so the format line is a line of
        /// the same template.
        /// </summary>
        public string FunctionFormat(string title, string line, string designLines)
        {
            // Empty entries are dropped, so CRLF and lone CR or LF endings all split the same way.
            var Lines = designLines.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            string search = title.Substring(0, title.Length - 1) + ",";
            // The length check keeps Substring in range. If the template has several matching
            // lines, only the first one counts.
            string fline = Lines.Where(x => x.Replace("<l>", "").Length > search.Length && x.Replace("<l>", "").Substring(0, search.Length) == search).FirstOrDefault();
            if (fline != null)
            {
                // Field 1 is the width, read after every pipe in the line has been removed. Only a
                // single number sets size: a range such as 10-20 splits into two parts and leaves
                // size at 0, and a non-numeric field makes Convert.ToInt32 throw.
                string[] nSize = fline.Replace("|", "").Split(',')[1].Split('-');
                int size = 0;
                if (nSize.Length > 0)
                {
                    if (nSize.Length == 1)
                    {
                        size = Convert.ToInt32(nSize[0]);
                    }
                }
                // Field 2 is the type marker, taken from the line with its pipes kept. When there
                // is no number format it still ends in ], which is stripped before the formatter
                // call. A line with fewer than three comma fields throws here.
                string fType = fline.Split(',')[2];
                string numberFormat = "";
                // Field 3, if present, is a .NET numeric format string such as N2. When the field
                // is missing, the index throws and the catch treats it as no format.
                try
                {
                    numberFormat = fline.Split(',')[3].Replace("]", "");
                }
                catch
                {
                    numberFormat = "";
                }
                // A value longer than size is either wrapped or cut. A type starting with < on a
                // line without | gets a CR inserted at size; otherwise the value is truncated.
                // Example: [Urun:Adi,5,<l>] with value Kalemler gives Kalem, CR, ler. With size 0,
                // every non-empty value is affected: a CR is put in front of it, or it is cut to
                // empty.
                if (line.Length > size)
                {
                    if (fType.StartsWith("<") && !fline.Contains("|"))
                    {
                        line = line.Insert(size, "\r");
                    }
                    else
                        line = line.Substring(0, size);
                }
                // Number formatting runs after wrapping or truncation, on the text with CR and LF
                // removed. Parsing uses the current culture and falls back to 0 when it fails, so
                // a format on a non-numeric value prints 0 in that format. Example: 12.5 with N2
                // gives 12.50 under a culture that uses a point as decimal separator.
                if (numberFormat.Length > 0)
                {
                    double nfVal = 0;

                    double.TryParse(line.ToString().Replace("\r", "").Replace("\n", ""), out nfVal);

                    line = nfVal.ToString(numberFormat);
                }
                // The type marker, without its bracket, is put in front of the value and passed
                // with the size to the line formatter, whose formatted line is the result.
                return Formatters.FormattedDocument.CreateLineFormatter(fType.Replace("]", "") + line, size).GetFormattedLine();
            }
            else
                return line;
        }

        /// <summary>
        /// Fills Functions and Descriptions with every tag the templates can use. Document tags go
        /// under QFixedParameter, per-row tags under QProductParameter and QPaymentParameter, and
        /// the non-generic registrations under object. It can run only once per instance: a second
        /// call adds the same tags again, and the first Descriptions.Add throws.
        /// </summary>
        public void RegisterFunctions()
        {
            // The printer currency falls back first to the account's invoice currency, and then,
            // only if that leaves an empty string, to the main currency below. The order matters:
            // a null invoice currency stays null, because the check below tests only for the empty
            // string.
            if (SabitParametreler != null)
            {//Döviz cinsi boş gelmeyecek ise buda ayarlanmıştır
                if (SabitParametreler.YaziciDovizCinsi == null)
                    SabitParametreler.YaziciDovizCinsi = SabitParametreler.CariFaturaDovizCinsi;
            }

            // The symbol is read once here and captured by the currency-flag lambdas, which
            // compare against this value, not a later one.
            var AnaDovizCinsi = PARA_BIRIMI.GetMainCurrency.Para_Birim_Sembol; //Program ana döviz cinsi
            if (SabitParametreler != null)
            {
                if (SabitParametreler.YaziciDovizCinsi == "")
                    SabitParametreler.YaziciDovizCinsi = AnaDovizCinsi;
            }

            // Registered under object through the non-generic overload, so the clock time at
            // replacement is printed, not the document time. ReplaceValues fills object tags in
            // its last stage.
            RegisterFunction("[Tarih]", x => DateTime.Now.ToShortDateString(), Resources.Ekran_YaziciSablonlari_Tarih);
            RegisterFunction("[Saat]", x => DateTime.Now.ToShortTimeString(), Resources.Ekran_YaziciSablonlari_Saat);
            // Each lambda receives the QFixedParameter instance given to ReplaceValue, and its
            // value passes through Translate.NullToString before printing.
            this.RegisterFunction<QFixedParameter>("[Isletme:Ünvan Adi]", x => Translate.NullToString(x.IsletmeUnvan), "İşletme Ünvanı");
            this.RegisterFunction<QFixedParameter>("[Isletme:Sube Adi]", x => Translate.NullToString(x.IsletmeSubeAdi), "İşletme Şube Adı");
            this.RegisterFunction<QFixedParameter>("[Cari:Ünvan]", x => Translate.NullToString(x.CariUnvan), "Cari Ünvan");
            // ToString is called on the address before NullToString sees it, so the address object
            // itself must be set.
            this.RegisterFunction<QFixedParameter>("[Cari:Adres]", x => Translate.NullToString(x.CariAdres.ToString()), "Cari Adres");
            this.RegisterFunction<QFixedParameter>("[Cari:Bakiye]", x => Translate.NullToString(x.CariBakiyeText), "Cari Bakiye");
            this.RegisterFunction<QFixedParameter>("[Cari:Vergi Dairesi]", x => Translate.NullToString(x.CariVergiDaire), "Cari Vergi Dairesi");
            this.RegisterFunction<QFixedParameter>("[Cari:Vergi Numarasi]", x => Translate.NullToString(x.CariVergiNumarasi), "Cari Vergi Numarası");
            this.RegisterFunction<QFixedParameter>("[Cari:Telefon]", x => Translate.NullToString(x.CariTelefon), "Cari Telefon");
            this.RegisterFunction<QFixedParameter>("[Cari:Il]", x => Translate.NullToString(x.CariIl), "Cari İl");
            this.RegisterFunction<QFixedParameter>("[Cari:Ilce]", x => Translate.NullToString(x.CariIlce), "Cari İlçe");
            this.RegisterFunction<QFixedParameter>("[Cari:Onceki Bakiye]", x => Translate.NullToString(x.CariOncekiBakiyeText), "Cari Önceki Bakiye");
            this.RegisterFunction<QFixedParameter>("[Cari:Kodu]", x => Translate.NullToString(x.CariKodu), "Cari Kodu");
            this.RegisterFunction<QFixedParameter>("[Cari:Alan1]", x => Translate.NullToString(x.CariAlan1), "Cari Alan 1");
            this.RegisterFunction<QFixedParameter>("[Cari:Alan2]", x => Translate.NullToString(x.CariAlan2), "Cari Alan 2");
            this.RegisterFunction<QFixedParameter>("[Cari:Doviz Cinsi]", x => Translate.NullToString(x.CariDovizCinsi), "Cari Döviz Cinsi");
            this.RegisterFunction<QFixedParameter>("[Cari:Doviz Kuru]", x => Translate.NullToString(x.CariDovizKuru), "Cari Döviz Kuru");
            this.RegisterFunction<QFixedParameter>("[TeslimatCari:Ünvan]", x => Translate.NullToString(x.Teslimat_CariUnvan), "Teslimat Cari Ünvan");
            this.RegisterFunction<QFixedParameter>("[TeslimatCari:Adres]", x => Translate.NullToString(x.Teslimat_CariAdres.ToString()), "Teslimat Cari Adres");
            this.RegisterFunction<QFixedParameter>("[TeslimatCari:Vergi Dairesi]", x => Translate.NullToString(x.Teslimat_CariVergiDaire), "Teslimat Cari Vergi Dairesi");
            this.RegisterFunction<QFixedParameter>("[TeslimatCari:Vergi Numarasi]", x => Translate.NullToString(x.Teslimat_CariVergiNumarasi), "Teslimat Cari Vergi Numarası");
            this.RegisterFunction<QFixedParameter>("[TeslimatCari:Telefon]", x => Translate.NullToString(x.Teslimat_CariTelefon), "Teslimat Cari Telefon");
            this.RegisterFunction<QFixedParameter>("[TeslimatCari:Il]", x => Translate.NullToString(x.Teslimat_CariIl), "Teslimat Cari İl");
            this.RegisterFunction<QFixedParameter>("[TeslimatCari:Ilce]", x => Translate.NullToString(x.Teslimat_CariIlce), "Teslimat Cari İlçe");
            this.RegisterFunction<QFixedParameter>("[TeslimatCari:Kodu]", x => Translate.NullToString(x.Teslimat_CariKodu), "Teslimat Cari Kodu");
            this.RegisterFunction<QFixedParameter>("[TeslimatCari:Alan1]", x => Translate.NullToString(x.Teslimat_CariAlan1), "Teslimat Cari Alan 1");
            this.RegisterFunction<QFixedParameter>("[TeslimatCari:Alan2]", x => Translate.NullToString(x.Teslimat_CariAlan2), "Teslimat Cari Alan 2");
            this.RegisterFunction<QFixedParameter>("[TeslimatCari:Doviz Cinsi]", x => Translate.NullToString(x.Teslimat_CariDovizCinsi), "Teslimat Cari Döviz Cinsi");
            this.RegisterFunction<QFixedParameter>("[TeslimatCari:Doviz Kuru]", x => Translate.NullToString(x.Teslimat_CariDovizKuru), "Teslimat Cari Döviz Kuru");

            // Null text becomes an empty string. In the single-model ReplaceValue an empty value
            // removes the line holding the tag, so an unset e-document field takes its whole line
            // out.
            this.RegisterFunction<QFixedParameter>("[Evrak:e-Adisyon Numarasi]", x => x.Adisyon_Belge_Numarasi ?? "", "Evrak e-Adisyon numarası");
            this.RegisterFunction<QFixedParameter>("[Evrak:e-Adisyon Guid]", x => x.Adisyon_Guid.HasValue ? x.Adisyon_Guid.ToString() : "", "Evrak e-Adisyon GUID");
            // The start and end entries print only the time of day of their dates, and an empty
            // string when no date is set.
            this.RegisterFunction<QFixedParameter>("[Evrak:Adisyon Baslangic Tarih]", x => x.Adisyon_BaslangicTarih.HasValue ? x.Adisyon_BaslangicTarih.Value.ToShortTimeString() : "", "Evrak Adisyon Başlangıç Saati");
            this.RegisterFunction<QFixedParameter>("[Evrak:Adisyon Bitiş Tarih]", x => x.Adisyon_BitisTarih.HasValue ? x.Adisyon_BitisTarih.Value.ToShortTimeString() : "", "Evrak Adisyon Bitiş Saati");

            // Prints the date and time joined by one space, or an empty string when the approval
            // date is not set.
            this.RegisterFunction<QFixedParameter>("[Evrak:e-Fatura Onay Tarih]", x => !x.EFatura_Onay_Tarih.HasValue ? "" : x.EFatura_Onay_Tarih.Value.ToShortDateString() + " " + x.EFatura_Onay_Tarih.Value.ToShortTimeString(), "Evrak e-Fatura Onay Tarih");
            this.RegisterFunction<QFixedParameter>("[Evrak:e-Fatura Numarasi]", x => x.EFatura_Fatura_Numarasi ?? "", "Evrak e-Fatura numarası");
            this.RegisterFunction<QFixedParameter>("[Evrak:e-Fatura Guid]", x => x.EFatura_Guid ?? "", "Evrak e-Fatura Guid");
            this.RegisterFunction<QFixedParameter>("[Evrak:e-Fatura Turu]", x => x.EFatura_Turu ?? "", "Evrak e-Fatura Türü");

            // Both spellings print the same field, so a template may use either tag.
            this.RegisterFunction<QFixedParameter>("[Evrak:Döviz Kurları]", x => x.EvrakDovizKurlarBilgi ?? "", "Evrak döviz kurları (ESKİ)");
            this.RegisterFunction<QFixedParameter>("[Evrak:Doviz Kurlar]", x => x.EvrakDovizKurlarBilgi ?? "", "Evrak Döviz Kur Bilgisi");
            this.RegisterFunction<QFixedParameter>("[Evrak:Kopyalama Barkod]", x => x.EvrakKopyalamaBarkod ?? "", "Evrak kopyalama barkodu");
            this.RegisterFunction<QFixedParameter>("[Evrak:Guncelleme Barkod]", x => x.EvrakGuncellemeBarkod ?? "", "Evrak güncelleme barkodu");
            this.RegisterFunction<QFixedParameter>("[Evrak:MasaAd]", x => x.Masa.ToString(), "Masa adı");
            this.RegisterFunction<QFixedParameter>("[Evrak:MasaYerAd]", x => x.Yer.ToString(), "Masa yeri adı");
            this.RegisterFunction<QFixedParameter>("[Evrak:Fis No]", x => x.EvrakNumarasi.ToString(), "Evrak Fiş No");
            this.RegisterFunction<QFixedParameter>("[Evrak:Fatura No]", x => x.EvrakFaturaNo.ToString(), "Evrak Fatura No");
            // The subtotal is total minus VAT plus discount. Example: total 118, VAT 18 and
            // discount 10 give 110.
            this.RegisterFunction<QFixedParameter>("[Evrak:Ara Toplam]", x => Translate.ToTotalToString(x.EvrakToplamTutar - x.EvrakToplamKDV + x.EvrakToplamIndirim).ToString(), "Evrak Ara Toplam");
            this.RegisterFunction<QFixedParameter>("[Evrak:Tarih]", x => x.EvrakTarih.ToShortDateString(), "Evrak Tarih");
            this.RegisterFunction<QFixedParameter>("[Evrak:Kontrol Tarih]", x => !x.EvrakKontrolTarih.HasValue ? "" : x.EvrakKontrolTarih.Value.ToShortDateString(), "Evrak Kontrol Tarih");
            // Prints the time of day of the document date, while [Evrak:Tarih] prints its date
            // part.
            this.RegisterFunction<QFixedParameter>("[Evrak:Saat]", x => x.EvrakTarih.ToShortTimeString(), "Evrak Tarih");
            this.RegisterFunction<QFixedParameter>("[Evrak:Genel Toplam]", x => Translate.ToTotalToString(x.EvrakToplamTutar).ToString(), "Evrak Genel Toplam");
            this.RegisterFunction<QFixedParameter>("[Evrak:Vade Tarih]", x => Translate.NullToString(x.EvrakVadeTarih).ToString(), "Evrak Vade Tarih");
            this.RegisterFunction<QFixedParameter>("[Evrak:OdemeVirmanCariAdi]", x => Translate.NullToString(x.EvrakVirmanCariAdi).ToString(), "Evrak'ın ödemesi virmanlanan cari adı");
            this.RegisterFunction<QFixedParameter>("[Evrak:Doviz Toplam]", x => Translate.ToTotalToString(x.EvrakDovizTutar).ToString(), "Evrak Döviz Toplam");
            this.RegisterFunction<QFixedParameter>("[Evrak:Kdv]", x => Translate.ToTotalToString(x.EvrakToplamKDV).ToString(), "Evrak KDV");
            this.RegisterFunction<QFixedParameter>("[Evrak:Indirim]", x => Translate.ToTotalToString(x.EvrakToplamIndirim).ToString(), "Evrak Indirim");
            this.RegisterFunction<QFixedParameter>("[Evrak:Yazi ile tutar]", x => Translate.YaziIleTutar(x.EvrakToplamTutar).ToString(), "Yazı ile Tutar");
            // These return the field as is. A null here becomes an empty string in the
            // single-model ReplaceValue, which then drops the line.
            this.RegisterFunction<QFixedParameter>("[Evrak:Kullanici Adi]", x => x.EvrakKullaniciAdi, "Kullanıcı Adı");
            this.RegisterFunction<QFixedParameter>("[Evrak:Kullanici Soyisim]", x => x.EvrakKullaniciSoyisim, "Kullanıcı Soyad");
            this.RegisterFunction<QFixedParameter>("[Evrak:Son Kullanici Adi]", x => x.EvrakSonKullaniciAdi, "Son işlem yapan kullanıcı adı");
            this.RegisterFunction<QFixedParameter>("[Evrak:Son Kullanici Soyisim]", x => x.EvrakSonKullaniciSoyisim, "Son işlem yapan kullanıcı soyadı");
            this.RegisterFunction<QFixedParameter>("[Evrak:Kaynak Depo]", x => x.EvrakKaynakDepo == null ? "" : x.EvrakKaynakDepo, "Kaynak Depo");
            this.RegisterFunction<QFixedParameter>("[Evrak:Hedef Depo]", x => x.EvrakHedefDepo == null ? "" : x.EvrakHedefDepo, "Hedef Depo");
            this.RegisterFunction<QFixedParameter>("[Evrak:Odeme Bilgi]", x => x.EvrakOdemeTuru, "Ödeme Bilgi");
            this.RegisterFunction<QFixedParameter>("[Evrak:Evrak Tipi]", x => x.EvrakTipi, "Evrak Tipi");
            this.RegisterFunction<QFixedParameter>("[Evrak:Aciklama]", x => x.EvrakAciklama, "Evrak Açıklama");
            this.RegisterFunction<QFixedParameter>("[Evrak:Aciklama2]", x => x.Aciklama2, "Evrak Açıklama 2");
            this.RegisterFunction<QFixedParameter>("[Evrak:Aciklama3]", x => x.Aciklama3, "Evrak Açıklama 3");
            this.RegisterFunction<QFixedParameter>("[Evrak:Aciklama4]", x => x.Aciklama4, "Evrak Açıklama 4");
            this.RegisterFunction<QFixedParameter>("[Evrak:Aciklama5]", x => x.Aciklama5, "Evrak Açıklama 5");
            this.RegisterFunction<QFixedParameter>("[Evrak:Aciklama6]", x => x.Aciklama6, "Evrak Açıklama 6");
            this.RegisterFunction<QFixedParameter>("[Evrak:Aciklama7]", x => x.Aciklama7, "Evrak Açıklama 7");
            this.RegisterFunction<QFixedParameter>("[Evrak:Aciklama8]", x => x.Aciklama8, "Evrak Açıklama 8");
            this.RegisterFunction<QFixedParameter>("[Evrak:Aciklama9]", x => x.Aciklama9, "Evrak Açıklama 9");
            this.RegisterFunction<QFixedParameter>("[Evrak:Sevk Tarih]", x => x.SevkTarih != null ? x.SevkTarih.Value.ToShortDateString() : "", "Sevk Tarih");
            this.RegisterFunction<QFixedParameter>("[Evrak:Sorumluluk Merkezi]", x => x.EvrakSorumlulukMerkezi == null ? "" : x.EvrakSorumlulukMerkezi, "Sorumluluk Merkezi");
            this.RegisterFunction<QFixedParameter>("[Evrak:IlkEvrakNumarasi]", x => x.IlkEvrakNumarasi == null ? "" : x.IlkEvrakNumarasi, "İlk evrak numarası");
            this.RegisterFunction<QFixedParameter>("[Evrak:Doviz Cinsi]", x => x.EvrakDovizCinsi, "Evrak Döviz Cinsi");
            this.RegisterFunction<QFixedParameter>("[Evrak:Iskontosuz Toplam]", x => Translate.ToTotalToString(x.EvrakIndirimsizToplamTutar), "Evrak Iskontosuz Toplam");
            this.RegisterFunction<QFixedParameter>("[Evrak:Iskontolu Ara Toplam]", x => Translate.ToTotalToString(x.EvrakIskontoluAraToplam), "Evrak Iskontolu Ara Toplam");
            this.RegisterFunction<QFixedParameter>("[Evrak:Benzersiz Kodu]", x => Translate.NullToString(x.Evrak_Guid), "Evrak Benzersiz Kodu");
            this.RegisterFunction<QFixedParameter>("[Evrak:Para Ustu]", x => Translate.NullToString(x.ParaUstu), "Evrak Para Üstü");
            this.RegisterFunction<QFixedParameter>("[Evrak:Para Ustu Doviz Cinsi]", x => Translate.NullToString(x.ParaUstuDovizCinsi), "Evrak Para Üstü Döviz Cinsi");
            this.RegisterFunction<QFixedParameter>("[Evrak:Para Ustu Alinan]", x => Translate.NullToString(x.ParaUstuAlinanAnaDovizCinsi), "Alinan Ana Doviz Cinsi Tutar");
            this.RegisterFunction<QFixedParameter>("[Evrak:SepetZIP]", x2 => Translate.NullToString(x2.SepetZIP), "SepetZIP ");
            this.RegisterFunction<QFixedParameter>("[Evrak:Kazanilan Puan]", x2 => Translate.NullToString(x2.Kazanilan_Puan), "Kazanilan Puan ");
            this.RegisterFunction<QFixedParameter>("[Evrak:Kullanilan Puan]", x2 => Translate.NullToString(x2.Kullanilan_Puan), "Kullanilan Puan ");
            this.RegisterFunction<QFixedParameter>("[Evrak:Fis Sira No]", x2 => Translate.NullToString(x2.FisSira_No), "Fiş Sıra No ");
            this.RegisterFunction<QFixedParameter>("[Evrak:Kargo]", x2 => Translate.NullToString(x2.Kargo), "Kargo ");
            this.RegisterFunction<QFixedParameter>("[Evrak:KargoTakipNumarasi]", x2 => Translate.NullToString(x2.Kargo_Takip_Numarasi), "Kargo Takip Numarası ");
            this.RegisterFunction<QFixedParameter>("[Evrak:KargoGonderiAdi]", x2 => Translate.NullToString(x2.Kargo_GonderimDurum_Adi), "Kargo Gonderi Adi");
            this.RegisterFunction<QFixedParameter>("[Evrak:KargoMusteriNo]", x2 => Translate.NullToString(x2.Kargo_MusteriNo), "Kargo Musteri No");
            this.RegisterFunction<QFixedParameter>("[Evrak:KargoAmbalaj]", x2 => Translate.NullToString(x2.Kargo_Ambalaj_Detay), "Kargo Ambalaj");
            this.RegisterFunction<QFixedParameter>("[Evrak:RestoranKismiOdeme]", x2 => Translate.ToTotalToString(x2.Restoran_Kismi_Odeme), "Restoran Kısmi Ödeme");
            this.RegisterFunction<QFixedParameter>("[Evrak:RestoranKalanOdeme]", x2 => Translate.ToTotalToString(x2.Restoran_Kalan_Odeme), "Restoran Kalan Ödeme");

            #region Button Bar formatlarında kullanılan dinamik atamalar yapılıyor
            // These tags act as line switches: they return ^ when the condition holds and an empty
            // string otherwise. An empty value removes the whole line in the single-model
            // ReplaceValue, so a line carrying such a tag is printed only when the condition is
            // true, with ^ left in place of the tag. Example: products in two currencies give a
            // distinct count of 2, so FarkliDovizCinsiVarsaGoster returns ^ and
            // TekDovizCinsiVarsaGoster returns empty.
            this.RegisterFunction<QFixedParameter>("[Evrak:FarkliDovizCinsiVarsaGoster]", x2 => Urun_Hareket.Select(a => a.UrunDovizSembol).Distinct().Count() > 1 ? "^" : "", "Farkli Doviz Varsa Goster");
            this.RegisterFunction<QFixedParameter>("[Evrak:TekDovizCinsiVarsaGoster]", x2 => Urun_Hareket.Select(a => a.UrunDovizSembol).Distinct().Count() == 1 ? "^" : "", "Tek Doviz Varsa Goster");
            this.RegisterFunction<QFixedParameter>("[Evrak:IskontoVarsaGoster]", x2 => x2.EvrakToplamIndirim > 0 ? "^" : "", "İskonto Varsa Göster");
            // With no products, the count 0 equals the list count, so both
            // SadeceAnaDovizCinsiVarsaGoster and AnaDovizCinsiYoksaGoster return ^, while neither
            // distinct-count flag does.
            this.RegisterFunction<QFixedParameter>("[Evrak:SadeceAnaDovizCinsiVarsaGoster]", x2 => Urun_Hareket.Where(a => a.UrunDovizSembol == AnaDovizCinsi).Count() == Urun_Hareket.Count ? "^" : "", "Sadece Ana Doviz Cinsi Varsa Goster");
            this.RegisterFunction<QFixedParameter>("[Evrak:AnaDovizCinsiYoksaGoster]", x2 => Urun_Hareket.Where(a => a.UrunDovizSembol != AnaDovizCinsi).Count() == Urun_Hareket.Count ? "^" : "", "Ana Doviz Cinsi Yoksa Goster");
            // Compares against YaziciDovizCinsi as it stands when the tag is replaced, which is
            // after the fallback set at the top of this method.
            this.RegisterFunction<QFixedParameter>("[Evrak:FaturaUrunDovizAyni]", x2 => Urun_Hareket.Where(a => a.UrunDovizSembol == SabitParametreler.YaziciDovizCinsi).Count() == Urun_Hareket.Count ? "^" : "", "Fatura döviz cinsi ile ürünlerin döviz cinsi aynı ise göster");
            this.RegisterFunction<QFixedParameter>("[Evrak:FaturaUrunDovizFarkli]", x2 => Urun_Hareket.Where(a => a.UrunDovizSembol != SabitParametreler.YaziciDovizCinsi).Count() == Urun_Hareket.Count ? "^" : "", "Fatura döviz cinsi ile ürünlerin döviz cinsi farklı ise göster");
            this.RegisterFunction<QFixedParameter>("[Evrak:ResimliUrunlerVar]", x2 => Urun_Hareket.Where(a => Translate.NullToString(a.UrunResimYolu).Length > 0).Count() > 0 ? "^" : "", "Evrak Resimli ürünler var");
            #endregion

            this.RegisterFunction<QFixedParameter>("[Evrak:Tevkifat Tutar]", x => Translate.ToTotalToString(x.EvrakTevkifatTutar), "Evrak Tevkifat Tutarı");
            this.RegisterFunction<QFixedParameter>("[Evrak:Odenecek Tutar]", x => Translate.ToTotalToString(x.EvrakOdenecekTutar), "Evrak Ödenecek Tutarı");

            // Registers one total tag per unit in the unit list. For example, a unit named Adet
            // gives [Evrak:Adet Miktar Toplam], which sums UrunMiktar over products whose
            // UrunBirim equals that name. Each lambda captures its own b. Two units with the same
            // name, or a name that produces an already registered tag, make Descriptions.Add
            // throw.
            var units = URUN_BIRIMLER.Get("");
            if (units != null && units.Count() > 0)
            {
                foreach (ViewBirim b in units)
                {
                    this.RegisterFunction<QFixedParameter>("[Evrak:" + b.BirimAdi + " Miktar Toplam]", x => Translate.ToQuantity(Urun_Hareket.Where(a => a.UrunBirim == b.BirimAdi).Sum(a => a.UrunMiktar)).ToString(), "Evrak " + b.BirimAdi + " Miktar Toplamı");
                }
            }
            // Registered under object, so these are filled in the last stage of ReplaceValues.
            // Toplam Miktar prints the plain sum without Translate.ToQuantity, unlike the Miktar
            // Toplam tags.
            RegisterFunction("[Evrak:Cesit Sayisi]", x => Urun_Hareket.Count.ToString(), "Çeşit sayısı");
            RegisterFunction("[Evrak:Toplam Miktar]", x => Urun_Hareket.Sum(r => r.UrunMiktar).ToString(), "Ürün toplam Miktar");

            // Per-rate VAT totals, gross totals (T suffix) and tax bases (M suffix), printed with
            // the default ToString and no Translate formatting.
            this.RegisterFunction<QFixedParameter>("[Evrak:KDV %0]", x2 => x2.Urun0KdvToplam.ToString(), "%0 ürün kdv toplamları");
            this.RegisterFunction<QFixedParameter>("[Evrak:KDV %1]", x2 => x2.Urun1KdvToplam.ToString(), "%1 ürün kdv toplamları");
            this.RegisterFunction<QFixedParameter>("[Evrak:KDV %8]", x2 => x2.Urun8KdvToplam.ToString(), "%8 ürün kdv toplamları");
            this.RegisterFunction<QFixedParameter>("[Evrak:KDV %18]", x2 => x2.Urun18KdvToplam.ToString(), "%18 ürün kdv toplamları");
            this.RegisterFunction<QFixedParameter>("[Evrak:KDV %10]", x2 => x2.Urun10KdvToplam.ToString(), "%10 ürün kdv toplamları");
            this.RegisterFunction<QFixedParameter>("[Evrak:KDV %20]", x2 => x2.Urun20KdvToplam.ToString(), "%20 ürün kdv toplamları");
            this.RegisterFunction<QFixedParameter>("[Evrak:KDV %0T]", x2 => x2.UrunKdv0ToplamTutar.ToString(), "%0 ürünlerin genel toplamı");
            this.RegisterFunction<QFixedParameter>("[Evrak:KDV %1T]", x2 => x2.UrunKdv1ToplamTutar.ToString(), "%1 ürünlerin genel toplamı");
            this.RegisterFunction<QFixedParameter>("[Evrak:KDV %8T]", x2 => x2.UrunKdv8ToplamTutar.ToString(), "%8 ürünlerin genel toplamı");
            this.RegisterFunction<QFixedParameter>("[Evrak:KDV %18T]", x2 => x2.UrunKdv18ToplamTutar.ToString(), "%18 ürünlerin genel toplamı");
            this.RegisterFunction<QFixedParameter>("[Evrak:KDV %10T]", x2 => x2.UrunKdv10ToplamTutar.ToString(), "%10 ürünlerin genel toplamı");
            this.RegisterFunction<QFixedParameter>("[Evrak:KDV %20T]", x2 => x2.UrunKdv20ToplamTutar.ToString(), "%20 ürünlerin genel toplamı");
            this.RegisterFunction<QFixedParameter>("[Evrak:KDV %0M]", x2 => x2.Urun0KdvMatrah.ToString(), "%0 ürünlerin matrah toplamı");
            this.RegisterFunction<QFixedParameter>("[Evrak:KDV %1M]", x2 => x2.Urun1KdvMatrah.ToString(), "%1 ürünlerin matrah toplamı");
            this.RegisterFunction<QFixedParameter>("[Evrak:KDV %8M]", x2 => x2.Urun8KdvMatrah.ToString(), "%8 ürünlerin matrah toplamı");
            this.RegisterFunction<QFixedParameter>("[Evrak:KDV %18M]", x2 => x2.Urun18KdvMatrah.ToString(), "%18 ürünlerin matrah toplamı");
            this.RegisterFunction<QFixedParameter>("[Evrak:KDV %10M]", x2 => x2.Urun10KdvMatrah.ToString(), "%10 ürünlerin matrah toplamı");
            this.RegisterFunction<QFixedParameter>("[Evrak:KDV %20M]", x2 => x2.Urun20KdvMatrah.ToString(), "%20 ürünlerin matrah toplamı");

            // Per-row tags: in the list ReplaceValue, each lambda receives one product in turn.
            this.RegisterFunction<QProductParameter>("[Urun:Kdv]", x => Translate.ToPrice(x.UrunKdvOran).ToString(), "Ürün KDV");
            this.RegisterFunction<QProductParameter>("[Urun:Kdv Tutar]", x => Translate.ToPrice(x.UrunKdvTutar).ToString(), "Ürün KDV Tutar");
            // Brackets are removed from the name because any [ left in a printed line makes the
            // bracket filters in ReplaceValue and ReplaceValues drop that line.
            this.RegisterFunction<QProductParameter>("[Urun:Adi]", x => Translate.NullToString(x.UrunAdi.Replace("[", "").Replace("]", "")).ToString(), "Ürün Adı");
            this.RegisterFunction<QProductParameter>("[Urun:Alternatif Adi]", x => Translate.NullToString(x.UrunAlternatifAciklama).ToString(), "Alternatif Ürün Adı");
            this.RegisterFunction<QProductParameter>("[Urun:Stok Kodu]", x => x.UrunStokKod.ToString(), "Ürün StokKodu");
            this.RegisterFunction<QProductParameter>("[Urun:Barkod]", x => Translate.NullToString(x.UrunBarkod).ToString(), "Ürün Barkod");
            this.RegisterFunction<QProductParameter>("[Urun:Miktar]", x => Translate.ToQuantity(x.UrunMiktar).ToString(), "Ürün Miktar");
            // Sums over the whole product list, so every row prints the same total.
            this.RegisterFunction<QProductParameter>("[Urun:Miktar Toplam]", x => Translate.ToQuantity(Urun_Hareket.Sum(a => a.UrunMiktar)).ToString(), "Ürün Miktar Toplamı");
            this.RegisterFunction<QProductParameter>("[Urun:Birim]", x => x.UrunBirim, "Ürün Birim");
            this.RegisterFunction<QProductParameter>("[Urun:LotNumarasi]", x => x.UrunLotNumarasi, "Ürün Lot Numarasi");
            this.RegisterFunction<QProductParameter>("[Urun:Iskonto Tutar]", x => Translate.ToTotalToString(x.UrunIskontoTutar).ToString(), "Ürün Iskonto Tutar");
            this.RegisterFunction<QProductParameter>("[Urun:Vergisiz Iskonto Tutar]", x => Translate.ToTotalToString(x.UrunIskontoTutarVergilerHaric).ToString(), "Ürün Vergisiz İskonto Tutar");
            this.RegisterFunction<QProductParameter>("[Urun:Iskonto Oran]", x => Translate.ToTotalToString(x.UrunIndirimOran).ToString(), "Ürün Net Iskonto Oran");
            this.RegisterFunction<QProductParameter>("[Urun:Iskonto Oranlar]", x => Translate.NullToString(x.IndirimOranNot).ToString(), "Ürün Iskonto Oranları");
            this.RegisterFunction<QProductParameter>("[Urun:Fiyat]", x => Translate.ToPrice(x.UrunFiyat).ToString(), "Ürün Fiyat");
            // Unit price less the untaxed line discount spread per unit. Example: price 100,
            // quantity 4 and discount 40 give 100 - 10 = 90.
            this.RegisterFunction<QProductParameter>("[Urun:Fiyat Indirimli]", x => Translate.ToPrice(x.UrunFiyat - (x.UrunIskontoTutarVergilerHaric / x.UrunMiktar)).ToString(), "Ürün Fiyat Indirimli");
            this.RegisterFunction<QProductParameter>("[Urun:Ana Fiyat]", x => Translate.ToPrice(x.UrunFiyatAnaParaBirimi).ToString(), "Ürün Ana Fiyat");
            // Here the line discount is spread per unit and converted by the rate before it is
            // subtracted from the unit price in the main currency.
            this.RegisterFunction<QProductParameter>("[Urun:Ana Fiyat Indirimli]", x => Translate.ToPrice(x.UrunFiyatAnaParaBirimi - (x.UrunIskontoTutarVergilerHaric / x.UrunMiktar * x.UrunKur)).ToString(), "Ürün Ana Fiyat Indirimli");
            this.RegisterFunction<QProductParameter>("[Urun:Vergili Fiyat]", x => Translate.ToPrice(x.UrunVergiliFiyat).ToString(), "Vergili fiyat");
            // Taxed amounts multiply the taxed unit price by quantity, and the Ana forms multiply
            // further by UrunKur. Example: 11.8 × 5 gives 59, and with rate 30 the main-currency
            // amount is 1770.
            this.RegisterFunction<QProductParameter>("[Urun:Vergili Tutar]", x => Translate.ToPrice(x.UrunVergiliFiyat * x.UrunMiktar).ToString(), "Vergili Tutar");
            this.RegisterFunction<QProductParameter>("[Urun:Vergili Ana Fiyat]", x => Translate.ToPrice(x.UrunVergiliFiyat * x.UrunKur).ToString(), "Vergili Ana Fiyat");
            this.RegisterFunction<QProductParameter>("[Urun:Vergili Ana Tutar]", x => Translate.ToPrice(x.UrunVergiliFiyat * x.UrunMiktar * x.UrunKur).ToString(), "Vergili Ana Tutar");
            this.RegisterFunction<QProductParameter>("[Urun:Vergili Indirimli Fiyat]", x => Translate.ToPrice(x.UrunVergiliIndirimliFiyat).ToString(), "Vergili İndirim Dahil Fiyat");
            this.RegisterFunction<QProductParameter>("[Urun:Vergili Indirimli Tutar]", x => Translate.ToPrice(x.UrunVergiliIndirimliFiyat * x.UrunMiktar).ToString(), "Vergili İndirim Dahil Tutar");
            this.RegisterFunction<QProductParameter>("[Urun:Tutar]", x => Translate.ToPrice(x.UrunFiyat * x.UrunMiktar).ToString(), "Ürün Tutar");
            // Line amount less the untaxed line discount. Example: price 100, quantity 4 and
            // discount 40 give 360.
            this.RegisterFunction<QProductParameter>("[Urun:Tutar Indirimli]", x => Translate.ToPrice((x.UrunFiyat * x.UrunMiktar) - x.UrunIskontoTutarVergilerHaric).ToString(), "Ürün Tutar İndirimli");
            // Uses the stored UrunTutar rather than price times quantity.
            this.RegisterFunction<QProductParameter>("[Urun:Ana Tutar]", x => Translate.ToPrice(x.UrunTutar * x.UrunKur).ToString(), "Ürün Ana Tutar");
            this.RegisterFunction<QProductParameter>("[Urun:Seri No]", x => Translate.NullToString(x.UrunSeriNumarasi), "Ürün Seri numaraları");
            this.RegisterFunction<QProductParameter>("[Urun:Raf Numarasi]", x => Translate.NullToString(x.UrunRafNumarasi), "Ürün Raf Numarası");
            this.RegisterFunction<QProductParameter>("[Urun:Aciklama]", x => Translate.NullToString(x.UrunAciklama), "Ürün Açıklama");
            this.RegisterFunction<QProductParameter>("[Urun:Plasiyer]", x => Translate.NullToString(x.UrunPlasiyer), "Ürün Plasiyer");
            this.RegisterFunction<QProductParameter>("[Urun:SRM Merkezi]", x => Translate.NullToString(x.UrunSorumlulukMerkezi), "Ürün Sorumluluk Merkezi");
            this.RegisterFunction<QProductParameter>("[Urun:Evrak Birim]", x => Translate.NullToString(x.UrunEvrakBirim), "Ürün Evrak Birim Adı");
            this.RegisterFunction<QProductParameter>("[Urun:Evrak Miktar]", x => Translate.ToQuantity(x.UrunEvrakMiktar).ToString(), "Ürün Evrak Miktarı");
            this.RegisterFunction<QProductParameter>("[Urun:Evrak Miktar Toplam]", x => Translate.ToQuantity(Urun_Hareket.Sum(a => (a.UrunEvrakMiktar))).ToString(), "Ürün Evrak Miktarı Toplamı");
            this.RegisterFunction<QProductParameter>("[Urun:Beden]", x => Translate.NullToString(x.UrunBeden).ToString(), "Ürün Beden");
            this.RegisterFunction<QProductParameter>("[Urun:Renk]", x => Translate.NullToString(x.UrunRenk).ToString(), "Ürün Renk");
            this.RegisterFunction<QProductParameter>("[Urun:Depo]", x => Translate.NullToString(x.UrunDepo).ToString(), "Ürün Depo");
            this.RegisterFunction<QProductParameter>("[Urun:IskontoVarsaYildizEkle]", x => Translate.NullToString(x.IndirimVarsaYildizEkle).ToString(), "Ürün IskontoVarsaYildizEkle");
            this.RegisterFunction<QProductParameter>("[Urun:Grup]", x => Translate.NullToString(x.UrunGrup).ToString(), "Ürün Grup");
            this.RegisterFunction<QProductParameter>("[Urun:Alan1]", x => Translate.NullToString(x.UrunAlan1).ToString(), "Ürün Alan1");
            this.RegisterFunction<QProductParameter>("[Urun:Alan2]", x => Translate.NullToString(x.UrunAlan2).ToString(), "Ürün Alan2");
            this.RegisterFunction<QProductParameter>("[Urun:Doviz Cinsi]", x => Translate.NullToString(x.UrunDoviz).ToString(), "Ürün Döviz");
            this.RegisterFunction<QProductParameter>("[Urun:Doviz Cinsi Sembol]", x => Translate.NullToString(x.UrunDovizSembol).ToString(), "Ürün Döviz Sembol");
            this.RegisterFunction<QProductParameter>("[Urun:ResimYolu]", x => Translate.NullToString(x.UrunResimYolu).ToString(), "Ürün Resim Yolu");
            // The ! form is a switch: it returns ^ when the product has an image path and empty
            // otherwise. The list ReplaceValue turns an empty value into a bracketed marker, so
            // the line survives only for such products.
            this.RegisterFunction<QProductParameter>("[!Urun:ResimYolu]", x => Translate.NullToString(x.UrunResimYolu).ToString().Length > 0 ? "^" : "", "Ürün Resim Varsa");
            this.RegisterFunction<QProductParameter>("[Urun:CariEslestirilmisUrunKodu]", x2 => x2.Urun_CariEslestirilmisUrunKodu, "Evrak carisi ürün kodu");

            #region ButtonBar format dinamik atamaları - ürün
            // The same flags as the Evrak ones, registered for product templates. They read the
            // whole list, so every row gets the same answer.
            this.RegisterFunction<QProductParameter>("[Urun:FarkliDovizCinsiVarsaGoster]", x2 => Urun_Hareket.Select(a => a.UrunDovizSembol).Distinct().Count() > 1 ? "^" : "", "Farkli Doviz Varsa Goster");
            this.RegisterFunction<QProductParameter>("[Urun:TekDovizCinsiVarsaGoster]", x2 => Urun_Hareket.Select(a => a.UrunDovizSembol).Distinct().Count() == 1 ? "^" : "", "Tek Doviz Varsa Goster");
            // True when any product has a discount above zero.
            this.RegisterFunction<QProductParameter>("[Urun:IskontoVarsaGoster]", x2 => Urun_Hareket.Where(a => a.UrunIskontoTutar > 0).Count() > 0 ? "^" : "", "İskonto Varsa Goster");
            // Unlike the Evrak form, the main currency is decided here by comparing each product's
            // taxed price with its taxed price in the main currency, not by the currency symbol.
            this.RegisterFunction<QProductParameter>("[Urun:SadeceAnaDovizCinsiVarsaGoster]", x2 => Urun_Hareket.Where(a => a.UrunVergiliFiyat == a.UrunVergiliFiyatAnaParaBirimi).Count() == Urun_Hareket.Count ? "^" : "", "Sadece Ana Doviz Cinsi Varsa Goster");
            this.RegisterFunction<QProductParameter>("[Urun:AnaDovizCinsiYoksaGoster]", x2 => Urun_Hareket.Where(a => a.UrunVergiliFiyat != a.UrunVergiliFiyatAnaParaBirimi).Count() == Urun_Hareket.Count ? "^" : "", "Ana Doviz Cinsi Yoksa Goster");
            this.RegisterFunction<QProductParameter>("[Urun:FaturaUrunDovizAyni]", x2 => Urun_Hareket.Where(a => a.UrunDovizSembol == SabitParametreler.YaziciDovizCinsi).Count() == Urun_Hareket.Count ? "^" : "", "Fatura döviz cinsi ile ürünlerin döviz cinsi aynı ise göster");
            this.RegisterFunction<QProductParameter>("[Urun:FaturaUrunDovizFarkli]", x2 => Urun_Hareket.Where(a => a.UrunDovizSembol != SabitParametreler.YaziciDovizCinsi).Count() == Urun_Hareket.Count ? "^" : "", "Fatura döviz cinsi ile ürünlerin döviz cinsi farklı ise göster");
            this.RegisterFunction<QProductParameter>("[Urun:ResimliUrunlerVar]", x2 => Urun_Hareket.Where(a => Translate.NullToString(a.UrunResimYolu).Length > 0).Count() > 0 ? "^" : "", "Evrak Resimli ürünler var");
            #endregion

            // Per-payment tags, filled once for each item of Odemeler by the list ReplaceValue.
            this.RegisterFunction<QPaymentParameter>("[Odeme:Aciklama]", x => Translate.NullToString(x.PayName), "Ödeme Açıklama");
            this.RegisterFunction<QPaymentParameter>("[Odeme:Tutar]", x => Translate.ToTotalToString(x.PayTotal), "Ödeme Tutar");
            this.RegisterFunction<QPaymentParameter>("[Odeme:Taksit Adi]", x => Translate.NullToString(x.Taksit), "Taksit Adı");
            // An unset due date prints as an empty string.
            this.RegisterFunction<QPaymentParameter>("[Odeme:Vade Tarih]", x => Translate.NullToString(x.PayDate == null ? "" : x.PayDate.Value.ToShortDateString()), "Vade Tarih");
            this.RegisterFunction<QPaymentParameter>("[Odeme:Doviz Cinsi]", x => Translate.NullToString(x.DovizCinsi), "Döviz Cinsi");
            this.RegisterFunction<QPaymentParameter>("[Odeme:Doviz Tutar]", x => Translate.NullToString(x.PayTotalCurrency), "Döviz Tutar");
        }

        /// <summary>
        /// Copies the ArrayList stored in Functions into a typed list. Each item must be a
        /// FunctionData&lt;T&gt;. RegisterFunction stores items that way per type, so T must match
        /// the key the value came from, or the cast throws InvalidCastException.
        /// </summary>
        public List<FunctionData<T>> GetFunc<T>(Object value)
        {
            List<FunctionData<T>> lstfunc = new List<FunctionData<T>>();
            foreach (var item in ((ArrayList)value))
            {
                lstfunc.Add((FunctionData<T>)item);
            }
            return lstfunc;
        }

        /// <summary>
        /// Repeats a block of template text once per model, fills its tags and removes what stays
        /// unfilled. lines starts as one copy of the block, and after each model the unfilled block
        /// is appended. The next model's tags are then replaced in that fresh copy, since earlier
        /// copies have none left. Example: block T:[Urun:Adi] with products A and B becomes T:A,
        /// CR, T:B, CR, T:[Urun:Adi], and removing the block text leaves T:A and T:B.
        /// </summary>
        public string ReplaceValue<T>(string lines, List<T> modelList)
        {
            // This list holds at most one entry, because Functions has one key per type.
            var function = Functions.Where(x => x.Key == typeof(T)).ToList();
            string Pad = "";
            // For product blocks, a line starting with <s sets the number of rows to pad to. The
            // two characters after <s, as in <s12>, are kept in Pad, and the marker is removed. If
            // <s appears but no line starts with it, FirstOrDefault yields null and the call
            // throws.
            if (lines.Contains("<s") && typeof(T) == typeof(QProductParameter))
            {
                Pad = lines.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Where(x => x.StartsWith("<s")).FirstOrDefault().Substring(2, 2);
                lines = lines.Replace(string.Format("<s{0}>", Pad), "");
            }

            // The block with the marker removed. It is appended after each model and removed from
            // the result at the end.
            var template = lines;
            foreach (var model in modelList)
            {
                foreach (var f in function)
                {
                    foreach (var item in GetFunc<T>(f.Value))
                    {
                        // An exception from a lambda is swallowed, which leaves the tag in place
                        // so the bracket filter below drops its line.
                        try
                        {
                            var replaceTag = item.Func.Invoke(model);
                            if (SabitParametreler.IngilizceCevir)
                            {
                                replaceTag = Translate.ToEnglish(replaceTag);
                            }
                            // A value is first put in brackets, and that bracketed text is then
                            // replaced by FunctionFormat's output, with the format line looked up
                            // in the accumulated text. An empty or null value instead turns the
                            // tag into [!Tag!], so the line still holds a bracket and is removed
                            // later, while the tag no longer matches.
                            if (replaceTag != null && replaceTag.Length > 0)
                            {
                                lines = lines.Replace(item.Tag, "[" + replaceTag + "]");
                                lines = lines.Replace("[" + replaceTag + "]", FunctionFormat(item.Tag, replaceTag, lines));
                            }
                            else
                                lines = lines.Replace(item.Tag, "[!" + item.Tag.Trim('[', ']') + "!]");
                        }
                        catch
                        {
                        }
                    }
                }
                // Appends a fresh copy of the block for the next model, so after the loop one
                // unfilled copy trails the text.
                lines = lines + "\r" + template;
            }
            // Removes the trailing unfilled copy, along with any filled copy that came out
            // identical to the block.
            lines = lines.Replace(template, "");
            // Product blocks that also hold document tags go through ReplaceValues for those. Its
            // final step leaves only lines without [, each followed by CR.
            if (lines.Contains("[Evrak:") && typeof(T) == typeof(QProductParameter))
            {
                lines = ReplaceValues(lines);
            }
            // A format line written after other text on a printed line (the HTML row design's
            // "...</tr>[Urun:Vergili Fiyat,10,<r>,N2]") is taken out, so that line is printed.
            lines = Regex.Replace(lines, @"(?<=\S[^\r\n]*)\[[^\[\]\r\n]+,[^\[\]\r\n]*\]", "");
            // Any line still holding a [ is dropped: an empty-value marker, a tag whose lambda
            // failed, or a format line. The kept lines have any LF removed and are rejoined with
            // Environment.NewLine. When no [ remains, the CR separators stay as they are.
            if (lines.Contains("["))
            {
                StringBuilder sb = new StringBuilder();
                foreach (var l in Regex.Split(lines, "\r"))
                {
                    if (!l.Contains("["))
                    {
                        sb.AppendLine(l.Replace("\n", ""));
                    }
                }
                lines = sb.ToString();
            }
            // Pads the product block with lines holding a single | up to the <s count. Example:
            // <s10> with 3 products adds 7 such lines, and with 10 or more products none is added.
            // A non-numeric Pad makes Convert.ToInt32 throw.
            if (Pad.Length > 0)
            {
                for (int i = 0; i < Convert.ToInt32(Pad) - Urun_Hareket.Count; i++)
                {
                    lines = lines + "|" + Environment.NewLine;
                }
            }

            lines = lines.Replace(template, "");
            return lines;
        }

        /// <summary>
        /// Fills the tags of one model in two passes. The first pass goes line by line: a line with
        /// no tag of this type is kept as is, a line whose tag value is empty or null is removed,
        /// and a line filled down to no brackets is kept. The second pass replaces any tag of this
        /// type still present anywhere in the joined text. With no functions registered for T, the
        /// result is an empty string.
        /// </summary>
        public string ReplaceValue<T>(string lines, T model)
        {
            var function = Functions.Where(x => x.Key == typeof(T)).ToList();
            // Splits on CR and LF separately, so CRLF yields an empty entry, which the length
            // check below skips.
            var Lines = lines.Split(new char[] { '\r', '\n' }).ToList();
            List<string> rows = new List<string>();
            //Satır satır değiştiriyor artık
            foreach (var f in function)
            {
                var fData = GetFunc<T>(f.Value);
                foreach (var item in Lines)
                {
                    if (item != null && item.Length > 0)
                    {
                        var rep = item;
                        bool add = true;
                        // Each filled value starts from the original line item, not from rep. On a
                        // line with two tags of this type, only the tag handled last is filled in
                        // this pass; the line is still kept by the bracket check below, and the
                        // second pass fills the other tag.
                        foreach (var fd in fData)
                        {
                            if (rep.IndexOf(fd.Tag) != -1)
                            {
                                add = false;
                                try
                                {
                                    // Null becomes an empty string. An empty value removes the
                                    // line whether or not other tags remain on it, so a ^-or-empty
                                    // switch tag controls the whole line.
                                    var replaceTag = fd.Func.Invoke(model) ?? "";

                                    if (SabitParametreler.IngilizceCevir)
                                    {
                                        replaceTag = Translate.ToEnglish(replaceTag);
                                    }
                                    string text = rep.Replace(fd.Tag, "");
                                    if ((replaceTag == null || replaceTag.Length == 0) && !text.Contains("["))
                                        rep = "";
                                    else
                                    {
                                        if ((replaceTag == null || replaceTag.Length == 0) && text.Contains("["))
                                            rep = "";
                                        else
                                        {
                                            rep = item.Replace(fd.Tag, "[" + replaceTag + "]");
                                            rep = rep.Replace("[" + replaceTag + "]", FunctionFormat(fd.Tag, replaceTag, lines));
                                        }

                                        // A line left with no brackets is added here at once.
                                        if (!rep.Contains("[") && !rep.Contains("]"))
                                        {
                                            rows.Add(rep);
                                        }
                                    }
                                }
                                catch (Exception e)
                                {
                                    // A failing lambda is logged with its tag. rep keeps its
                                    // earlier text, and add stays false.
                                    Logger.WriteLog(e, "Invoke Model " + fd.Tag, fd.Tag + " hata", true);
                                }
                            }
                        }
                        // A line still holding brackets (tags of other types, format lines or a
                        // tag left as described above) is kept for later passes. A line set to
                        // empty is not kept.
                        if (rep.Contains("[") || rep.Contains("]"))
                        {
                            if (rep != null && rep.Length > 0)
                                add = true;
                        }
                        if (add)
                        {
                            rows.Add(rep);
                        }
                    }
                }
            }
            // Rejoins the kept rows, each followed by Environment.NewLine. Blank lines from the
            // template are gone at this point.
            lines = "";
            foreach (var rep in rows)
            {
                lines = lines + rep + Environment.NewLine;
            }

            // Second pass over the joined text for tags still present. Here an empty value does
            // not remove the line: the tag becomes [] and then whatever FunctionFormat returns for
            // an empty string.
            foreach (var f in function)
            {
                foreach (var item in GetFunc<T>(f.Value))
                {
                    if (lines.IndexOf(item.Tag) != -1)
                    {
                        try
                        {
                            var replaceTag = item.Func.Invoke(model) ?? "";
                            if (SabitParametreler.IngilizceCevir)
                            {
                                replaceTag = Translate.ToEnglish(replaceTag);
                            }
                            lines = lines.Replace(item.Tag, "[" + replaceTag + "]");
                            lines = lines.Replace("[" + replaceTag + "]", FunctionFormat(item.Tag, replaceTag, lines));
                        }
                        catch (Exception e)
                        {
                            Logger.WriteLog(e, "Invoke Model " + item.Tag, item.Tag + " hata", true);
                        }
                    }
                }
            }

            return lines;
        }

        /// <summary>
        /// Runs the whole template through its stages in this order: product rows, payment rows,
        /// document tags, then object tags such as [Tarih]. A product block that also holds
        /// document tags has them filled through a call back into this method from the list
        /// ReplaceValue. At the end, every line still holding [ is dropped, and the rest are joined
        /// with a CR after each.
        /// </summary>
        public string ReplaceValues(string lines)
        {
            if (lines.Contains("[Urun:"))
            {
                lines = ReplaceValue<QProductParameter>(lines, Urun_Hareket);
            }

            // Payment lines are handled as one block. All lines holding [Odeme: are gathered and
            // repeated per payment, the expanded block is put where the first of them was, and the
            // other original lines are removed. Example: lines [Odeme:Aciklama] and [Odeme:Tutar]
            // with two payments become four lines at the place of the first, and the second
            // original line becomes empty.
            if (lines.Contains("[Odeme:"))
            {
                var lowLines = Regex.Split(lines, Environment.NewLine).ToList().Where(x => x.Contains("[Odeme:")).ToList();
                string strLowLines = "";
                lowLines.ForEach(x => strLowLines += x + Environment.NewLine);
                strLowLines = ReplaceValue<QPaymentParameter>(strLowLines, Odemeler);
                int i = 0;
                var modify = Regex.Split(strLowLines, Environment.NewLine).ToList();
                strLowLines = string.Empty;
                // The expanded block is rejoined with a line break after each line. Blank lines
                // this leaves are removed at the end.
                modify.ForEach(x => strLowLines += x + Environment.NewLine);
                // i counts the gathered lines, so that only the first one receives the expanded
                // block.
                lowLines.ForEach(x =>
                {
                    if (i == 0)
                        lines = lines.Replace(x, strLowLines);
                    else
                        lines = lines.Replace(x, string.Empty);
                    i++;
                });
            }
            // Single-model overload for document tags, where an empty value removes the line
            // holding its tag.
            lines = ReplaceValue<QFixedParameter>(lines, SabitParametreler);

            // With T given as object, the string argument binds to the single-model overload. The
            // object tags registered above never read it; they use the clock or the product list.
            lines = ReplaceValue<object>(lines, "");

            // Empty entries are dropped, so blank lines, including those left by the payment step,
            // disappear here.
            var Lines = lines.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList();

            lines = "";
            // Any line still holding [ is dropped, which covers unfilled tags, empty-value markers
            // and format lines.
            foreach (var line in Lines.Where(x => !x.Contains("[")).ToList())
            {
                lines = lines + line + '\r';
            }

            return lines;
        }

        /// <summary>
        /// Folds content through every function's GetResult, each call taking the previous result,
        /// in registration order. Functions must already hold an object entry, or the indexer
        /// throws KeyNotFoundException.
        /// </summary>
        public string ExecuteFunctions<TModel>(string content, TModel model)
        {
            //object base functions are always evaluated.
            content = Functions[typeof(object)].Cast<FunctionData<object>>()
                                               .Aggregate(content, (current, func) => func.GetResult(model, current));

            //non-object functions are only evaluated if 'model' matches the specified type.
            if (!Functions.ContainsKey(typeof(TModel))) return content;

            return Functions[typeof(TModel)].Cast<FunctionData<TModel>>()
                                            .Aggregate(content, (current, func) => func.GetResult(model, current));
        }

        /// <summary>
        /// Registers under object. This is the overload chosen for an untyped lambda, because the
        /// generic one cannot infer TModel from it.
        /// </summary>
        public void RegisterFunction(string tag, Func<object, string> function, string desc)
        {
            RegisterFunction<object>(tag, function, desc);
        }

        /// <summary>
        /// Adds one tag under its model type. The first tag for a type also adds a header entry to
        /// Descriptions and creates that type's list. The tag's own entry is desc, a colon and the
        /// tag, for example Ürün Fiyat:[Urun:Fiyat]. condition is stored with the function in
        /// FunctionData.
        /// </summary>
        public void RegisterFunction<TModel>(
            string tag, Func<TModel, string> function, string desc = "", Func<TModel, bool> condition = null)
        {
            // Header example for QFixedParameter: the key is -- Q Fixed Parameter Value Tags --
            // and the value is -- Q Fixed Parameter  --, since the name holds no TBL_, _ or VIEW
            // to remove.
            if (!Functions.ContainsKey(typeof(TModel)))
            {
                //add descriptions for each new function type encountered.
                //remove 'TBL_' from type name and split on underscore. stretch result on space.

                Descriptions.Add("-- " + UpperWhitespace(typeof(TModel).Name) + " Value Tags --", "-- " + UpperWhitespace(typeof(TModel).Name.Replace("TBL_", "").Replace("_", "").Replace("VIEW", "").Trim()) + "  --");

                Functions.Add(typeof(TModel), new ArrayList());
            }

            // Descriptions.Add runs before the function is stored, so a duplicate tag throws
            // ArgumentException and nothing is added to Functions for it.
            Descriptions.Add(tag, desc + ":" + tag);
            Functions[typeof(TModel)].Add(new FunctionData<TModel>
            {
                Tag = tag,
                Func = function,
                Condition = condition
            });

            // With no desc, one is derived from the tag by trimming braces, lowercasing, then
            // title-casing in the current culture. The entry added above has already used the
            // empty desc.
            if (string.IsNullOrEmpty(desc))
            {
                desc = tag.Trim(new char[] { '{', '}' });

                desc = desc.Replace(":([^}]+)", ":X}");

                desc = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(desc.ToLower());
            }

            if (!string.IsNullOrEmpty(desc))
            {
                var newFormat = tag.Replace(":([^}]+)", ":X}");
                if (!Descriptions.ContainsKey(newFormat))
                {
                    Descriptions.Add(newFormat, desc);
                }
            }
        }

        /// <summary>
        /// Puts a space before each upper-case letter and trims the ends. Example:
        /// QPaymentParameter gives Q Payment Parameter.
        /// </summary>
        private static string UpperWhitespace(string value)
        {
            return string.Join("",
                value.Select(x => char.IsUpper(x) ? " " + x : x.ToString()))
                                   .Trim();
        }
    }
}
