/*
 * Talks to an electronic-invoice web service on behalf of the rest of the program. It builds and
 * sends outgoing invoices, downloads or searches for invoices, counts documents, looks up receiver
 * aliases, accepts or rejects invoices and reads their status. Every public method except
 * GetTaxAliasCode first calls GetToken, which sets up the calling thread's client and session
 * token, and then uses both on that same thread. CreateInvoice turns a domain invoice into the
 * service's invoice object, computes line and header taxes, and checks the result against the
 * document's own totals before it previews or uploads. GetInvoice goes the other way and rebuilds
 * domain invoice and product records from service data. Failures are logged and returned as a
 * message in the response object instead of being thrown.
 */
using Welroria.Domain.Model;
using Welroria.Modules.RenraLor.GalrorixService;
using Welroria.Modules.RenraLor.OldGalrorixService;
using FaturaKalemi = Welroria.Modules.RenraLor.GalrorixService.FaturaKalemi;
using NetleEFatura = Welroria.Modules.RenraLor.GalrorixService.NetleEFatura;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace Welroria.Modules.RenraLor
{
    /// <summary>
    /// A static class whose only state is the two thread-static fields. A method must call GetToken
    /// and then use client and token without leaving its thread, and every method here does that
    /// inside a single call.
    /// </summary>
    public class E_Invoice
    {
        /// <summary>
        /// Each thread keeps its own client. Its endpoint and timeout are set on every GetToken
        /// call from the credentials passed in.
        /// </summary>
        [ThreadStatic]
        static Integration10 client;
        /// <summary>
        /// This is refreshed on every GetToken call and read right after it by the caller on the
        /// same thread, so each thread uses its own token.
        /// </summary>
        [ThreadStatic]
        static string token;

        /// <summary>
        /// Builds the calling thread's client once and reconfigures it on every call. It then asks
        /// the service for a token using the credentials in eInvoiceAuth. An exception from the
        /// service or from a null user name or password is not caught here, so it reaches the
        /// caller's catch block.
        /// </summary>
        public static void GetToken(QEInvoiceAuth eInvoiceAuth, ModuleType moduleType)
        {
            // The client, with its cookie container, is created only on a thread's first call, so
            // session cookies carry over between calls on that thread.
            if (client == null)
            {
                client = new Integration10();
                client.CookieContainer = new System.Net.CookieContainer();
            }

                // The endpoint is chosen from the integrator name and from whether the upper-cased
                // user name contains "TEST". Outside the marker branch, a user name such as
                // "testfirma" selects the test host and "firma" selects the live host.
                if (eInvoiceAuth.Entegrator != null && eInvoiceAuth.Entegrator.Contains("IBM"))
                {
                    client.Url = eInvoiceAuth.KullaniciAdi.ToUpper().Contains("TEST") ?
                                  "https://ws.softnet.com.tr/CommonInvoice.Web.Service/Integration10.asmx" :
                                  "https://ws.softnet.com.tr/CommonInvoice.Web.Service/Integration10.asmx";
                }
                else
                {
                    client.Url = eInvoiceAuth.KullaniciAdi.ToUpper().Contains("TEST") ?
                                "https://efaturatest.galrorix.com.tr/CommonInvoice.Web.Service/Integration10.asmx" :
                                "https://www.e-galrorix.com/CommonInvoice.Web.Service/Integration10.asmx";
                }
                // The timeout is in milliseconds, so each web request may take up to 60 seconds
                // before it fails.
                client.Timeout = 60000;

            // Replace is case-sensitive, unlike the ToUpper check above. "TESTfirma" is sent as
            // "firma", but "testfirma" reaches the test host with its prefix intact. The token is
            // kept in the thread-static field that the calling method reads next.
            token = client.CreateUserToken(eInvoiceAuth.KullaniciAdi.Replace("TEST", ""), eInvoiceAuth.KullaniciSifre.Replace("TEST", ""), moduleType);
        }

        /// <summary>
        /// Returns the rendered HTML of one stored document, looked up by its unique id. A
        /// malformed id, an auth failure or a service error ends up in ErrorMessage, and a null
        /// HTML result gets the localized failure message.
        /// </summary>
        public static RGetEInvoiceHtmlResponse GetEInvoiceHtml(QEInvoiceDetailQuery invoiceQuery)
        {
            RGetEInvoiceHtmlResponse eInvoiceResponse = new RGetEInvoiceHtmlResponse();
            eInvoiceResponse.ErrorMessage = null;

            try
            {
                // GetToken must run first because the client URL and the token used on the next
                // line are set there.
                GetToken(invoiceQuery.InvoiceAuth, ModuleType.eInvoice);

                var html = client.GetCommonDocumentHtmlByUUID(token, Guid.Parse(invoiceQuery.UniqueId));

                if (html != null)
                {
                    eInvoiceResponse.Html = html;
                }
                else
                {
                    eInvoiceResponse.ErrorMessage = Localization.Properties.Resources.Message_IslemBasarisiz;
                }
            }
            catch (Exception ex)
            {
                Services.LoggingService.Logger.WriteLog(ex, "GetEInvoiceHtml EFatura", "", true);
                eInvoiceResponse.ErrorMessage = ex.Message;
            }

            return eInvoiceResponse;
        }

        /// <summary>
        /// Maps the domain invoice onto the service's invoice object, validates company and
        /// customer data, and computes per-line and header taxes. Its totals must agree with the
        /// document's GenelToplam and ToplamKDV within 0.02. It then does one of four things:
        /// renders a preview, serializes to XML, serializes to JSON, or uploads and waits until the
        /// service can return the document. The caller's product objects and FaturaNo are changed
        /// along the way.
        /// </summary>
        public static QEInvoiceResponse CreateInvoice(QEInvoice invoice)
        {
            QEInvoiceResponse eInvoiceResponse = new QEInvoiceResponse();
            eInvoiceResponse.ErrorMessage = null;

            try
            {
                // Export-registered invoices (IHRAC_KAYITLI) get a token for the e-archive module,
                // and every other type gets one for the e-invoice module.
                GetToken(invoice.Auth, invoice.Header.FaturaTip == EEInvoiceType.IHRAC_KAYITLI ? ModuleType.eArchive : ModuleType.eInvoice);

                NetleEFatura eFatura = new NetleEFatura();
                string guid = invoice.Header.Guid;

                eFatura.GUID = guid;
                // A missing GUID returns at once, before any company or customer check, so only
                // this message is reported.
                if (guid == null)
                {
                    eInvoiceResponse.ErrorMessage = "GUID null olamaz.";
                    return eInvoiceResponse;
                }

                // Each company check overwrites ErrorMessage, so only the last failing check is
                // reported. With both the tax number and the city missing, the caller sees only
                // the city message.
                if (invoice.CompanyInfo.VergiNo == null || invoice.CompanyInfo.VergiNo.Length == 0)
                {
                    eInvoiceResponse.ErrorMessage = "Lütfen şube ayarlarında vergi bilgilerini giriniz.";
                }

                if (invoice.CompanyInfo.FirmaAdi == null || invoice.CompanyInfo.FirmaAdi.Length == 0)
                {
                    eInvoiceResponse.ErrorMessage = "Lütfen şube ayarlarında firma bilgilerini giriniz.";
                }

                if (invoice.CompanyInfo.Il == null || invoice.CompanyInfo.Il.Length == 0 || invoice.CompanyInfo.Ilce == null || invoice.CompanyInfo.Ilce.Length == 0)
                {
                    eInvoiceResponse.ErrorMessage = "Lütfen şube ayarlarında il/ilçe bilgilerini giriniz.";
                }

                if (eInvoiceResponse.ErrorMessage == null)
                {
                    // The supplier's country is always set to "Türkiye", whatever the company
                    // record holds.
                    eFatura.Tedarikci = new Tedarikci()
                    {
                        FirmaAdi = invoice.CompanyInfo.FirmaAdi,
                        VergiNoTCKimlikNo = invoice.CompanyInfo.VergiNo,
                        WebAdresi = invoice.CompanyInfo.WebAdresi,
                        Il = invoice.CompanyInfo.Il,
                        IlceSemt = invoice.CompanyInfo.Ilce,
                        Ulke = "Türkiye",
                        PostaKodu = invoice.CompanyInfo.PostaKodu,
                        VergiDairesi = invoice.CompanyInfo.VergiDairesi,
                        Sokak = invoice.CompanyInfo.Adres,
                        MersisNo = invoice.CompanyInfo.MersisNo,
                    };

                    // The customer checks also overwrite one another, so the last failing one
                    // wins. The alias check is skipped for export-registered invoices, so only
                    // those can reach the mapping below with an empty alias.
                    if (invoice.Header.Customer.Unvan == null || invoice.Header.Customer.Unvan.Length == 0)
                    {
                        eInvoiceResponse.ErrorMessage = "Cari ünvan bilgileri doldurulmalıdır. Cari bölümünden gerekli düzeltmeyi yapabilirsiniz.";
                    }
                    if (invoice.Header.Customer.Il == null || invoice.Header.Customer.Il.Length == 0 || invoice.Header.Customer.Ilce == null || invoice.Header.Customer.Ilce.Length == 0)
                    {
                        eInvoiceResponse.ErrorMessage = "Cari il/ilçe bilgileri doldurulmalıdır. Cari bölümünden gerekli düzeltmeyi yapabilirsiniz.";
                    }
                    if (invoice.Header.Customer.VergiNumarasi == null || invoice.Header.Customer.VergiNumarasi.Length == 0
                        || invoice.Header.Customer.VergiDairesi == null || invoice.Header.Customer.VergiDairesi.Length == 0)
                    {
                        eInvoiceResponse.ErrorMessage = "Cari vergi dairesi/numarası bilgileri doldurulmalıdır. Cari bölümünden gerekli düzeltmeyi yapabilirsiniz.";
                    }
                    if (invoice.Header.FaturaTip != EEInvoiceType.IHRAC_KAYITLI)
                    {
                        if (invoice.Header.Customer.Alias == null || invoice.Header.Customer.Alias.Length == 0)
                        {
                            eInvoiceResponse.ErrorMessage = "Cari posta kutusu/alias bilgileri doldurulmalıdır. Cari bölümünden vergi numarasını tekrar yazarak otomatik almasını sağlayabilirsiniz.";
                        }
                    }

                    if (eInvoiceResponse.ErrorMessage == null)
                    {
                        // The alias is normalized as follows. Empty becomes "". "defaultpk" is
                        // kept as is. A value containing both "urn" and "mail" is kept. Anything
                        // else gets the "urn:mail:" prefix, so "fatura@firma" becomes
                        // "urn:mail:fatura@firma". The postal code is always sent as "1".
                        eFatura.Musteri = new Musteri()
                        {
                            Eposta = invoice.Header.Customer.Eposta,
                            FirmaAdi = invoice.Header.Customer.Unvan,
                            VergiNoTCKimlikNo = invoice.Header.Customer.VergiNumarasi,
                            WebAdresi = invoice.Header.Customer.WebAdresi,
                            Il = invoice.Header.Customer.Il ?? "",
                            IlceSemt = invoice.Header.Customer.Ilce ?? "",
                            Ulke = invoice.Header.Customer.Ulke ?? "Türkiye",
                            PostaKodu = "1",
                            VergiDairesi = invoice.Header.Customer.VergiDairesi,
                            Alias = invoice.Header.Customer.Alias != null && invoice.Header.Customer.Alias.Length > 0 ?
                            invoice.Header.Customer.Alias == "defaultpk" ?
                            invoice.Header.Customer.Alias
                            : invoice.Header.Customer.Alias.Contains("urn") && invoice.Header.Customer.Alias.Contains("mail") ? invoice.Header.Customer.Alias
                            : "urn:mail:" + invoice.Header.Customer.Alias : "",
                            Sokak = invoice.Header.Customer.Adres ?? "",
                        };

                        // HastaNo is given the normalized alias, not the raw value, and only when
                        // that alias is non-empty.
                        if (eFatura.Musteri.Alias != null && eFatura.Musteri.Alias.Length > 0)
                        {
                            eFatura.Musteri.HastaNo = eFatura.Musteri.Alias;
                        }

                        if (invoice.Header.MusteriNo != null && invoice.Header.MusteriNo.Length > 0)
                        {
                            eFatura.Musteri.MusteriNo = invoice.Header.MusteriNo;
                        }

                        eFatura.DuzenlenmeTarihi = invoice.Header.DuzenlemeTarih;

                        eFatura.No = invoice.Header.FaturaNo;

                        // A number shorter than 11 characters is treated as "series-sequence" and
                        // rebuilt as the upper-cased series, then CalismaYili, then GetInvoiceNo
                        // of the sequence part. For "abc-5" that is "ABC" followed by the year and
                        // the converted "5". A number with no dash throws on seri[1], and the
                        // message is returned.
                        if (eFatura.No.Length < 11)
                        {
                            var seri = invoice.Header.FaturaNo.Split('-');
                            eFatura.No = string.Format("{0}{1}{2}", seri[0].ToUpper(), invoice.Header.CalismaYili, EInvoiceModule.GetInvoiceNo(seri[1]));
                            // The rebuilt number is written back into the caller's header, so the
                            // caller sees the number that was actually sent.
                            invoice.Header.FaturaNo = eFatura.No;
                        }

                        eFatura.DovizTipi = invoice.Header.DovizTipi;

                        List<Vergi> vergiler = new List<Vergi>();
                        // The four flags look only at zero-VAT lines that carry an exemption code.
                        // A code starting with "7" marks export registration and one starting with
                        // "8" marks a special base. Every other code counts as partial exemption,
                        // so a "7" line sets ihrc and kismi_istisna together.
                        var istisna = invoice.Header.Urunler.Where(a => a.KDV == 0 && a.IstisnaKodu != null && a.IstisnaKodu.Length > 0).Count() > 0;
                        var ihrc = invoice.Header.Urunler.Where(a => a.KDV == 0 && a.IstisnaKodu != null && a.IstisnaKodu.Length > 0 && a.IstisnaKodu.StartsWith("7")).Count() > 0;
                        var ozel_matrah = invoice.Header.Urunler.Where(a => a.KDV == 0 && a.IstisnaKodu != null && a.IstisnaKodu.Length > 0 && a.IstisnaKodu.StartsWith("8")).Count() > 0;
                        var kismi_istisna = invoice.Header.Urunler.Where(a => a.KDV == 0 && a.IstisnaKodu != null && a.IstisnaKodu.Length > 0 && !a.IstisnaKodu.StartsWith("8")).Count() > 0;
                        // Order data is sent only for non-export invoices. If SiparisNo is set but
                        // SiparisTarih has no value, .Value throws and the outer catch returns
                        // that message.
                        if (invoice.Header.SiparisNo != null && invoice.Header.SiparisNo.Length > 0 && invoice.Header.FaturaTip != EEInvoiceType.IHRAC_KAYITLI)
                        {
                            eFatura.SiparisNo = invoice.Header.SiparisNo;
                            eFatura.SiparisTarihi = invoice.Header.SiparisTarih.Value;
                            eFatura.SiparisTarihiSpecified = true;
                        }

                        // Mixing "7" and "8" exemption codes is rejected by throwing, which the
                        // outer catch turns into ErrorMessage.
                        if (ihrc && ozel_matrah)
                        {
                            throw new Exception("Aynı faturada ihraç kayıtlı ve özel matrahlı ürün bulunamaz.");
                        }

                        // Header type decides first: export-registered maps to ISTISNA and IADE
                        // maps to IADE. Otherwise the line flags decide, in the order
                        // export-registered, then special base, then partial exemption. With no
                        // exempt line the type is SATIS. For example, a non-return invoice with
                        // one zero-VAT line coded "301" becomes KISMIISTISNA.
                        eFatura.Tip = invoice.Header.FaturaTip == EEInvoiceType.IHRAC_KAYITLI
                                        ? NetleEFaturaType.ISTISNA
                                        : invoice.Header.FaturaTip == EEInvoiceType.IADE
                                        ? NetleEFaturaType.IADE
                                        : istisna
                                        ? ihrc
                                        ? NetleEFaturaType.IHRACKAYITLI
                                        : ozel_matrah
                                        ? NetleEFaturaType.OZELMATRAH
                                        : NetleEFaturaType.KISMIISTISNA
                                        : NetleEFaturaType.SATIS;

                        // Any scenario value not listed here, like KAMU itself, is sent as KAMU.
                        eFatura.Senaryo = invoice.Header.Senaryo == EEInvoiceSenaryoType.TEMELFATURA ? NetleEFaturaSenaryoType.TEMELFATURA :
                                          invoice.Header.Senaryo == EEInvoiceSenaryoType.EARSIVEFATURA ? NetleEFaturaSenaryoType.EARSIVEFATURA :
                                          invoice.Header.Senaryo == EEInvoiceSenaryoType.TICARIFATURA ? NetleEFaturaSenaryoType.TICARIFATURA :
                                          invoice.Header.Senaryo == EEInvoiceSenaryoType.YOLCUBERABERFATURA ? NetleEFaturaSenaryoType.YOLCUBERABERFATURA :
                                          invoice.Header.Senaryo == EEInvoiceSenaryoType.KAMU ? NetleEFaturaSenaryoType.KAMU :
                                          NetleEFaturaSenaryoType.KAMU;

                        // For the SEVK type, the source document is marked as an e-dispatch. A
                        // shipment is attached with one driver, road transport with plate ".", and
                        // an actual dispatch date equal to the issue date.
                        if (eFatura.Tip == NetleEFaturaType.SEVK)
                        {
                            eFatura.KaynakDokumanTuru = KaynakDokumanTuru.EIRSALIYE;
                            eFatura.Gonderi = new Gonderi()
                            {
                                GonderiFazlari = new GonderiFazi[] {
                            new GonderiFazi()
                            {
                                Suruculer = new Sahis[]
                                {
                                   new Sahis()
                                   {
                                       Ad = "(Tanimsiz)",
                                       Soyad = ".",
                                       Unvan = "Sürücü",
                                       Uyruk = "11111111111"
                                    }
                                },
                                TasimaSekli = new TasimaSekli()
                                {
                                    KarayoluTasimaciligi = new KarayoluTasimaciligi()
                                    {
                                        PlakaNo = "."
                                    }
                                }
                            }
                        },
                                Teslimat = new Teslimat()
                                {
                                    FiiliSevkTarihi = eFatura.DuzenlenmeTarihi
                                }
                            };
                        }

                        // When partial-exemption and special-base lines are both present, every
                        // line takes the first "8"-coded line's exemption code and name. That line
                        // always exists because ozel_matrah is true. This changes the caller's
                        // product objects.
                        if (kismi_istisna && ozel_matrah)
                        {
                            var o = invoice.Header.Urunler.Where(a => a.IstisnaKodu != null && a.IstisnaKodu.Length > 0 && a.IstisnaKodu.StartsWith("8")).FirstOrDefault();

                            foreach (var r in invoice.Header.Urunler)
                            {
                                r.IstisnaAdi = o.IstisnaAdi;
                                r.IstisnaKodu = o.IstisnaKodu;
                            }
                        }

                        // Unit prices are rounded to 8 decimals with the default banker's
                        // rounding, and each line total is recomputed from them. The header sums
                        // further down use these updated totals.
                        foreach (var r in invoice.Header.Urunler)
                        {
                            r.BirimFiyat = Math.Round(r.BirimFiyat, 8);
                            r.ToplamTutar = r.BirimFiyat * r.Miktar;
                        }

                        // Each product becomes one invoice line carrying one VAT entry. The
                        // entry's base is total minus discount and its amount is base times rate,
                        // both rounded to 2 decimals away from zero. For total 100, discount 10
                        // and VAT 18 that gives base 90 and amount 16.20. An exemption code is
                        // turned into the enum member "Item"+code, so an unknown code throws
                        // ArgumentException. No code maps to Item000.
                        eFatura.FaturaKalemleri = invoice.Header.Urunler.Select(r => new FaturaKalemi()
                        {
                            MusteriStokNo = r.Satici_StokKodu,
                            GonderilenMalAdedi = r.Miktar,
                            GonderilenMalAdediBirim = r.Birim,
                            Vergiler = new[] {
                                new Vergi() {
                                        MuafiyetKodu = r.IstisnaKodu == null || r.IstisnaKodu.Length == 0 ? TaxExemptionReasonCodeContentType.Item000 :
                                                       (TaxExemptionReasonCodeContentType)Enum.Parse(typeof(TaxExemptionReasonCodeContentType), "Item"+r.IstisnaKodu, false),
                                        MuafiyetNedeni = r.IstisnaKodu,
                                        Matrah = Math.Round(r.ToplamTutar - r.IskontoTutar, 2, MidpointRounding.AwayFromZero),
                                        Oran = r.KDV,
                                        Tutar = Math.Round((r.ToplamTutar - r.IskontoTutar) * (r.KDV / 100.0), 2, MidpointRounding.AwayFromZero),
                                        Tur = TaxCodeContentType.Item0015
                                    }
                            },
                            TedarikciStokNo = r.UrunKodu,
                            KDVOrani = r.KDV,
                            EkSahalar = new[] {
                                    new EkSaha { Anahtar="lotno", Deger = r.LotNumarasi },
                                    new EkSaha { Anahtar="urunstokno", Deger = r.UrunKodu },
                                    new EkSaha { Anahtar="[DovizKuru]", Deger = r.Kur.ToString() },
                                    new EkSaha { Anahtar="[IskontoOran]", Deger = r.IskontoOranNot },
                                    new EkSaha { Anahtar="[SeriNumarasi]", Deger = r.SeriNumaralari },
                                    new EkSaha { Anahtar="anabirim", Deger = r.AnaBirim },
                                    new EkSaha { Anahtar="anamiktar", Deger = r.AnaMiktar.ToString() },
                                    new EkSaha { Anahtar="[Barkod]", Deger = r.Barkod },
                            },
                            IskontoOrani = r.IskontoOran,
                            IskontoTutari = r.IskontoTutar,
                            CevrimDovizKuru = r.Kur,
                            Aciklama = r.Aciklama,
                            Miktar = r.Miktar,
                            BirimFiyat = Math.Round(r.BirimFiyat, 8, MidpointRounding.AwayFromZero),
                            StokAdi = r.Adi,
                            Birim = r.Birim,
                            DovizTipi = r.DovizTipi,
                        }).ToArray();

                        // In the mixed partial-exemption and special-base case, line-level taxes
                        // are removed and the invoice carries only the header tax entries.
                        if (kismi_istisna && ozel_matrah)
                        {
                            foreach (var r in eFatura.FaturaKalemleri)
                            {
                                r.Vergiler = null;
                            }
                        }

                        // Line totals are recomputed from the line's own rounded price, to 4
                        // decimals. For 3 × 33.333333333 that is 100.0000. KDVTutari is left
                        // unrounded.
                        foreach (var r in eFatura.FaturaKalemleri)
                        {
                            r.ToplamTutar = Math.Round(r.BirimFiyat * r.Miktar, 4, MidpointRounding.AwayFromZero);
                            r.KDVTutari = (r.ToplamTutar - r.IskontoTutari) * (r.KDVOrani / 100.0);
                        }

                        // One header tax entry is made per distinct (rate, code, name)
                        // combination. The base for each entry is the sum, over all lines with that
                        // combination, of (total - discount) × Kur.
                        foreach (var r in invoice.Header.Urunler.Select(r => new { KDV = r.KDV, IstisnaKodu = r.IstisnaKodu, IstisnaAdi = r.IstisnaAdi }).Distinct().ToList())
                        {

                            // The match uses == on the code and name strings, so a null code and
                            // an empty code form separate groups. Unlike the line-level base, this
                            // base is multiplied by Kur. For example, two 18% lines with no code,
                            // totals 100 and 50, no discount and Kur 1 give a base of 150 and a
                            // tax of 27.
                            var kdv = r.KDV;
                            var toplam_tutar = invoice.Header.Urunler.Where(x => x.KDV == kdv && x.IstisnaKodu == r.IstisnaKodu && x.IstisnaAdi == r.IstisnaAdi).ToList().Sum(s => (s.ToplamTutar - s.IskontoTutar) * s.Kur);
                            vergiler.Add(new Vergi()
                            {
                                MuafiyetNedeni = r.IstisnaAdi,
                                Matrah = Math.Round(toplam_tutar, 2, MidpointRounding.AwayFromZero),
                                Oran = kdv,
                                Tutar = Math.Round(toplam_tutar * (kdv / 100.0), 2, MidpointRounding.AwayFromZero),
                                Tur = TaxCodeContentType.Item0015,
                            });

                            // The exemption code is set only for groups that have a code, and it
                            // uses the same "Item"+code parse as the line entries.
                            if (r.IstisnaKodu != null && r.IstisnaKodu.Length > 0)
                            {
                                vergiler[vergiler.Count - 1].MuafiyetKodu = (TaxExemptionReasonCodeContentType)Enum.Parse(typeof(TaxExemptionReasonCodeContentType), "Item"+r.IstisnaKodu, false);
                            }
                        }

                        eFatura.Vergiler = vergiler.ToArray();

                        // ToplamTutar is the gross total before discount, converted with each
                        // line's Kur. Discounts are subtracted once, and VAT is added from the
                        // header entries. For example, a total of 150, a discount of 10 and VAT of
                        // 25.20 give a payable amount of 165.20.
                        eFatura.ToplamTutar = Math.Round(invoice.Header.Urunler.Sum(r => r.ToplamTutar * r.Kur), 2, MidpointRounding.AwayFromZero);
                        eFatura.KDVMatrahi = Math.Round(vergiler.Sum(r => r.Matrah), 2, MidpointRounding.AwayFromZero);
                        eFatura.KDVTutari = Math.Round(vergiler.Sum(r => r.Tutar), 2, MidpointRounding.AwayFromZero);
                        eFatura.IskontoTutari = Math.Round(eFatura.FaturaKalemleri.Sum(a => a.IskontoTutari * a.CevrimDovizKuru), 2, MidpointRounding.AwayFromZero);
                        eFatura.OdenecekToplamTutar = Math.Round(eFatura.ToplamTutar - eFatura.IskontoTutari + eFatura.KDVTutari, 2, MidpointRounding.AwayFromZero);

                        // The document total is divided by the header Kur, with 0 treated as 1, so
                        // both sides are in the same currency. A difference above 0.02 blocks
                        // sending. A payable amount of 165.20 against a document total of 165.23
                        // differs by 0.03 and is rejected.
                        var toplamfark = eFatura.OdenecekToplamTutar - Math.Round(invoice.Header.GenelToplam / (invoice.Header.Kur == 0 ? 1 : invoice.Header.Kur), 2);

                        if (toplamfark < 0) { toplamfark = toplamfark * -1; }

                        if (toplamfark > 0.02)
                        {
                            eInvoiceResponse.ErrorMessage = "Toplamlar doğrulanamadı e-Arşiv gönderimi yapılamıyor. e-Fatura Toplamı : "
                                                            + eFatura.OdenecekToplamTutar.ToString() + " Evrak Toplamı : " + invoice.Header.GenelToplam.ToString();
                        }
                        else
                        {
                            // VAT is checked the same way only when the grand total passed, so at
                            // most one of the two messages is reported.
                            toplamfark = eFatura.KDVTutari - Math.Round(invoice.Header.ToplamKDV / (invoice.Header.Kur == 0 ? 1 : invoice.Header.Kur), 2);

                            if (toplamfark < 0) { toplamfark = toplamfark * -1; }

                            if (toplamfark > 0.02)
                            {
                                eInvoiceResponse.ErrorMessage = "KDV doğrulanamadı e-Arşiv gönderimi yapılamıyor. e-Fatura KDV Toplamı : "
                                                                + eFatura.KDVTutari.ToString() + " Evrak KDV Toplamı : " + invoice.Header.ToplamKDV.ToString();
                            }
                        }

                        // Extra fields and notes are still built when a check has failed, but
                        // nothing is previewed or sent in that case.
                        eFatura.EkSahalar = new EkSaha[0];

                        // Each CRLF-separated line of the note becomes its own additional
                        // description. A final entry of "HesapEkstresi" followed by NotHtml is
                        // appended; when NotHtml is null that entry is just "HesapEkstresi".
                        if (invoice.Header.Not != null)
                        {
                            eFatura.EkAciklamalar = new string[0];

                            var addi = Regex.Split(invoice.Header.Not, "\r\n").ToList();
                            addi.Add("HesapEkstresi" + invoice.Header.NotHtml);

                            eFatura.EkAciklamalar = addi.ToArray();
                        }

                        // This replaces the empty array set above with two fixed fields. NotHtml
                        // is wrapped in CDATA markers as plain text; when it is null the value is
                        // empty.
                        eFatura.EkSahalar =
                            new[] {
                                new EkSaha { Anahtar ="Enable_Electronic", Deger = "1"},
                                new EkSaha { Anahtar ="HesapEkstresi", Deger = invoice.Header.NotHtml == null ? "" : "<![CDATA[" + invoice.Header.NotHtml + "]]>" },
                            };

                        // Extra fields are parsed from "key:value;key:value". Parts with no colon
                        // are skipped. Anything after a second colon is dropped, so "a:b:c" adds
                        // key "a" with value "b". Parsed fields are appended after the two fixed
                        // ones.
                        if (invoice.Header.EkSahalar != null && invoice.Header.EkSahalar.Length > 0)
                        {
                            var ekalan = eFatura.EkSahalar.ToList();
                            var splittrr = invoice.Header.EkSahalar.Split(';').ToList();

                            foreach (var s in splittrr)
                            {
                                var splitter = s.Split(':');

                                if (splitter.Length > 1)
                                {
                                    var key = splitter[0];
                                    var val = splitter[1];

                                    ekalan.Add(new EkSaha
                                    {
                                        Anahtar = key,
                                        Deger = val,
                                    });
                                }
                            }

                            eFatura.EkSahalar = ekalan.ToArray();
                        }

                        // The modes are checked in a fixed order: HTML preview, then XML, then
                        // JSON, then the real upload. Only the last one sends anything to the
                        // service.
                        if (eInvoiceResponse.ErrorMessage == null)
                        {
                            if (invoice.Header.Preview)
                            {
                                // The preview HTML is rendered from the unsent invoice. Unless
                                // OnIzlemeYaziIptal is set, each occurrence of the invoice number
                                // becomes "ONIZLEME(number)" and a red preview banner is appended.
                                eInvoiceResponse.PreviewHtml = client.GetCommonDocumentHtmlByNetleFatura(token, eFatura);
                                if (eInvoiceResponse.PreviewHtml != null && !invoice.Header.OnIzlemeYaziIptal)
                                {
                                    string aa = "<center><h2><span style=\"color:red\">ÖN İZLEME için OLUŞTURULMUŞTUR</span></h2></center>";
                                    eInvoiceResponse.PreviewHtml = eInvoiceResponse.PreviewHtml.Replace(eFatura.No, "ONIZLEME(" + eFatura.No + ")") + "</br>" + aa;
                                }
                            }
                            else if (invoice.Header.PreviewXMLNetle)
                            {
                                //Xml Output
                                XmlSerializer serializer = new XmlSerializer(typeof(NetleEFatura));

                                NetleEFatura b = eFatura;

                                string x = "";
                                using (var sw = new System.IO.StringWriter())
                                {
                                    using (XmlWriter writer = XmlWriter.Create(sw))
                                    {
                                        serializer.Serialize(writer, b);
                                        x = sw.ToString();
                                    }
                                }
                                eInvoiceResponse.PreviewXMLNetle = x;
                            }
                            else if (invoice.Header.OnIzlemeJson)
                            {
                                // The invoice object is serialized to JSON with Newtonsoft.Json
                                // and returned instead of being sent.
                                eInvoiceResponse.PreviewJSON = Newtonsoft.Json.JsonConvert.SerializeObject(eFatura);
                            }
                            else
                            {
                                // FaturaNo and PreviewHtml are set before the upload. If a later
                                // step throws, the response carries them together with
                                // ErrorMessage.
                                eInvoiceResponse.FaturaNo = eFatura.No;

                                eInvoiceResponse.PreviewHtml = client.GetCommonDocumentHtmlByNetleFatura(token, eFatura);
                                var res = client.UploadInvoice(token, Guid.Parse(guid), "", eFatura);
                                int count = 0;

                                // After the upload, the document is fetched by its GUID for up to
                                // three attempts, sleeping one second after each failure. The
                                // third failure is rethrown to the outer catch, so UniqueId is set
                                // only once a fetch succeeds.
                                while (true)
                                {
                                    try
                                    {
                                        var detail = client.GetEInvoiceDocument(token, new DocumentKey[] { new DocumentKey { Id = Guid.Parse(guid) } })[0].Detail;
                                        break;
                                    }
                                    catch (Exception ex)
                                    {
                                        Services.LoggingService.Logger.WriteLog(ex, "GetEInvoiceDocument", "", false);
                                        count++;
                                        System.Threading.Thread.Sleep(1000);
                                        if (count == 3)
                                        {
                                            throw ex;
                                        }
                                    }
                                }
                                eInvoiceResponse.UniqueId = guid.ToString();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Services.LoggingService.Logger.WriteLog(ex, "CreateInvoice E-Fatura", "", true);
                eInvoiceResponse.ErrorMessage = ex.Message;
            }

            return eInvoiceResponse;
        }

        /// <summary>
        /// With a non-empty EFaturaGuid, this downloads that one invoice and rebuilds its header
        /// and product lines in the program's own model. Otherwise it searches a date range in the
        /// chosen direction and returns summary records read from each document's digest XML.
        /// Invoices is never null, even when an error is returned.
        /// </summary>
        public static RGetInovice GetInvoice(QGetEInvoiceQuery getInvoiceQuery)
        {
            RGetInovice eGetInvoicesResponse = new RGetInovice();
            eGetInvoicesResponse.ErrorMessage = null;
            eGetInvoicesResponse.Invoices = new List<QGetEInvoice>();

            try
            {
                // A token failure is recorded in ErrorMessage, and the check below then skips all
                // service calls.
                GetToken(getInvoiceQuery.Auth, ModuleType.eInvoice);
            }
            catch (Exception ex)
            {
                Services.LoggingService.Logger.WriteLog(ex, "GetEInvoice GetToken", "", true);
                eGetInvoicesResponse.ErrorMessage = ex.Message;
            }

            if (eGetInvoicesResponse.ErrorMessage == null)
            {
                try
                {
                    if (getInvoiceQuery.EFaturaGuid != null && getInvoiceQuery.EFaturaGuid != null && getInvoiceQuery.EFaturaGuid != Guid.Empty)
                    {
                        var res = client.DownloadInvoice(token, getInvoiceQuery.EFaturaGuid);

                        if (res != null)
                        {
                            // For outgoing invoices, the customer's contact and tax fields are
                            // copied over the supplier ones. The "Gonderen" fields then describe
                            // the other party rather than this company.
                            var senderInfo = res.Tedarikci;

                            if (getInvoiceQuery.GidenFaturalar)
                            {
                                senderInfo.KapiNo = res.Musteri.KapiNo;
                                senderInfo.Sokak = res.Musteri.Sokak;
                                senderInfo.Eposta = res.Musteri.Eposta;
                                senderInfo.Telefon = res.Musteri.Telefon;
                                senderInfo.Il = res.Musteri.Il;
                                senderInfo.IlceSemt = res.Musteri.IlceSemt;
                                senderInfo.VergiDairesi = res.Musteri.VergiDairesi;
                                senderInfo.VergiNoTCKimlikNo = res.Musteri.VergiNoTCKimlikNo;
                            }

                            // FaturaToplam is the tax-inclusive amount converted to local
                            // currency. TRY uses 1 and a zero rate counts as 1, so 100 at rate 30
                            // gives 3000. FaturaDovizToplam starts as the unconverted amount.
                            var evrak = new QGetEInvoice()
                            {
                                GonderenAdres = senderInfo.Sokak + (senderInfo.KapiNo != null ? " NO : " + senderInfo.KapiNo : ""),
                                GonderenEposta = senderInfo.Eposta,
                                GonderenTelefon = senderInfo.Telefon,
                                GonderenIl = senderInfo.Il,
                                GonderenIlce = senderInfo.IlceSemt,
                                FaturaTipi = res.Tip.ToString(),
                                GonderenVKN = senderInfo.VergiNoTCKimlikNo,
                                GonderenVD = senderInfo.VergiDairesi,
                                FaturaToplam = res.VergilerDahilTutar * (res.DovizTipi == "TRY" ? 1 : (res.ToplamTutarDovizKuru == 0 ? 1 : res.ToplamTutarDovizKuru)),
                                FaturaSenaryo = res.Senaryo.ToString(),
                                FaturaNo = res.No,
                                Iade = res.Tip.ToString().ToUpper().Contains("IADE"),
                                FaturaKur = res.ToplamTutarDovizKuru,
                                Arttirim = res.ArtirimTutari,
                                Yuvarlama = res.YuvarlamaTutari,
                                IskontoTutar = res.IskontoTutari,
                                FaturaTarih = res.DuzenlenmeTarihi,
                                UniqueId = res.GUID.ToString(),
                                FaturaDovizToplam = res.VergilerDahilTutar,
                            };

                            // A rounding amount equal to either total is taken as a whole-invoice
                            // figure rather than a rounding, and is reset to 0.
                            if (evrak.FaturaToplam == evrak.Yuvarlama || evrak.FaturaDovizToplam == evrak.Yuvarlama)
                            {
                                evrak.Yuvarlama = 0;
                            }

                            // The district is appended when the address does not already contain
                            // it. It is read from res.Tedarikci, which the outgoing branch above
                            // may already have overwritten.
                            if (!evrak.GonderenAdres.Contains(res.Tedarikci.IlceSemt ?? ""))
                            {
                                evrak.GonderenAdres += " " + res.Tedarikci.IlceSemt;
                            }

                            // The foreign-currency total is recomputed from the converted total:
                            // 3000 at rate 30 gives 100. It is set to 0 when either the total or
                            // the rate is 0.
                            evrak.FaturaDovizToplam = evrak.FaturaToplam == 0 || evrak.FaturaKur == 0 ? 0 : evrak.FaturaToplam / res.ToplamTutarDovizKuru;

                            evrak.Urunler = new List<QGetEInvoiceProduct>();

                            var fatura_kur = evrak.FaturaKur;

                            // kdv holds a single invoice-wide VAT rate. It stays 0 unless exactly
                            // one tax entry has a positive base and the lines do not show several
                            // distinct rates.
                            var kdv = 0;

                            var kdvler = res.Vergiler.Where(a => a.Matrah > 0).ToList();

                            if (kdvler.Count == 1)
                            {
                                var kdv_say = res.FaturaKalemleri.Select(a => a.KDVOrani).Distinct().Count();

                                // Several distinct line rates under one positive-base entry mean
                                // no single rate applies. The VAT total is then summed from the
                                // line tax amounts.
                                if (kdvler.Count != kdv_say && kdv_say > 1)
                                {
                                    kdv = 0;

                                    evrak.VergiToplami = res.FaturaKalemleri.Sum(a => a.Vergiler.Sum(w => w.Tutar));
                                }
                                else
                                {
                                    kdv = (int)kdvler[0].Oran;

                                    // When the header base equals the header VAT amount, the VAT
                                    // total is rebuilt from the converted gross total. Otherwise
                                    // it is base times rate, so a base of 200 at 20% gives 40.
                                    if (res.KDVMatrahi == res.KDVTutari)
                                    {
                                        evrak.VergiToplami = res.ToplamTutar * res.ToplamTutarDovizKuru * ((kdv) / 100.0);
                                    }
                                    else
                                    {
                                        evrak.VergiToplami = res.KDVMatrahi * (kdv / 100.0);
                                    }
                                }
                            }

                            // When the steps above leave the VAT total at 0, it is recomputed from
                            // every tax entry with a non-zero rate, using that entry's Tutar and
                            // Oran.
                            if (evrak.VergiToplami == 0)
                            {
                                evrak.VergiToplami = res.Vergiler.Where(a => a.Oran != 0).Sum(a => (a.Tutar * 100) / a.Oran * (a.Oran / 100));
                            }

                            // This is true when every line's price × quantity already equals its
                            // total at 2 decimals, which means totals carry no separate discount.
                            // An invoice with no lines also counts as true.
                            var iskonto_miktar_ayarlandimi = res.FaturaKalemleri.Where(a => Math.Round(a.BirimFiyat * a.Miktar, 2, MidpointRounding.AwayFromZero) == Math.Round(a.ToplamTutar, 2, MidpointRounding.AwayFromZero)).Count() == res.FaturaKalemleri.Length;

                            foreach (var r in res.FaturaKalemleri)
                            {
                                bool arttirma_var = false;

                                if (!iskonto_miktar_ayarlandimi)
                                {
                                    //GIB data ile gelen bilgiler arasinda birim fiyat * miktar + iskonto != toplam tutar
                                    var toplamfark = Math.Round(r.BirimFiyat * r.Miktar + r.IskontoTutari, 2) - Math.Round(r.ToplamTutar, 2);

                                    if (toplamfark < 0) { toplamfark = toplamfark * -1; }

                                    if (toplamfark < 0.05 && toplamfark != 0) arttirma_var = true;

                                    if (!arttirma_var && evrak.Arttirim > 0) arttirma_var = true;
                                }

                                // The rate used is 1 for TRY, then the line's own rate, then the
                                // invoice rate. If that is still 0, the "[DovizKuru]" extra field
                                // written by CreateInvoice is parsed in the current culture, and 1
                                // is used if that fails.
                                var fatura_doviz_kuru = r.DovizTipi == "TRY" ? 1 : (r.CevrimDovizKuru == 0 ? fatura_kur : r.CevrimDovizKuru);

                                if (fatura_doviz_kuru == 0)
                                {
                                    if (!double.TryParse(r.EkSahalar.Where(a => a.Anahtar == "[DovizKuru]").Select(a => a.Deger).FirstOrDefault(), out fatura_doviz_kuru))
                                    {
                                        fatura_doviz_kuru = 1;
                                    }
                                }

                                // The unit price is derived again from the line total. For
                                // surcharge lines the discount field is subtracted. Where price ×
                                // quantity + discount does not match the total, the discount is
                                // added back: price 30, quantity 2, discount 10 and total 50 give
                                // (50 + 10) / 2 = 30.
                                if (iskonto_miktar_ayarlandimi)
                                {
                                    r.BirimFiyat = r.ToplamTutar / r.Miktar;
                                }
                                else if (arttirma_var)
                                {
                                    r.BirimFiyat = (r.ToplamTutar - r.IskontoTutari) / r.Miktar;
                                }
                                else if (Math.Round(r.BirimFiyat * r.Miktar + r.IskontoTutari, 2) != Math.Round(r.ToplamTutar, 2))
                                {
                                    r.BirimFiyat = (r.ToplamTutar + r.IskontoTutari) / r.Miktar;
                                }
                                else
                                {
                                    r.BirimFiyat = r.ToplamTutar / r.Miktar;
                                }

                                // A zero-VAT line takes the single invoice rate when one was
                                // found.
                                var urun_kdv = r.KDVOrani == 0 && kdv > 0 ? kdv : r.KDVOrani;

                                evrak.Urunler.Add(new QGetEInvoiceProduct()
                                {
                                    ArttirimTutar = arttirma_var ? r.IskontoTutari : 0,
                                    EvrakBirim = r.Birim,
                                    FaturaDovizKuru = fatura_doviz_kuru,
                                    Doviz = r.DovizTipi,
                                    VergisizFiyatDoviz = r.BirimFiyat,
                                    Kur = r.CevrimDovizKuru,
                                    KDV = (int)urun_kdv,
                                    EvrakMiktar = r.Miktar,
                                    IskontoTutar = !arttirma_var ? r.IskontoTutari : 0,
                                    UrunAdi = r.StokAdi,
                                    TedarikciUrunKodu = r.TedarikciStokNo,
                                    VergiliFiyat = r.BirimFiyat * (1 + ((r.KDVOrani / 100))) * fatura_doviz_kuru,
                                    VergisizFiyat = r.BirimFiyat * fatura_doviz_kuru,
                                });
                            }

                            // When the header surcharge differs at 2 decimals from the sum of line
                            // surcharges, one extra product named "Arttırım" is added. It has
                            // quantity 1, the header surcharge as price and the invoice rate kdv,
                            // so 5 at 20% gives a taxed price of 6.
                            double genel_arttirim_fark = evrak.Urunler.Sum(a => a.ArttirimTutar);

                            if (Math.Round(evrak.Arttirim, 2) != Math.Round(genel_arttirim_fark, 2))
                            {
                                evrak.Urunler.Add(new QGetEInvoiceProduct()
                                {
                                    FaturaDovizKuru = fatura_kur,
                                    VergisizFiyatDoviz = res.ArtirimTutari,
                                    KDV = kdv,
                                    UrunAdi = "Arttırım",
                                    EvrakMiktar = 1,
                                    Doviz = res.DovizTipi,
                                    Kur = fatura_kur,
                                    VergisizFiyat = res.ArtirimTutari,
                                    VergiliFiyat = res.ArtirimTutari * (1 + (kdv / 100.0)),
                                });
                            }

                            eGetInvoicesResponse.Invoices.Add(evrak);
                        }
                    }
                    else
                    {
                        // The range is widened to whole days, from 00:00:00 on the start date to
                        // 23:59:59 on the end date.
                        getInvoiceQuery.StartDate = getInvoiceQuery.StartDate.Date.Add(new TimeSpan(0, 0, 0));
                        getInvoiceQuery.EndDate = getInvoiceQuery.EndDate.Date.Add(new TimeSpan(23, 59, 59));

                        SearchDocumentOption docOption = new SearchDocumentOption()
                        {
                            DocumentDirection = getInvoiceQuery.GidenFaturalar ? SearchDocumentDirection.Outbound : SearchDocumentDirection.Inbound,
                            StartDateTime = getInvoiceQuery.StartDate,
                            EndDateTime = getInvoiceQuery.EndDate,
                        };

                        // The AliciVergiNumarasi value is passed as the sender identifier filter
                        // of the search.
                        if (getInvoiceQuery.AliciVergiNumarasi != null && getInvoiceQuery.AliciVergiNumarasi.Length > 0)
                        {
                            docOption.SenderIdentifier = getInvoiceQuery.AliciVergiNumarasi;
                        }

                        var res = client.SearchEInvoice(token, docOption);

                        if (res != null)
                        {
                            // Each found key is flagged to exclude XML content before the
                            // documents are fetched in one batch.
                            foreach (var s in res)
                            {
                                s.ExcludeXmlContent = true;
                            }

                            var evraklar = client.GetEInvoiceDocument(token, res);

                            foreach (var r in evraklar)
                            {
                                // Each document is parsed in its own try block. A bad digest
                                // produces a minimal record with the exception message in
                                // CevapDurumu instead of stopping the loop.
                                try
                                {
                                    // Only direct children of the digest root are read, matched by
                                    // local name. A missing element gives null, which Convert
                                    // turns into 0 for numbers and DateTime.MinValue for the date.
                                    var digestElements = XElement.Parse(r.DigestValue).Elements();

                                    var evrak = new QGetEInvoice()
                                    {
                                        FaturaTarih = r.CreateDate,
                                        CevapDurumu = r.Code + " " + r.Detail,
                                        GibFaturaNo = r.InvoiceEnvelopeGUID,
                                        Gonderen = getInvoiceQuery.GidenFaturalar ? r.ReceiverName : r.SenderName,
                                        GonderenVKN = getInvoiceQuery.GidenFaturalar ? r.ReceiverTaxNumber : r.SenderTaxNumber,
                                        UniqueId = r.DocumentId.ToString(),
                                    };

                                    var faturano = digestElements.Where(a => a.Name.LocalName == "InvoiceNumber").Select(a => a.Value).FirstOrDefault();
                                    DateTime faturatarihi = Convert.ToDateTime(digestElements.Where(a => a.Name.LocalName == "IssueDate").Select(a => a.Value).FirstOrDefault());
                                    var faturaSenaryo = digestElements.Where(a => a.Name.LocalName == "Profile").Select(a => a.Value).FirstOrDefault();
                                    var faturaTipi = digestElements.Where(a => a.Name.LocalName == "InvType").Select(a => a.Value).FirstOrDefault();
                                    double faturavergitoplami = Convert.ToDouble(digestElements.Where(a => a.Name.LocalName == "TaxTotal").Select(a => a.Value.Replace(".", ",")).FirstOrDefault());
                                    double faturatoplam = Convert.ToDouble(digestElements.Where(a => a.Name.LocalName == "GrossTotal").Select(a => a.Value.Replace(".", ",")).FirstOrDefault());
                                    var faturakur = digestElements.Where(a => a.Name.LocalName == "PaymentCurrencyCode").Select(a => a.Value).FirstOrDefault();
                                    evrak.FaturaDovizTuru = faturakur;
                                    evrak.FaturaToplam = faturatoplam;
                                    evrak.VergiToplami = faturavergitoplami;
                                    evrak.FaturaSenaryo = faturaSenaryo;
                                    evrak.FaturaTarih = faturatarihi;
                                    evrak.FaturaNo = faturano;

                                    // Commercial-scenario invoices are approved or rejected from
                                    // the service's KABUL/RED state. Every other scenario is
                                    // marked approved. A missing scenario or type element throws
                                    // here and falls into the catch below.
                                    if (faturaSenaryo.ToUpper().Contains("TICARI"))
                                    {
                                        evrak.Onay = r.InvoiceState.ToUpper() == "KABUL" ? true : false;
                                        evrak.Red = r.InvoiceState.ToUpper() == "RED" ? true : false;
                                    }
                                    else
                                    {
                                        evrak.Onay = true;
                                    }

                                    if (faturaTipi.ToUpper().Contains("IADE"))
                                    {
                                        evrak.Iade = true;
                                    }
                                    eGetInvoicesResponse.Invoices.Add(evrak);
                                }
                                catch (Exception ex)
                                {

                                    // The minimal record keeps the date, the counterparty, the tax
                                    // number and the id, and stores the exception message as its
                                    // response status.
                                    var evrak = new QGetEInvoice()
                                    {
                                        FaturaTarih = r.CreateDate,
                                        Gonderen = getInvoiceQuery.GidenFaturalar ? r.ReceiverName : r.SenderName,
                                        GonderenVKN = getInvoiceQuery.GidenFaturalar ? r.ReceiverTaxNumber : r.SenderTaxNumber,
                                        UniqueId = r.DocumentId.ToString(),
                                        CevapDurumu = ex.Message,
                                    };

                                    evrak.Urunler = new List<QGetEInvoiceProduct>();

                                    eGetInvoicesResponse.Invoices.Add(evrak);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Services.LoggingService.Logger.WriteLog(ex, "GetInvoice SearchInvoice", "", true);
                    eGetInvoicesResponse.ErrorMessage = ex.Message;
                }
            }

            return eGetInvoicesResponse;
        }

        /// <summary>
        /// Counts every inbound and every outbound document found from 1000 years back until now.
        /// It adds that count to both eFaturaAdet and HarcananKontor.
        /// </summary>
        public static RKontorBilgiGetir KontorBilgiGetir(QKontorBilgiGetirQuery kontorBilgiGetirQuery)
        {
            RKontorBilgiGetir rKontorBilgiGetirResponse = new RKontorBilgiGetir();
            rKontorBilgiGetirResponse.HataMesaj = null;

            try
            {
                try
                {
                    // A token failure is logged and stored in HataMesaj but does not stop the
                    // searches below. If they then fail, the outer catch overwrites the message.
                    GetToken(kontorBilgiGetirQuery.EInvoiceAuth, ModuleType.eInvoice);
                }
                catch (Exception ex)
                {
                    Services.LoggingService.Logger.WriteLog(ex, "KontorBilgiGetir GetToken", "", true);
                    rKontorBilgiGetirResponse.HataMesaj = ex.Message;
                }

                DateTime d = DateTime.Now.Date;

                var from = d.AddYears(-1000);

                var docOption = new SearchDocumentOption()
                {
                    DocumentDirection = SearchDocumentDirection.Inbound,
                    StartDateTime = from,
                    EndDateTime = DateTime.Now,
                };

                var res = client.SearchEInvoice(token, docOption);

                // res.Length throws when the search returns null, and the outer catch records that
                // message.
                rKontorBilgiGetirResponse.eFaturaAdet += res.Length;

                docOption = new SearchDocumentOption()
                {
                    DocumentDirection = SearchDocumentDirection.Outbound,
                    StartDateTime = from,
                    EndDateTime = DateTime.Now,
                };

                res = client.SearchEInvoice(token, docOption);

                rKontorBilgiGetirResponse.eFaturaAdet += res.Length;

                // HarcananKontor is increased by the combined count of both directions, added to
                // whatever value it already had.
                rKontorBilgiGetirResponse.HarcananKontor += rKontorBilgiGetirResponse.eFaturaAdet;
            }
            catch (Exception ex)
            {
                Services.LoggingService.Logger.WriteLog(ex, "KontorBilgiGetirEFatura", "", true);
                rKontorBilgiGetirResponse.HataMesaj = ex.Message;
            }

            return rKontorBilgiGetirResponse;
        }

        /// <summary>
        /// Looks up the alias labels registered for a tax number. It uses a separate service client
        /// created fresh on each call, with its own login instead of the thread-static token.
        /// </summary>
        public static RTaxAliasCodeResponse GetTaxAliasCode(QTaxAlias taxAliasQuery)
        {
            RTaxAliasCodeResponse responseError = new RTaxAliasCodeResponse();
            responseError.ErrorMessage = null;

            try
            {
                EFaturaEntegrasyonu efatura = new EFaturaEntegrasyonu();
                efatura.CookieContainer = new System.Net.CookieContainer();

                // The same checks on the integrator marker and "TEST" pick the host. The
                // credentials are sent with "TEST" removed, as in GetToken.
                if (taxAliasQuery.InvoiceAuth.Entegrator != null && taxAliasQuery.InvoiceAuth.Entegrator.Contains("IBM"))
                {
                    efatura.Url = taxAliasQuery.InvoiceAuth.KullaniciAdi.ToUpper().Contains("TEST") ?
                                 "https://efaturatest.seriltd.com.tr/entegrasyon10/EFaturaEntegrasyonu.asmx" :
                                 "https://efatura.seriltd.com.tr/entegrasyon10/EFaturaEntegrasyonu.asmx";
                }
                else
                {
                    efatura.Url = taxAliasQuery.InvoiceAuth.KullaniciAdi.ToUpper().Contains("TEST") ?
                             "https://efaturatest.galrorix.com.tr/CommonInvoice.Web.Service/Integration10.asmx" :
                             "https://e-galrorix.com/entegrasyon10/EFaturaEntegrasyonu.asmx ";

                }

                efatura.OturumAc(taxAliasQuery.InvoiceAuth.KullaniciAdi.Replace("TEST", ""), taxAliasQuery.InvoiceAuth.KullaniciSifre.Replace("TEST", ""), true);

                var result = efatura.VergiNoEtiketiGetir(taxAliasQuery.TaxNumber);
                responseError.AliasCodes = result.ToList();

            }
            catch (Exception ex)
            {
                Services.LoggingService.Logger.WriteLog(ex, "GetTaxAliasCode", "", true);
                responseError.ErrorMessage = ex.Message;
            }

            return responseError;
        }

        /// <summary>
        /// Accepts or rejects one received invoice by its id, with a reason text. The service
        /// result is not copied into the response, so only an exception makes ErrorMessage
        /// non-null.
        /// </summary>
        public static REInvoiceAcceptReject AcceptReject(QEInvoiceAcceptRejectQuery eInvoiceAcceptRejectQuery)
        {
            REInvoiceAcceptReject eInvoiceAcceptReject = new REInvoiceAcceptReject();
            eInvoiceAcceptReject.ErrorMessage = null;

            try
            {
                GetToken(eInvoiceAcceptRejectQuery.InvoiceAuth, ModuleType.eInvoice);

                if (eInvoiceAcceptRejectQuery.Accept)
                {
                    // new Guid throws FormatException for a malformed id, and the catch returns
                    // that message.
                    var result = client.AcceptInvoiceDocument(token, new System.Guid(eInvoiceAcceptRejectQuery.UniqueId), eInvoiceAcceptRejectQuery.ReasonDescription);

                    if (result.Detail != null)
                    {
                    }
                }
                else
                {
                    var result = client.RejectInvoiceDocument(token, new System.Guid(eInvoiceAcceptRejectQuery.UniqueId), eInvoiceAcceptRejectQuery.ReasonDescription);
                    if (result.Detail != null)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                Services.LoggingService.Logger.WriteLog(ex, "AcceptReject", "", true);
                eInvoiceAcceptReject.ErrorMessage = ex.Message;
            }
            return eInvoiceAcceptReject;
        }

        /// <summary>
        /// Reads an invoice's status code and detail, and optionally its invoice number. It also
        /// fetches the signed XML and the HTML. Each part is copied into the response only when the
        /// service returns it.
        /// </summary>
        public static REInvoiceStatus GetEInvoiceStatus(QEInvoiceStatus eInvoiceStatus)
        {
            REInvoiceStatus rInvoiceStatus = new REInvoiceStatus();
            rInvoiceStatus.ErrorMessage = null;

            try
            {
                GetToken(eInvoiceStatus.Auth, ModuleType.eInvoice);

                var result = client.GetEInvoiceDocument(token, new DocumentKey[] { new DocumentKey { Id = Guid.Parse(eInvoiceStatus.Guid) } })[0];

                if (result.Detail != null)
                {

                    // A "bulunamadı" (not found) detail from the default lookup triggers one retry
                    // with the inbound direction. The retried result replaces the first one.
                    if (result.Detail.Contains("bulunamadı"))
                    {
                        result = client.GetEInvoiceDocument(token, new DocumentKey[] { new DocumentKey { Id = Guid.Parse(eInvoiceStatus.Guid), DocumentDirection = DocumentDirection.Inbound } })[0];
                    }

                    rInvoiceStatus.ErrorCode = result.Code;
                    rInvoiceStatus.InvoiceMessage = result.Detail;

                    if (eInvoiceStatus.InvoiceDetail)
                    {
                        // The invoice number is read from the first "Fields" element, matched
                        // without a namespace, anywhere in the digest XML.
                        var invoiceNo = XDocument.Parse(result.DigestValue).Descendants("Fields").FirstOrDefault().Element("InvoiceNumber").Value;
                        rInvoiceStatus.InvoiceNumber = invoiceNo;
                    }
                }

                // The signed XML and HTML are requested by GUID whether or not the status lookup
                // returned any detail.
                var documentXML = client.GetCommonDocumentSignedXmlByUUID(token, Guid.Parse(eInvoiceStatus.Guid));
                if (documentXML != null)
                {
                    rInvoiceStatus.InvoiceXML = documentXML;
                }

                var invoiceHTML = client.GetCommonDocumentHtmlByUUID(token, Guid.Parse(eInvoiceStatus.Guid));
                if (invoiceHTML != null)
                {
                    rInvoiceStatus.InvoiceHTML = invoiceHTML;
                }

            }
            catch (Exception ex)
            {
                Services.LoggingService.Logger.WriteLog(ex, "AcceptReject", "", true);
                rInvoiceStatus.ErrorMessage = ex.Message;
            }
            return rInvoiceStatus;
        }


    }
}
