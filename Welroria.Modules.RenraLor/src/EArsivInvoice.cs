/*
 * Turns the application's invoice requests into service invoice objects and exchanges e-archive
 * documents with a remote web service. Every public method first calls CheckToken, which reuses
 * one static client and requests a session token with the static credentials. Callers must set
 * those credentials before any call, and KontorBilgiGetir is the only method shown that sets them.
 * CreateInvoice validates the request, builds parties, lines, tax totals and extra fields, then
 * checks its totals against the request before it previews or uploads. GetInvoice,
 * GetEInvoiceStatus and GetEInvoiceHtml read documents back by unique id and map them into the
 * application's response types.
 */
using Welroria.Domain.Model;
using Welroria.Modules.RenraLor.GalrorixService;
using Welroria.Services.LoggingService;
using Welroria.Localization.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using System.Xml;

namespace Welroria.Modules.RenraLor
{
    /// <summary>
    /// Every member is static, so the client, token and credentials are shared by all callers in
    /// the process. Each call replaces what earlier calls left behind.
    /// </summary>
    public class EArsivInvoice
    {

        /// <summary>
        /// Session token from the last CheckToken call. Each service call below passes it, so it
        /// must be refreshed through CheckToken before use.
        /// </summary>
        public static string token = null;

        /// <summary>
        /// Created once, on the first CheckToken call, and reused after that; its cookie container
        /// keeps the service session across calls.
        /// </summary>
        public static Integration10 wsclient = null;

        /// <summary>
        /// Credentials and integrator marker read by CheckToken. Only KontorBilgiGetir assigns them
        /// here, so other entry points depend on earlier assignments.
        /// </summary>
        public static string WS_USER_NAME = "";
        public static string WS_PASSPWORD = "";
        public static string WS_Entegrator = "";

        /// <summary>
        /// Lazily creates the client, picks the endpoint from the integrator marker and the user
        /// name, then always requests a new token. There is no caching: each public method pays for
        /// one token request. The module type decides which service module the token is for.
        /// </summary>
        public static void CheckToken(ModuleType moduleType)
		{
			// The cookie container is attached only when the client is first built, so the session
			// cookies live as long as the static client.
			if (wsclient == null)
			{
				wsclient = new Integration10();
				wsclient.CookieContainer = new System.Net.CookieContainer();
			}
			if (WS_Entegrator != null && WS_Entegrator.Contains("IBM"))
			{
                    // The endpoint is chosen on every call, so later changes to WS_USER_NAME
                    // or WS_Entegrator move the existing client to the matching URL.
                    wsclient.Url = (WS_USER_NAME.ToUpper().Contains("TEST") ? "https://ws.softnet.com.tr/CommonInvoice.Web.Service/Integration10.asmx" : "https://ws.softnet.com.tr/CommonInvoice.Web.Service/Integration10.asmx");
                }
				else
				{
					// A user name containing "TEST" in upper case selects the test endpoint. Any
					// other name selects the production one.
					wsclient.Url = (WS_USER_NAME.ToUpper().Contains("TEST") ? "https://efaturatest.galrorix.com.tr/CommonInvoice.Web.Service/Integration10.asmx" : "https://www.e-galrorix.com/CommonInvoice.Web.Service/Integration10.asmx");
				}
			
			// The "TEST" marker is removed from both user name and password before login. For
			// example, a user name "ACMETEST" logs in as "ACME" against the test endpoint.
			token = wsclient.CreateUserToken(WS_USER_NAME.Replace("TEST", ""), WS_PASSPWORD.Replace("TEST", ""), moduleType);
        }

        /// <summary>
        /// Gathers status, signed XML and rendered HTML for one document through three separate
        /// service calls. Any failure, including an unparsable Guid, is logged and returned as
        /// ErrorMessage, and fields filled before the failure are kept.
        /// </summary>
        public static REInvoiceStatus GetEInvoiceStatus(QEInvoiceStatus eInvoiceStatus)
        {
            REInvoiceStatus statusResponse = new REInvoiceStatus();
            statusResponse.ErrorMessage = null;
            try
            {
                // Self-employment receipts are fetched under the dispatch module. Every other
                // scenario uses the archive module, the same mapping as CreateInvoice and
                // GetEInvoiceHtml.
                CheckToken(eInvoiceStatus.FaturaSenaryo == EEInvoiceSenaryoType.SERBEST_MESLEK_MAKBUZU ? ModuleType.eDispatch : ModuleType.eArchive);
                var status = wsclient.GetEArchiveStatus(token, Guid.Parse(eInvoiceStatus.Guid));
                if (status != null)
                {
                    statusResponse.InvoiceMessage = status.ErrorDescription;
                    // An unset DateTime has year 1, so the invoice number is returned only while
                    // the document has no deletion time; a deleted document reports a null number.
                    statusResponse.InvoiceNumber = status.DeleteDateTime.Year != 1 ? null : status.InvoiceNumber;
                }

                // The signed XML and HTML are fetched even when the status call returned null.
                string xml = (string) wsclient.GetCommonDocumentSignedXmlByUUID(token, Guid.Parse(eInvoiceStatus.Guid));
                if (xml != null)
                {
                    statusResponse.InvoiceXML = xml;
                }
                string html = (string)wsclient.GetCommonDocumentHtmlByUUID(token, Guid.Parse(eInvoiceStatus.Guid));
                if (html != null)
                {
                    statusResponse.InvoiceHTML = html;
                }
            }
            catch (Exception ex)
            {
                // The trailing true flag goes to the logger as given; the response still returns
                // normally with the exception message.
                Logger.WriteLog(ex, "GetEInvoiceStatus", "", true);
                statusResponse.ErrorMessage = ex.Message;
            }
            return statusResponse;
        }

        /// <summary>
        /// Builds the service invoice in stages: number check, company and customer checks, lines
        /// and taxes, total checks, then preview or upload. Validation failures set ErrorMessage,
        /// and the last failing check in each group overwrites earlier messages. Only the final
        /// service calls run inside a try. Token errors, a mixed export/special-base invoice,
        /// unknown exemption codes and null request fields throw to the caller.
        /// </summary>
        public static QEInvoiceResponse CreateInvoice(QEInvoice invoice)
        {
            QEInvoiceResponse gibResponse = new QEInvoiceResponse();
            gibResponse.ErrorMessage = null;
            // A number needs a dash or exactly 16 characters. An empty number always fails here,
            // because its length is 0, not 16.
            if (invoice.Header.FaturaNo.Length == 0 || !invoice.Header.FaturaNo.Contains("-"))
            {
                if (invoice.Header.FaturaNo.Length != 16)
                {
                    gibResponse.ErrorMessage = "Fatura numarası yazınız";
                    return gibResponse;
                }
            }
            // The token is requested before the GUID and company checks, so even a rejected
            // request makes one login call.
            CheckToken(invoice.Header.Senaryo == EEInvoiceSenaryoType.SERBEST_MESLEK_MAKBUZU ? ModuleType.eDispatch : ModuleType.eArchive);
            var newInvoice = new NetleEFatura();
            if (invoice.Header.Senaryo == EEInvoiceSenaryoType.SERBEST_MESLEK_MAKBUZU)
            {
                // Self-employment receipts render with an XSLT file named after the company tax
                // number in a fixed local folder.
                newInvoice.XsltPath = "C:\\XSLT\\MUSTAHSILMAKBUZU\\" + invoice.CompanyInfo.VergiNo + ".xslt";
            }
            string guid = invoice.Header.Guid;
            // The GUID becomes the document identity for both the upload and the returned
            // UniqueId, so it is required.
            if (guid == null)
            {
                gibResponse.ErrorMessage = "GUID null olamaz.";
                return gibResponse;
            }

            newInvoice.GUID = guid;
            // These three checks do not return. Each one overwrites ErrorMessage, so only the last
            // failure is reported, and the gate below skips everything that follows.
            if (invoice.CompanyInfo.VergiNo == null || invoice.CompanyInfo.VergiNo.Length == 0)
            {
                gibResponse.ErrorMessage = "Lütfen şube ayarlarında vergi bilgilerini giriniz.";
            }
            if (invoice.CompanyInfo.FirmaAdi == null || invoice.CompanyInfo.FirmaAdi.Length == 0)
            {
                gibResponse.ErrorMessage = "Lütfen şube ayarlarında firma bilgilerini giriniz.";
            }
            if (invoice.CompanyInfo.Il == null || invoice.CompanyInfo.Il.Length == 0 || invoice.CompanyInfo.Ilce == null || invoice.CompanyInfo.Ilce.Length == 0)
            {
                gibResponse.ErrorMessage = "Lütfen şube ayarlarında il/ilçe bilgilerini giriniz.";
            }
            // The supplier country is fixed. The customer's country defaults to the same value
            // only when it is null.
            if (gibResponse.ErrorMessage == null)
            {
                newInvoice.Tedarikci = new Tedarikci()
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
                    MersisNo = invoice.CompanyInfo.MersisNo
                };
                // As with the company checks, only the last missing customer field is reported.
                if (invoice.Header.Customer.Unvan == null || invoice.Header.Customer.Unvan.Length == 0)
                {
                    gibResponse.ErrorMessage = "Cari ünvan bilgileri doldurulmalıdır. Cari bölümünden gerekli düzeltmeyi yapabilirsiniz.";
                }
                if (invoice.Header.Customer.Il == null || invoice.Header.Customer.Il.Length == 0 ||
                    invoice.Header.Customer.Ilce == null || invoice.Header.Customer.Ilce.Length == 0)
                {
                    gibResponse.ErrorMessage = "Cari il/ilçe bilgileri doldurulmalıdır. Cari bölümünden gerekli düzeltmeyi yapabilirsiniz.";
                }
                if (invoice.Header.Customer.VergiNumarasi == null || invoice.Header.Customer.VergiNumarasi.Length == 0)
                {
                    gibResponse.ErrorMessage = "Cari vergi numarası bilgileri doldurulmalıdır. Cari bölümünden gerekli düzeltmeyi yapabilirsiniz.";
                }
                if (gibResponse.ErrorMessage == null)
                {
                    string testAd = "";
                    string testSoyad = "";
                    // Splits the title on single spaces: the last word becomes the surname and the
                    // rest the given names with a trailing space. "Ali Veli Can" gives Ad "Ali
                    // Veli " and Soyad "Can". A one-word title leaves Ad empty.
                    if (invoice.Header.Customer.Unvan != null && invoice.Header.Customer.Unvan.Length > 0)
                    {
                        string[] firmaBolunmus = invoice.Header.Customer.Unvan.Split(' ');
                        if (firmaBolunmus != null && firmaBolunmus.Length > 0)
                        {
                            for (int i = 0; i < firmaBolunmus.Length; i++)
                            {
                                if (firmaBolunmus.Length == (i + 1))
                                {
                                    testSoyad = firmaBolunmus[i];
                                }
                                else
                                {
                                    testAd += firmaBolunmus[i] + " ";
                                }
                            }
                        }
                    }
                    // PostaKodu is fixed to "1" for every customer, whatever the request holds.
                    newInvoice.Musteri = new Musteri()
                    {
                        FirmaAdi = invoice.Header.Customer.Unvan,
                        VergiNoTCKimlikNo = invoice.Header.Customer.VergiNumarasi,
                        WebAdresi = invoice.Header.Customer.WebAdresi,
                        Il = invoice.Header.Customer.Il ?? "",
                        IlceSemt = invoice.Header.Customer.Ilce ?? "",
                        Ulke = invoice.Header.Customer.Ulke ?? "Türkiye",
                        PostaKodu = "1",
                        VergiDairesi = invoice.Header.Customer.VergiDairesi,
                        Sokak = invoice.Header.Customer.Adres,
                    };
                    // An 11-character tax id with a two-part name is sent as a person. FirmaAdi is
                    // then cleared, so the split name is the only name the service receives.
                    if (newInvoice.Musteri.VergiNoTCKimlikNo.Length == 11 && testAd.Length > 0 && testSoyad.Length > 0)
                    {
                        newInvoice.Musteri.Sahis = new Sahis()
                        {
                            Ad = testAd,
                            Soyad = testSoyad
                        };
                        newInvoice.Musteri.FirmaAdi = "";
                    }
                    newInvoice.DuzenlenmeTarihi = invoice.Header.DuzenlemeTarih;
                    newInvoice.No = invoice.Header.FaturaNo;
                    // Numbers that are not 16 characters are rebuilt from the part before the dash
                    // (upper-cased), the working year and EInvoiceModule.GetInvoiceNo applied to
                    // the part after it. A number without a dash that passed the first check is
                    // already 16 characters, so it skips this block.
                    if (newInvoice.No.Length != 16)
                    {
                        var invoiceNo = invoice.Header.FaturaNo.Split('-');
                        newInvoice.No = String.Format("{0}{1}{2}", invoiceNo[0].ToUpper(), invoice.Header.CalismaYili, EInvoiceModule.GetInvoiceNo(invoiceNo[1]));
                        // The rebuilt number is written back into the caller's request header as
                        // well as the service invoice.
                        invoice.Header.FaturaNo = newInvoice.No;
                    }
                    newInvoice.DovizTipi = invoice.Header.DovizTipi;
                    List<Vergi> vergiList = new List<Vergi>();
                    // Only zero-VAT lines with an exemption code count. Codes starting with "7"
                    // mark export-registered lines, codes starting with "8" mark special-base
                    // lines, and istisnaKod marks any other code.
                    bool istisna = invoice.Header.Urunler.Where(a => a.KDV == 0 && a.IstisnaKodu != null && a.IstisnaKodu.Length > 0).Count() > 0;
                    bool ihracKayitli = invoice.Header.Urunler.Where(a => a.KDV == 0 && a.IstisnaKodu != null && a.IstisnaKodu.Length > 0 && a.IstisnaKodu.StartsWith("7")).Count() > 0;
                    bool ozelMatrah = invoice.Header.Urunler.Where(a => a.KDV == 0 && a.IstisnaKodu != null && a.IstisnaKodu.Length > 0 && a.IstisnaKodu.StartsWith("8")).Count() > 0;
                    bool istisnaKod = invoice.Header.Urunler.Where(a => a.KDV == 0 && a.IstisnaKodu != null && a.IstisnaKodu.Length > 0 && !a.IstisnaKodu.StartsWith("8")).Count() > 0;
                    // This case throws instead of setting ErrorMessage, and no handler in this
                    // method catches it.
                    if (ihracKayitli && ozelMatrah)
                    {
                        throw new Exception("Aynı faturada ihraç kayıtlı ve özel matrahlı ürün bulunamaz.");
                    }
                    // SATIS requests stay SATIS. Any other type becomes IHRACKAYITLI, OZELMATRAH
                    // or ISTISNA when an exemption line exists, checked in that order, and
                    // TEVKIFAT otherwise.
                    newInvoice.Tip = invoice.Header.FaturaTip == EEInvoiceType.SATIS ? NetleEFaturaType.SATIS : (
                                    istisna == true ? (ihracKayitli == true ? NetleEFaturaType.IHRACKAYITLI : (ozelMatrah == true ? NetleEFaturaType.OZELMATRAH : NetleEFaturaType.ISTISNA)) : NetleEFaturaType.TEVKIFAT
                                    );
                    
                    // This reads the request scenario that the next statement maps to
                    // TEMELIRSALIYE, so the dispatch-note type follows the request.
                    newInvoice.KaynakDokumanTuru = invoice.Header.Senaryo == EEInvoiceSenaryoType.SERBEST_MESLEK_MAKBUZU ? KaynakDokumanTuru.EMUSTAHSIL : 
                                                   invoice.Header.Senaryo == EEInvoiceSenaryoType.EIRSALIYE ? KaynakDokumanTuru.EARCHIVEIRSALIYE : KaynakDokumanTuru.EARCHIVEFATURA;
                    // Self-employment receipts and e-archive map to the archive scenario, the
                    // invoice-instead-of-dispatch case maps to HIZLIFATURA and ELIRSALIYE to
                    // TICARIIRSALIYE. Any scenario not listed falls through to YOLCUBERABERFATURA.
                    newInvoice.Senaryo = invoice.Header.Senaryo == EEInvoiceSenaryoType.SERBEST_MESLEK_MAKBUZU ? NetleEFaturaSenaryoType.EARCHIVEFATURA :
                                        invoice.Header.Senaryo == EEInvoiceSenaryoType.EARSIV ? NetleEFaturaSenaryoType.EARCHIVEFATURA :
                                        invoice.Header.Senaryo == EEInvoiceSenaryoType.EFATURA_YERINE_EIRSALIYE ? NetleEFaturaSenaryoType.HIZLIFATURA : invoice.Header.Senaryo == EEInvoiceSenaryoType.EIRSALIYE ? NetleEFaturaSenaryoType.TEMELIRSALIYE :
                                        invoice.Header.Senaryo == EEInvoiceSenaryoType.ELIRSALIYE ? NetleEFaturaSenaryoType.TICARIIRSALIYE :
                                        invoice.Header.Senaryo == EEInvoiceSenaryoType.YOLCUBERABEREMUSTAHSILMAKBUZU ? NetleEFaturaSenaryoType.YOLCUBERABERFATURA :
                                        NetleEFaturaSenaryoType.YOLCUBERABERFATURA;
                    // When special-base and other exemption codes are mixed, the first
                    // special-base line's code and name are copied onto every request line, taxed
                    // lines included. This changes the caller's product objects before the lines
                    // and the tax groups below are built.
                    if (ozelMatrah && istisnaKod)
                    {
                        QEInvoiceProduct enFazlaVergi = invoice.Header.Urunler.Where(a => a.IstisnaKodu != null && a.IstisnaKodu.Length > 0 && a.IstisnaKodu.StartsWith("8")).FirstOrDefault();
                        foreach (var item in invoice.Header.Urunler)
                        {
                            item.IstisnaAdi = enFazlaVergi.IstisnaAdi;
                            item.IstisnaKodu = enFazlaVergi.IstisnaKodu;
                        }
                    }
                    // One service line per product. Line-level base and tax are in line currency,
                    // without the exchange rate, rounded half away from zero to 2 decimals. Total
                    // 100, discount 10 and VAT 18 give Matrah 90 and Tutar 16.2.
                    newInvoice.FaturaKalemleri = invoice.Header.Urunler.Select(r => new FaturaKalemi()
                    {
                        Vergiler = new Vergi[] {new Vergi {
                            // An exemption code becomes an enum member by prefixing "Item"; a code
                            // with no such member makes Enum.Parse throw out of this method.
                            MuafiyetKodu = r.IstisnaKodu == null || r.IstisnaKodu.Length == 0 ? TaxExemptionReasonCodeContentType.Item000 : (TaxExemptionReasonCodeContentType) Enum.Parse(typeof(TaxExemptionReasonCodeContentType), "Item" + r.IstisnaKodu, false),
                            MuafiyetNedeni = r.IstisnaKodu,
                            Matrah = Math.Round(r.ToplamTutar - r.IskontoTutar,2, MidpointRounding.AwayFromZero),
                            Oran = r.KDV,
                            Tutar = Math.Round((r.ToplamTutar - r.IskontoTutar) * (((double)r.KDV) / 100),2, MidpointRounding.AwayFromZero),
                            Tur = TaxCodeContentType.Item0015
                        } },
                        TedarikciStokNo = r.UrunKodu,
                        KDVOrani = r.KDV,
                        EkSahalar = new EkSaha[] 
                        {
                            new EkSaha()
                            {
                                // Extra fields carry lot, stock code, rate, main unit, discount
                                // note, serial numbers and barcode per line. The main-unit price
                                // is the line value spread over AnaMiktar: price 10, quantity 6,
                                // AnaMiktar 3 gives 20.
                                Anahtar = "lotno",
                                Deger = r.LotNumarasi
                            },
                            new EkSaha()
                            {
                                Anahtar = "urunstokno",
                                Deger = r.UrunKodu
                            }, 
                            new EkSaha()
                            {
                                Anahtar = "[DovizKuru]",
                                Deger = r.Kur.ToString()
                            },
                            new EkSaha()
                            {
                                Anahtar = "anabirim",
                                Deger = r.AnaBirim
                            },
                            new EkSaha()
                            {
                                Anahtar = "anabirimfiyat",
                                Deger = ((r.BirimFiyat*r.Miktar)/r.AnaMiktar).ToString()
                            },
                            new EkSaha()
                            {
                                Anahtar = "anamiktar",
                                Deger = r.AnaMiktar.ToString()
                            },
                            new EkSaha()
                            {
                                Anahtar = "[IskontoOran]",
                                Deger = r.IskontoOranNot
                            },
                            new EkSaha()
                            {
                                Anahtar = "[SeriNumarasi]",
                                Deger = r.SeriNumaralari
                            },
                            new EkSaha()
                            {
                                Anahtar = "[Barkod]",
                                Deger = r.Barkod
                            }
                        },
                        IskontoOrani = r.IskontoOran,
                        IskontoTutari = r.IskontoTutar,
                        CevrimDovizKuru = r.Kur,
                        Aciklama = r.Aciklama,
                        Miktar = r.Miktar,
                        BirimFiyat = Math.Round(r.BirimFiyat,8, MidpointRounding.AwayFromZero),
                        StokAdi = r.Adi,
                        Birim = r.Birim,
                        DovizTipi = r.DovizTipi
                    }).ToArray();
                    // In the mixed special-base case, line-level taxes are removed entirely and
                    // only the header tax entries built below remain.
                    if (ozelMatrah && istisnaKod)
                    {
                        foreach (var item in newInvoice.FaturaKalemleri)
                        {
                            item.Vergiler = null;
                        }
                    }
                    // Line totals are recomputed from the rounded unit price, rounded to 4
                    // decimals, and line VAT is left unrounded. This runs after the lines are
                    // built, so it overrides nothing set earlier.
                    foreach (var kalem in newInvoice.FaturaKalemleri)
                    {
                        kalem.ToplamTutar = Math.Round((double)kalem.BirimFiyat * kalem.Miktar, 4, MidpointRounding.AwayFromZero);
                        kalem.KDVTutari = (kalem.ToplamTutar - kalem.IskontoTutari) * (kalem.KDVOrani / 100d);
                    }
                    // Tax entries are built only outside the self-employment receipt scenario;
                    // that scenario instead rejects any line with VAT.
                    if (invoice.Header.Senaryo != EEInvoiceSenaryoType.SERBEST_MESLEK_MAKBUZU)
                    {
                        // One tax entry is made per distinct VAT rate, exemption name and code.
                        // The base sums only the lines of that rate, exemption name and code.
                        foreach (var item in invoice.Header.Urunler.Select(r => new { r.KDV, r.IstisnaAdi, r.IstisnaKodu }).Distinct().ToList())
                        {
                            var kdvOran = item.KDV;
                            // The base sums (total minus discount) times the line rate, so header
                            // entries are in converted currency. Two lines at VAT 18 with totals
                            // 100 and 50, no discount and rate 1 give a base of 150 and a tax of
                            // 27.
                            var kdv = invoice.Header.Urunler.Where(x => x.KDV == kdvOran && x.IstisnaAdi == item.IstisnaAdi && x.IstisnaKodu == item.IstisnaKodu).ToList().Sum(s => (s.ToplamTutar - s.IskontoTutar) * s.Kur);
                            vergiList.Add(new Vergi()
                            {
                                MuafiyetNedeni = item.IstisnaAdi,
                                Matrah = Math.Round(kdv, 2, MidpointRounding.AwayFromZero),
                                Oran = kdvOran,
                                Tutar = Math.Round((double)(kdv * (kdvOran / 100d)), 2, MidpointRounding.AwayFromZero),
                                Tur = TaxCodeContentType.Item0015
                            });
                            // The exemption code is set only for groups that have one, using the
                            // same "Item" prefix parse as the lines.
                            if (item.IstisnaKodu != null && item.IstisnaKodu.Length > 0)
                            {
                                vergiList[vergiList.Count - 1].MuafiyetKodu = (TaxExemptionReasonCodeContentType)System.Enum.Parse(typeof(TaxExemptionReasonCodeContentType), "Item" + item.IstisnaKodu, false);
                            }
                        }
                    }
                    else
                    {
                        // Any positive VAT on a self-employment receipt stops the request before
                        // any total is computed.
                        if (invoice.Header.Urunler.Where(a => a.KDV > 0).Count() > 0)
                        {
                            gibResponse.ErrorMessage = "KDV sıfırlanmalıdır";
                            return gibResponse;
                        }
                    }

                    // The gross total is the sum of line totals times their rates, before
                    // discount, rounded to 2 decimals.
                    newInvoice.ToplamTutar = Math.Round(invoice.Header.Urunler.Sum(r => r.ToplamTutar * r.Kur), 2, MidpointRounding.AwayFromZero);
                    if (invoice.Header.Senaryo != EEInvoiceSenaryoType.SERBEST_MESLEK_MAKBUZU)
                    {
                        // Only VAT entries (Item0015) count. Stoppage and social-security entries
                        // are added later and never enter these sums.
                        newInvoice.KDVMatrahi = Math.Round(vergiList.Where(a => a.Tur == TaxCodeContentType.Item0015).Sum(r => r.Matrah), 2, MidpointRounding.AwayFromZero);
                        newInvoice.KDVTutari = Math.Round(vergiList.Where(a => a.Tur == TaxCodeContentType.Item0015).Sum(r => r.Tutar), 2, MidpointRounding.AwayFromZero);
                    }
                    newInvoice.IskontoTutari = Math.Round(newInvoice.FaturaKalemleri.Sum(a => a.IskontoTutari * a.CevrimDovizKuru), 2, MidpointRounding.AwayFromZero);
                    // The payable amount is net total plus VAT minus stoppage and social-security
                    // deductions. Total 1000, discount 100, VAT 162 and stoppage 50 give 1012.
                    newInvoice.OdenecekToplamTutar = Math.Round((newInvoice.ToplamTutar - newInvoice.IskontoTutari) + (newInvoice.KDVTutari) - (invoice.Header.StopajKesintisi + invoice.Header.SGKKesintisi), 2, MidpointRounding.AwayFromZero);
                    // The tax-inclusive amount is copied from the request rather than computed;
                    // the exclusive amount is gross minus discount.
                    newInvoice.VergilerDahilTutar = invoice.Header.GenelToplam;
                    newInvoice.VergilerHaricTutar = newInvoice.ToplamTutar - newInvoice.IskontoTutari;

                    // Stoppage and social-security entries apply only to documents whose source
                    // type is the producer receipt. Their rate is the deduction as a percent of
                    // the gross total: 20 on 1000 gives 2.
                    if (invoice.Header.StopajKesintisi > 0 && newInvoice.KaynakDokumanTuru == KaynakDokumanTuru.EMUSTAHSIL)
                    {
                        vergiList.Add(new Vergi()
                        {
                            Tur = TaxCodeContentType.Item0003,
                            Oran = ((invoice.Header.StopajKesintisi / newInvoice.ToplamTutar) * 100),
                            Matrah = newInvoice.ToplamTutar,
                            Tutar = invoice.Header.StopajKesintisi
                        });
                    }
                    if (invoice.Header.SGKKesintisi > 0 && newInvoice.KaynakDokumanTuru == KaynakDokumanTuru.EMUSTAHSIL)
                    {
                        vergiList.Add(new Vergi()
                        {
                            Tur = TaxCodeContentType.SGK_PRIM,
                            Oran = ((invoice.Header.SGKKesintisi / newInvoice.ToplamTutar) * 100),
                            Matrah = newInvoice.ToplamTutar,
                            Tutar = invoice.Header.SGKKesintisi
                        });
                    }
                    // The array is set here, after the deduction entries are added, so it holds
                    // every tax entry built above.
                    newInvoice.Vergiler = vergiList.ToArray();
                    //Toplam Kontrol
                    var kontrolValues = (newInvoice.OdenecekToplamTutar - (Math.Round((invoice.Header.GenelToplam - (invoice.Header.SGKKesintisi + invoice.Header.StopajKesintisi)) / (invoice.Header.Kur == 0 ? 1 : invoice.Header.Kur), 2)));
                    // kontrolValues is the difference between the computed payable amount and the
                    // request total less deductions, divided by the header rate (a rate of 0
                    // counts as 1). Differences up to 0.02 either way pass. With 1012 computed,
                    // total 1062, stoppage 50 and rate 1, the difference is 0.
                    if (kontrolValues < 0)
                        kontrolValues = kontrolValues * -1;
                    if (kontrolValues > 0.02)
                    {
                        gibResponse.ErrorMessage = "Toplamlar doğrulanamadı e-Arşiv gönderimi yapılamıyor. e-Fatura Toplamı : " + newInvoice.OdenecekToplamTutar.ToString() + " Evrak Toplamı : " + invoice.Header.GenelToplam.ToString();
                    }
                    else{
                        // The VAT comparison runs only when the total comparison passed, with the
                        // same 0.02 tolerance and the same rate rule.
                        kontrolValues = newInvoice.KDVTutari - (Math.Round(invoice.Header.ToplamKDV / (invoice.Header.Kur == 0 ? 1 : invoice.Header.Kur), 2));
                        if (kontrolValues < 0)
                            kontrolValues = kontrolValues * -1;
                        if (kontrolValues > 0.02)
                        {
                            gibResponse.ErrorMessage = "KDV doğrulanamadı e-Arşiv gönderimi yapılamıyor. e-Fatura KDV Toplamı : " + newInvoice.KDVTutari.ToString() + " Evrak KDV Toplamı : " + invoice.Header.ToplamKDV.ToString();
                        }
                    }

                    // A failed total or VAT check does not return here. The extra fields are still
                    // built, and the send is skipped by the ErrorMessage gate below.
                    newInvoice.EkSahalar = new EkSaha[] {
                        new EkSaha()
                        {
                            Anahtar = "Enable_Electronic",
                            Deger = "1"
                        },
                        new EkSaha()
                        {
                            Anahtar = "HesapEkstresi",
                            Deger = invoice.Header.NotHtml == null ? "" : "<![CDATA[" + invoice.Header.NotHtml + "]]>"
                        },
                        new EkSaha()
                        {
                            Anahtar = "AraToplam",
                            Deger = invoice.Header.Urunler.Sum(a=>a.ToplamTutar * a.Kur).ToString()
                        },
                        new EkSaha()
                        {
                            Anahtar = "IndirimTutari",
                            Deger = invoice.Header.Urunler.Sum(a=>a.IskontoTutar * a.Kur).ToString()
                        }
                    };


                    // Request extra fields use "key:value;key:value". Items without a colon are
                    // skipped, and only the text between the first and second colon is kept, so
                    // "a:b:c" adds key "a" with value "b".
                    if (invoice.Header.EkSahalar != null && invoice.Header.EkSahalar.Length > 0)
                    {
                        var ekSabalar = newInvoice.EkSahalar.ToList();
                        foreach (string item in invoice.Header.EkSahalar.Split(';').ToList())
                        {
                            string[] deger = item.Split(':');
                            if (deger.Length > 1)
                            {
                                string anahtar = deger[0];
                                string val = deger[1];
                                ekSabalar.Add(new EkSaha() { Anahtar = anahtar, Deger = val });
                            }
                        }
                        newInvoice.EkSahalar = ekSabalar.ToArray();
                    }
                    // Notes are split on CRLF into separate lines. A final line joins
                    // "HesapEkstresi" with the HTML note, and a null HTML note leaves just that
                    // label.
                    if (invoice.Header.Not != null)
                    {
                        newInvoice.EkAciklamalar = new string[0];
                        List<string> nots = Regex.Split(invoice.Header.Not, "\r\n").ToList();
                        nots.Add("HesapEkstresi" + invoice.Header.NotHtml);
                        newInvoice.EkAciklamalar = nots.ToArray();
                    }
                    // This gate covers every validation and total check above; a single message
                    // blocks both preview and upload.
                    if (gibResponse.ErrorMessage == null)
                    {
                        try
                        {
                            // The modes are checked in order: HTML preview, service XML, JSON,
                            // then the real upload. Only the last one sends the document, and only
                            // it sets UniqueId and FaturaNo.
                            if (invoice.Header.Preview)
                            {
								
                                gibResponse.PreviewHtml = (string)wsclient.GetCommonDocumentHtmlByNetleFatura(token, newInvoice);
								
                                // The watermark wraps every occurrence of the invoice number in
                                // the HTML as ONIZLEME(...) and appends a red heading, unless the
                                // request turns the watermark off.
                                if (gibResponse.PreviewHtml != null && !invoice.Header.OnIzlemeYaziIptal)
                                {
                                    string onIzlemeYazi = "<center><h2><span style=\"color:red\">ÖN İZLEME için OLUŞTURULMUŞTUR</span></h2></center>";
                                    gibResponse.PreviewHtml = gibResponse.PreviewHtml.Replace(newInvoice.No, "ONIZLEME(" + newInvoice.No + ")") + "</br>" + onIzlemeYazi;
                                }
                            }
                            else if (invoice.Header.PreviewXMLNetle)
                            {
                                // Serializes the built service object itself, so the XML shows
                                // what would be uploaded without any service call.
                                XmlSerializer xsSubmit = new XmlSerializer(typeof(NetleEFatura));
								var sbuinvoice = newInvoice;
								var xml = "";

								using (var sww = new StringWriter())
								{
									using (XmlWriter writer = XmlWriter.Create(sww))
									{
										xsSubmit.Serialize(writer, sbuinvoice);
										xml = sww.ToString();
									}
								}
								gibResponse.PreviewXMLNetle = xml;
							}
                            else if (invoice.Header.OnIzlemeJson)
                            {
                                gibResponse.PreviewJSON = Newtonsoft.Json.JsonConvert.SerializeObject(newInvoice);
                            }
                            else
                            {
	                            // A real send first renders the HTML from the service and then
	                            // uploads. If rendering throws, nothing is uploaded and the
	                            // message is returned.
	                            if (invoice.Header.Senaryo == EEInvoiceSenaryoType.SERBEST_MESLEK_MAKBUZU)
	                            {
		                            gibResponse.PreviewHtml = (string) wsclient.GetCommonDocumentHtmlByNetleFatura(token,newInvoice);
		                            // Receipts go through the common-document upload with the
		                            // "NTL" type code; all other scenarios use the invoice upload
		                            // with an empty type.
		                            wsclient.UploadCommonDocument(token,Guid.Parse(guid),"NTL", newInvoice);
								}
                                else
	                            {
		                            gibResponse.PreviewHtml = (string) wsclient.GetCommonDocumentHtmlByNetleFatura(token,newInvoice);
		                            wsclient.UploadInvoice(token, Guid.Parse(guid), "", newInvoice);
								}

								// UniqueId and FaturaNo are set only after the upload call returns
								// without an exception.
								var id = newInvoice.GUID;
								gibResponse.UniqueId = id;
								gibResponse.FaturaNo = newInvoice.No;
                            }
                        }
                        catch (Exception ex)
                        {
							gibResponse.ErrorMessage = ex.Message;
                            Logger.WriteLog(ex, "CreateInvoice EArsiv", "", true);
                        }
                    }
                }
            }
            return gibResponse;
        }

        /// <summary>
        /// Counts the archive documents found for the given credentials and reports a spent figure
        /// derived from that count. Unlike the other methods, it stores the supplied credentials in
        /// the shared static fields first.
        /// </summary>
        public static RKontorBilgiGetir KontorBilgiGetir(QKontorBilgiGetirQuery kontorBilgiGetirQuery)
        {
            RKontorBilgiGetir kontorBilgiGetir = new RKontorBilgiGetir();
            kontorBilgiGetir.HataMesaj = null;
            try
            {
                // These assignments outlive the call, so later calls from any caller use these
                // credentials.
                WS_USER_NAME = kontorBilgiGetirQuery.EArchiveAuth.KullaniciAdi;
                WS_PASSPWORD = kontorBilgiGetirQuery.EArchiveAuth.KullaniciSifre;
                WS_Entegrator = kontorBilgiGetirQuery.EArchiveAuth.Entegrator;
                CheckToken(ModuleType.eArchive);
                
                DateTime startDateTime, endDateTime;
                endDateTime = DateTime.Now.Date;
                // The search reaches back a thousand years, which in practice covers every
                // document the service returns for this user.
                startDateTime = endDateTime.AddYears(-1000);

                SearchEArcDocumentOption sed = new SearchEArcDocumentOption();
                sed.StartDateTime = startDateTime;
                sed.EndDateTime = DateTime.Now;
                var invoices = wsclient.SearchEArchive(token, sed);
                
                // eArsivAdet is raised by the number of ids returned; the spent figure is that
                // count divided by two.
                kontorBilgiGetir.eArsivAdet = kontorBilgiGetir.eArsivAdet + invoices.Length;

                kontorBilgiGetir.HarcananKontor = kontorBilgiGetir.HarcananKontor + (kontorBilgiGetir.eArsivAdet / 2);

            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "KontorBilgiGetirEArsiv", "", true);
                kontorBilgiGetir.HataMesaj = ex.Message;
            }
            return kontorBilgiGetir;
        }

        /// <summary>
        /// Searches archive documents in a whole-day date range, then downloads each one and maps
        /// it into the application invoice type. Each found document costs a download call and a
        /// status call. Errors during the search or mapping stop the loop and return the invoices
        /// added so far, with the message.
        /// </summary>
        public static RGetInovice GetInvoice(QGetEInvoiceQuery getInvoiceQuery)
        {
            RGetInovice invoicesResponse = new RGetInovice();
            invoicesResponse.ErrorMessage = null;
            invoicesResponse.Invoices = new List<QGetEInvoice>();
            // CheckToken runs outside the try, so a login failure throws to the caller. The
            // ErrorMessage check below always passes, because nothing sets the message before it.
            CheckToken(ModuleType.eArchive);
            if (invoicesResponse.ErrorMessage == null)
            {
                try
                {
                    // The range becomes whole days: the start date at 00:00:00 and the end date at
                    // 23:59:59.
                    getInvoiceQuery.StartDate = getInvoiceQuery.StartDate.Date.Add(new TimeSpan(0, 0, 0));
                    getInvoiceQuery.EndDate = getInvoiceQuery.EndDate.Date.Add(new TimeSpan(23, 59, 59));
                    SearchEArcDocumentOption sed = new SearchEArcDocumentOption();
                    sed.StartDateTime = getInvoiceQuery.StartDate;
                    sed.EndDateTime = getInvoiceQuery.EndDate;
                    if (getInvoiceQuery.AliciVergiNumarasi != null && getInvoiceQuery.AliciVergiNumarasi.Length > 0)
                    {
                        sed.ReceiverTaxNumber = getInvoiceQuery.AliciVergiNumarasi;
                    }
                    var invoices = wsclient.SearchEArchive(token, sed);
                    if (invoices != null)
                    {
                        foreach (Guid item in invoices)
                        {
                            NetleEFatura inv = wsclient.DownloadInvoice(token, item);
                            if (inv != null)
                            {
                                var sndr = inv.Tedarikci;
                                // For outgoing invoices, the sender fields are overwritten with
                                // the customer's address, contact and tax data, so the Gonderen
                                // fields describe the counterparty.
                                if (getInvoiceQuery.GidenFaturalar)
                                {
                                    sndr.KapiNo = inv.Musteri.KapiNo;
                                    sndr.Sokak = inv.Musteri.Sokak;
                                    sndr.Eposta = inv.Musteri.Eposta;
                                    sndr.Telefon = inv.Musteri.Telefon;
                                    sndr.Il = inv.Musteri.Il;
                                    sndr.IlceSemt = inv.Musteri.IlceSemt;
                                    sndr.VergiDairesi = inv.Musteri.VergiDairesi;
                                    sndr.VergiNoTCKimlikNo = inv.Musteri.VergiNoTCKimlikNo;
                                    sndr.KurumResmiUnvan = inv.Musteri.KurumResmiUnvan;
                                }
                                // The address joins the street with " NO : " and the door number
                                // when there is one. Totals in foreign currency are multiplied by
                                // the document rate, and a rate of 0 counts as 1.
                                QGetEInvoice getInv = new QGetEInvoice()
                                {
                                    GonderenAdres = sndr.Sokak + (sndr.KapiNo != null ? " NO : "+sndr.KapiNo : ""),
                                    GonderenEposta = sndr.Eposta,
                                    GonderenTelefon = sndr.Telefon,
                                    GonderenIl = sndr.Il,
                                    GonderenIlce = sndr.IlceSemt,
                                    CevapDurumu = "",
                                    FaturaTarih = inv.DuzenlenmeTarihi,
                                    FaturaTipi = inv.Tip.ToString(),
                                    GibFaturaNo = inv.No,
                                    Gonderen = sndr.KurumResmiUnvan,
                                    GonderenVKN = sndr.VergiNoTCKimlikNo,
                                    GonderenVD = sndr.VergiDairesi,
                                    UniqueId = inv.GUID.ToString(),
                                    FaturaToplam = inv.VergilerDahilTutar * (inv.DovizTipi == "TRY" ? 1 : ((inv.ToplamTutarDovizKuru == 0 ? 1 : inv.ToplamTutarDovizKuru))),
                                    FaturaSenaryo = inv.Senaryo.ToString(),
                                    FaturaNo = inv.No,
                                    Iade = inv.Tip.ToString().ToUpper().Contains("IADE"),
                                    FaturaKur = inv.ToplamTutarDovizKuru,
                                    Arttirim = inv.ArtirimTutari,
                                    Yuvarlama = inv.YuvarlamaTutari,
                                    IskontoTutar = inv.IskontoTutari
                                    
                                };
                                getInv.Onay = true;
                                // The district is appended when the built address does not already
                                // contain it. A null district checks for the empty string, which
                                // every string contains.
                                if (!getInv.GonderenAdres.Contains(inv.Tedarikci.IlceSemt ?? ""))
                                {
                                    getInv.GonderenAdres = getInv.GonderenAdres + " " + inv.Tedarikci.IlceSemt;
                                }
                                // The foreign-currency total divides back by the rate, and is 0
                                // when either the total or the rate is 0. 3000 at rate 30 gives
                                // 100.
                                getInv.FaturaDovizToplam =  getInv.FaturaToplam == 0 || getInv.FaturaKur == 0 ? 0 : getInv.FaturaToplam / inv.ToplamTutarDovizKuru;
                                getInv.Urunler = new List<QGetEInvoiceProduct>();
                                var invoiceDollar = getInv.FaturaKur;
                                var kdggenel = 0;
                                // When exactly one tax entry has a positive base, its rate is used
                                // as the fallback for lines whose own VAT rate is 0.
                                var kdvs = inv.Vergiler.Where(a => a.Matrah > 0).ToList();
                                if (kdvs.Count == 1)
                                {
                                    kdggenel = (int)kdvs[0].Oran;
                                }
                                getInv.VergiToplami = inv.Vergiler.Sum(a => a.Matrah * (a.Oran / 100d));
                                // islemVergigiz is true only when every line total equals unit
                                // price times quantity at 2 decimals, meaning no line carries a
                                // discount inside its total.
                                var islemVergigiz = inv.FaturaKalemleri.Count(a => Math.Round((a.BirimFiyat) * a.Miktar, 2) == Math.Round(a.ToplamTutar, 2)) == inv.FaturaKalemleri.Length;
                                foreach (var ur in inv.FaturaKalemleri)
                                {
                                    bool vergidencok = false;
                                    if (!islemVergigiz)
                                    {

                                        // A line whose total matches price times quantity plus
                                        // discount, within 0.05, is treated as having an increase
                                        // rather than a discount. With price 10, quantity 5,
                                        // discount 5 and total 55, the gap is 0, so vergidencok is
                                        // true.
                                        var vergiliMi = Math.Round((double)(ur.BirimFiyat * ur.Miktar) + ur.IskontoTutari, 2) - Math.Round(ur.ToplamTutar, 2);
                                        if (vergiliMi < 0)
                                        {
                                            vergiliMi = vergiliMi * -1;
                                        }
                                        if (vergiliMi < 0.05)
                                        {
                                            vergidencok = true;
                                        }
                                    }
                                    // The line rate is 1 for TRY. Otherwise the line's own rate is
                                    // used, or the invoice rate when that is 0. If both are 0, the
                                    // "[DovizKuru]" extra field is parsed, and 1 is used when
                                    // parsing fails.
                                    var aliciDollar = ur.DovizTipi == "TRY" ? 1 : (ur.CevrimDovizKuru == 0 ? invoiceDollar : ur.CevrimDovizKuru);
                                    if (aliciDollar == 0)
                                    {
                                        if (!Double.TryParse(ur.EkSahalar.Where(a => a.Anahtar == "[DovizKuru]").Select(a => a.Deger).FirstOrDefault(), out aliciDollar))
                                        {
                                            aliciDollar = 1;
                                        }
                                    }
                                    // The unit price is rebuilt from the line total. In the
                                    // example above the increase case gives (55-5)/5 = 10. A
                                    // discounted line with total 45 and discount 5 gives (45+5)/5
                                    // = 10.
                                    if (islemVergigiz)
                                    {
                                        ur.BirimFiyat =  (double) ur.ToplamTutar / (double) ur.Miktar;
                                    } else if (vergidencok) {
                                        ur.BirimFiyat =  ((double) ur.ToplamTutar - ur.IskontoTutari) / (double) ur.Miktar;
                                    }else{
                                        ur.BirimFiyat =  ((double) ur.ToplamTutar + ur.IskontoTutari) / (double) ur.Miktar;
                                    }
                                    // The fallback rate applies only when the line's own VAT rate
                                    // is 0 and a single invoice-wide rate was found.
                                    var kdvDeger = ur.KDVOrani == 0 && kdggenel > 0 && kdggenel > 0 ? kdggenel : ur.KDVOrani;
                                    
                                    // In the increase case the amount goes to ArttirimTutar and
                                    // the discount becomes 0; otherwise the discount is kept. The
                                    // taxed and untaxed prices are converted with the line rate
                                    // chosen above.
                                    getInv.Urunler.Add(new QGetEInvoiceProduct()
                                    {
                                        ArttirimTutar = vergidencok ? ur.IskontoTutari : 0,
                                        EvrakBirim = ur.Birim,
                                        FaturaDovizKuru = aliciDollar,
                                        Doviz = ur.DovizTipi,
                                        VergisizFiyatDoviz = (double)ur.BirimFiyat,
                                        Kur = ur.CevrimDovizKuru,
                                        KDV = (int)kdvDeger,
                                        EvrakMiktar = ur.Miktar,
                                        IskontoTutar = vergidencok ? 0 : ur.IskontoTutari,
                                        UrunAdi = ur.StokAdi,
                                        TedarikciUrunKodu = ur.TedarikciStokNo,
                                        VergiliFiyat = (double) (ur.BirimFiyat * (1 + (ur.KDVOrani / 100))) * aliciDollar,
                                        VergisizFiyat = (double) ur.BirimFiyat * aliciDollar
                                    });
                                }
                                EArchiveStatus status = wsclient.GetEArchiveStatus(token, item);
                                if (status != null)
                                {
                                    // An unset deletion time has year 1, so any other year marks
                                    // the invoice as cancelled. When the status call returns null,
                                    // Iptal is left unset.
                                    getInv.Iptal = status.DeleteDateTime.Year == 1 ? false : true;
                                }
                                invoicesResponse.Invoices.Add(getInv);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.WriteLog(ex, "GetInvoice SearchInvoice", "", true);
                    invoicesResponse.ErrorMessage = ex.Message;
                }
            }
            return invoicesResponse;
        }

        /// <summary>
        /// Fetches the rendered HTML for one document by unique id, using the same
        /// scenario-to-module mapping as the status call.
        /// </summary>
        public static RGetEInvoiceHtmlResponse GetEInvoiceHtml(QEInvoiceDetailQuery invoiceQuery)
        {
            RGetEInvoiceHtmlResponse invoiceHtmlResponse = new RGetEInvoiceHtmlResponse();
            invoiceHtmlResponse.ErrorMessage = null;
            try
            {
                CheckToken(invoiceQuery.FaturaSenaryo == EEInvoiceSenaryoType.SERBEST_MESLEK_MAKBUZU ? ModuleType.eDispatch : ModuleType.eArchive);
                string html = wsclient.GetCommonDocumentHtmlByUUID(token, Guid.Parse(invoiceQuery.UniqueId));
                if (html != null){
                    invoiceHtmlResponse.Html = html;
                }else{
                    // A null HTML result is reported with the localized failure message;
                    // exceptions, an unparsable id among them, return their own message.
                    invoiceHtmlResponse.ErrorMessage = Resources.Message_IslemBasarisiz;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "GetEInvoiceHtml EArsiv", "", true);
                invoiceHtmlResponse.ErrorMessage = ex.Message;
            }
            return invoiceHtmlResponse;
        }
    }
}
