/*
 * Turns stored documents into print jobs: kitchen tickets split per product group or per printer,
 * prints of prepared ticket data, a list of invoice printer names, and full document printouts.
 * Dao queries feed one QFixedParameter of header values plus lists of QProductParameter lines and
 * QPaymentParameter payments. These go to AppServices.PrinterService.DoPrint or to the print
 * report add-on. PrintTicket with a document id hands over to PrintTicketDocument, which calls
 * PrinterList when it must ask the user for a printer. Both PrintTicket with prepared data and
 * PrintTicketDocument advance the shared restaurant queue counter on AppServices.ParametreService,
 * and several paths change loaded entities in memory before printing.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Data.Dapper;
using URUNLER = Welroria.Business.Data.URUNLER;
using Welroria.Business.Data.Model.Evrak;
using Welroria.Business.Operation;
using Welroria.Business.Types;
using Welroria.Controls.OptionControl;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.Print;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Ayar;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Kargo;
using Welroria.Infrastructure.Data.Model.Masa;
using Welroria.Infrastructure.Data.Model.Plasiyer;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Infrastructure.ExceptionReporter;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.Message;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Welroria.Business.Print
{
    /// <summary>
    /// Holds only static methods and no fields, so every call reads what it needs from the database
    /// and from AppServices at the moment it runs.
    /// </summary>
    public class BPrint
    {
        /// <summary>
        /// Prints kitchen tickets for one document, split by product group or by printer according
        /// to KitchenWriterGroupByPrinter. Nothing happens when the document does not exist.
        /// </summary>
        public static void PrintGroup(int Evrak_Id)
        {
            // Copies the logged-in user's id, warehouse, branch and password into a query user; in
            // this method it serves only as the User filter of the customer read below.
            var lHareketFiltre = new QUser
            {
                Id = AppServices.CurrentLoggedInUser.Id,
                Depo_Id = AppServices.CurrentLoggedInUser.Depo_Id,
                Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id,
                Sifre = AppServices.CurrentLoggedInUser.Sifre
            };
            // One header object serves every kitchen ticket of this call. FisSira_No is set again
            // before each print, while the customer and total values are shared by all printers.
            var fixedParameter = new QFixedParameter();

            #region Hazırlık Mutfak Bölme

            // Each QKitchen entry is a bucket holding a GroupId, a PrinterId and its ticket lines.
            // In printer mode a bucket collects the lines of every group sent to that printer, but
            // it keeps the GroupId of the group that created it.
            var GruplararasiYazdirma = new List<QKitchen>();

            #endregion

            // Stays null when the document has no customer; the customer fields below then fall
            // back to empty text and a zero balance.
            VIEW_CARI Customer = null;
            // Loads the document without related entities. An unknown id yields null, so the
            // method ends without printing and without any message.
            var Evrak = Dao.Query<TBL_EVRAK>(a => a.Id == Evrak_Id).FirstOrDefault();
            if (Evrak != null)
            {
                // For a type 0 document, the numbers of every document whose Fatura_UUID points at
                // it are collected as a comma-joined list.
                if (Evrak.Evrak_Tipi == (int)EVRAK_TURLERI.SatışFaturası && Dao.Count<TBL_EVRAK>(a => a.Fatura_UUID == Evrak.Evrak_Guid) > 0)
                {
                    // Aggregate with no seed would throw on an empty sequence, which the Count
                    // check above rules out. Example: linked documents numbered A1 and A2 give the
                    // text "A1,A2".
                    fixedParameter.Irsaliye_Numaralari = Dao.Select<TBL_EVRAK, string>(a => a.Fatura_No, a => a.Fatura_UUID == Evrak.Evrak_Guid).Aggregate(
                    (current, str) => current + "," + str);
                }
                // A type 2 document linked by Fatura_UUID prints the number of the document it
                // points to.
                if (Evrak.Evrak_Tipi == (int)EVRAK_TURLERI.SatışIrsaliyesi && Evrak.Fatura_UUID.HasValue)
                {
                    // FirstOrDefault leaves the field null when no document carries the referenced
                    // Evrak_Guid.
                    fixedParameter.Irsaliye_Fatura_Numarasi = Dao.Select<TBL_EVRAK, string>(a => a.Fatura_No, a => a.Evrak_Guid == Evrak.Fatura_UUID).FirstOrDefault();
                }
                // Lines are loaded without their products, so the product group and name are
                // fetched per line with separate queries in the loop below.
                var urunler = Dao.Query<TBL_URUN_HAREKET>(a => a.Evrak_Id == Evrak.Id).ToList();

                //Cari Bilgileri Alıyoruz

                if (Evrak.Cari_Id != null)
                {
                    // The customer code is resolved from Cari_Id by its own query and passed with
                    // the current time as due date, so the returned balance reflects the state at
                    // print time.
                    var islem = CARILER.Getir(new QCustomerRead
                    {
                        CariKod = Dao.Select<TBL_CARI, string>(r => r.CariKod, r => r.Id == Evrak.Cari_Id).FirstOrDefault(),
                        VadeTarih = DateTime.Now,
                        User = lHareketFiltre
                    });
                    // The first returned row, or null when there is none, becomes the customer.
                    Customer = islem.Source.FirstOrDefault();
                }

                //Fiş Fixed Parametreleri
                fixedParameter.EvrakKullaniciAdi = AppServices.CurrentLoggedInUser.Ad;
                // The user name on kitchen tickets is the person printing, not the one who saved
                // the document; PrintTicketDocument takes Kayit_Kullanici instead.
                fixedParameter.EvrakKullaniciSoyisim = AppServices.CurrentLoggedInUser.Soyad;
                // The ticket date is the print time rather than the document date.
                fixedParameter.EvrakTarih = DateTime.Now;
                // The tax total is fixed at zero, and the lines below also carry a zero VAT
                // amount, so kitchen tickets show no tax breakdown.
                fixedParameter.EvrakToplamKDV = 0;
                fixedParameter.EvrakToplamTutar = Evrak.Toplam_Tutar;
                // Table and area are left empty here, even for a document tied to a table.
                fixedParameter.Masa = "";
                fixedParameter.Yer = "";
                // Each customer field falls back to an empty string, or to zero for the balance,
                // when no customer was found.
                fixedParameter.CariAdres = Customer == null ? "" : Customer.Adres;
                fixedParameter.CariBakiye = Customer == null ? 0 : Customer.Bakiye;
                fixedParameter.CariTelefon = Customer == null ? "" : Customer.Telefon;
                fixedParameter.CariUnvan = Customer == null ? "" : Customer.Unvan;
                fixedParameter.CariVergiDaire = Customer == null ? "" : Customer.VergiDairesi;
                fixedParameter.CariVergiNumarasi = Customer == null ? "" : Customer.VNo;
                fixedParameter.CariIl = Customer == null ? "" : Customer.Il;
                fixedParameter.CariIlce = Customer == null ? "" : Customer.Ilce;
                fixedParameter.CariDovizCinsi = Customer == null ? "" : Customer.ParaBirimi;
                fixedParameter.CariAlan1 = Customer == null ? "" : Customer.Alan1;
                fixedParameter.CariAlan2 = Customer == null ? "" : Customer.Alan2;
                fixedParameter.CariYetkili = Customer == null ? "" : Customer.Yetkili;

                // All product groups and units are read once, so the per-line printer and unit
                // lookups below run in memory.
                var groupList = Dao.Query<TBL_URUN_GRUP>().ToList();
                var birimList = Dao.Query<TBL_URUN_BIRIM>().ToList();

                // Kitchen tickets are built only when at least one product group has a printer
                // assigned.
                if (groupList.Where(x => x.Yazici_Id != null).Count() > 0)
                {
                    // Every line goes through bucketing, including zero-price lines, so a bucket
                    // can exist whose lines were all skipped below.
                    foreach (var hareket in urunler)
                    {
                        // The tax-inclusive original price is used only to decide whether the line
                        // reaches the kitchen.
                        var productTotal = hareket.Orj_Fiyat_VergiDahil;
                        // FirstOrDefault yields group id 0 when the product row is not found.
                        var GroupId = Dao.Select<TBL_URUN, int>(a => a.Grup_Id, a => a.Id == hareket.Urun_Id).FirstOrDefault();
                        var productName = Dao.Select<TBL_URUN, string>(a => a.UrunAdi, a => a.Id == hareket.Urun_Id).FirstOrDefault();
                        // Groups without a printer get PrinterId 0. They are skipped when grouping
                        // by printer, and resolve to a null printer when grouping by group.
                        var PrinterId = groupList.Where(x => x.Id == GroupId).Select(x => x.Yazici_Id).FirstOrDefault().GetValueOrDefault();

                        // Lines are bucketed either per printer or per product group, depending on
                        // the setting. A bucket is created on first use and then looked up again.
                        var Gruplandirma = AppServices.ParametreService.KitchenWriterGroupByPrinter ? GruplararasiYazdirma.Where(x => x.PrinterId == PrinterId).FirstOrDefault() : GruplararasiYazdirma.Where(x => x.GroupId == GroupId).FirstOrDefault();
                        if (Gruplandirma is null)
                        {
                            GruplararasiYazdirma.Add(new QKitchen
                            {
                                GroupId = GroupId,
                                PrinterId = PrinterId,
                                ticketItems = new List<QProductParameter>()
                            });

                            // The second lookup uses the same key as the first, so it finds the
                            // bucket that was just added.
                            Gruplandirma = AppServices.ParametreService.KitchenWriterGroupByPrinter ? GruplararasiYazdirma.Where(x => x.PrinterId == PrinterId).FirstOrDefault() : GruplararasiYazdirma.Where(x => x.GroupId == GroupId).FirstOrDefault();
                        }

                        // Lines with a zero price are not sent to the kitchen.
                        if (productTotal != 0)
                        {
                            // The kitchen line carries stock code, quantity, VAT rate, tax-free
                            // price, unit and product name, with an empty barcode and zero VAT and
                            // discount amounts. UrunFiyat comes from URUNLER.GetProductTaxClear
                            // applied to the tax-inclusive price and VAT rate. The unit name is
                            // null when the line's unit id is not in birimList.
                            Gruplandirma.ticketItems.Add(new QProductParameter()
                            {
                                UrunStokKod = hareket.StokKodu,
                                UrunMiktar = hareket.Evrak_Miktar,
                                UrunKdvTutar = 0,
                                UrunKdvOran = (double)hareket.Kdv_Oran,
                                UrunIskontoTutar = 0,
                                UrunFiyat = Welroria.Business.Data.URUNLER.GetProductTaxClear(hareket.Orj_Fiyat_VergiDahil, hareket.Kdv_Oran),
                                UrunBirim = birimList.Where(a => a.Id == hareket.Evrak_Birim_Id).Select(a => a.BirimAdi).FirstOrDefault(),
                                UrunBarkod = "",
                                UrunAdi = productName
                            });

                            // Index of the item just appended, used to tag it as cancelled.
                            var ticketItemsID = Gruplandirma.ticketItems.Count() - 1;

                            // Negative quantities are cancellations and are marked IPTAL on the
                            // ticket.
                            if (hareket.Evrak_Miktar < 0)
                            {
                                // UrunAciklama is not set in the initializer above, and string
                                // concatenation treats a null value as empty.
                                Gruplandirma.ticketItems[ticketItemsID].UrunAciklama += "IPTAL";
                            }
                        }
                    }
                }
                // Declared once and reassigned per printer or per group; in printer mode the
                // template swap below acts only on the entity loaded for the current printer.
                TBL_YAZICI printer = null;
                if (AppServices.ParametreService.KitchenWriterGroupByPrinter == true)
                {
                    // Distinct printer ids above zero. The bucket of groups without a printer,
                    // which has id 0, gets no ticket in this mode.
                    foreach (int yaziciId in GruplararasiYazdirma.Where(r => r.PrinterId > 0).Select(x => x.PrinterId).Distinct())
                    {
                        // Buckets are keyed by printer in this mode, so there is at most one per
                        // id and FirstOrDefault returns it.
                        var ticketItems = GruplararasiYazdirma.Where(x => x.PrinterId == yaziciId).Select(x => x.ticketItems).FirstOrDefault();
                        // The printer is loaded fresh with its active template for each id; when
                        // it is missing, that bucket is skipped.
                        printer = Dao.Query<TBL_YAZICI>(x => x.Id == yaziciId, x => x.Aktif_Sablon).FirstOrDefault();
                        if (printer is null) continue;
                        // The queue number comes from the document's Aciklama8 text through
                        // Translate.ToInt, not from the restaurant counter that PrintTicket and
                        // PrintTicketDocument use.
                        var siraNo = Evrak.Aciklama8;
                        fixedParameter.FisSira_No = Translate.ToInt(siraNo);
                        // Zero-quantity lines are dropped, and a printer with nothing left prints
                        // nothing.
                        ticketItems = ticketItems.Where(x => x.UrunMiktar != 0).ToList();
                        // Printing needs both a printer service and at least one line left after
                        // the filter.
                        if (AppServices.PrinterService != null && ticketItems.Count > 0)
                        {
                            // Kitchen tickets carry no payments, so an empty payment list is
                            // passed.
                            AppServices.PrinterService.DoPrint(printer, fixedParameter, ticketItems, new List<QPaymentParameter>());
                            // The other-orders copy is printed only when a template name is
                            // configured.
                            if (AppServices.ParametreService.RestoranMutfakDigerSiparislerSablonAdi != "" && AppServices.ParametreService.RestoranMutfakDigerSiparislerSablonAdi != null)
                            {
                                var ticketItemsOthers = new List<QProductParameter>();
                                // The "other orders" copy contains only the first bucket belonging
                                // to a different printer, not all of them.
                                var otherTicketItems = GruplararasiYazdirma.Where(x => x.PrinterId != yaziciId).Select(x => x.ticketItems).FirstOrDefault();
                                if (otherTicketItems != null && ticketItems != otherTicketItems)
                                    ticketItemsOthers.AddRange(otherTicketItems);

                                // The other-orders template is swapped onto the printer entity
                                // that was just loaded, so the kitchen ticket above must print
                                // first.
                                printer.Aktif_Sablon = Dao.Query<TBL_YAZICI_SABLON>(r => r.Ad == AppServices.ParametreService.RestoranMutfakDigerSiparislerSablonAdi).FirstOrDefault();
                                // When no template has the configured name, the printer's template
                                // is now null and no other-orders copy is printed.
                                if (printer.Aktif_Sablon != null)
                                {
                                    // The id is kept in step with the navigation property on the
                                    // in-memory entity.
                                    printer.Aktif_Sablon_Id = printer.Aktif_Sablon.Id;
                                    // The copy shares the header object, so it shows the same
                                    // queue number and customer data as the kitchen ticket.
                                    AppServices.PrinterService.DoPrint(printer, fixedParameter, ticketItemsOthers, new List<QPaymentParameter>());
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Group mode prints one ticket per bucket, in the order the buckets were
                    // created, which follows the line order of the document.
                    foreach (var item in GruplararasiYazdirma)
                    {
                        var ticketItems = item.ticketItems;
                        // The group is read through the cache with its printer and the printer's
                        // template. A group without a printer gives a null printer, and its bucket
                        // is skipped.
                        printer = Dao.SingleWithCache<TBL_URUN_GRUP>(x => x.Id == item.GroupId, x => x.Yazici, x => x.Yazici.Aktif_Sablon).Yazici;
                        if (printer != null)
                        {
                            ticketItems = ticketItems.Where(x => x.UrunMiktar != 0).ToList();
                            var siraNo = Evrak.Aciklama8;
                            fixedParameter.FisSira_No = Translate.ToInt(siraNo);
                            // Unlike printer mode, there is no check for lines left after the
                            // zero-quantity filter, so DoPrint can receive an empty list.
                            if (AppServices.PrinterService != null)
                            {
                                AppServices.PrinterService.DoPrint(printer, fixedParameter, ticketItems, new List<QPaymentParameter>());
                                if (AppServices.ParametreService.RestoranMutfakDigerSiparislerSablonAdi != "" && AppServices.ParametreService.RestoranMutfakDigerSiparislerSablonAdi != null)
                                {
                                    var ticketItemsOthers = new List<QProductParameter>();
                                    // In group mode, the other-orders copy gathers lines from
                                    // every other group, including zero-quantity lines that were
                                    // not filtered out.
                                    foreach (var diger in GruplararasiYazdirma)
                                    {
                                        // Buckets are compared by reference, so only the current
                                        // bucket is left out.
                                        if (diger != item)
                                        {
                                            ticketItemsOthers.AddRange(diger.ticketItems);
                                        }
                                    }
                                    // The template replacement changes the cached group printer's
                                    // template. Later groups sharing the same printer may
                                    // therefore print their own ticket with the other-orders
                                    // template.
                                    printer.Aktif_Sablon = Dao.Query<TBL_YAZICI_SABLON>(r => r.Ad == AppServices.ParametreService.RestoranMutfakDigerSiparislerSablonAdi).FirstOrDefault();
                                    if (printer.Aktif_Sablon != null)
                                    {
                                        printer.Aktif_Sablon_Id = printer.Aktif_Sablon.Id;
                                        // The copy for the other groups goes to the same printer
                                        // that has just printed this group's ticket.
                                        AppServices.PrinterService.DoPrint(printer, fixedParameter, ticketItemsOthers, new List<QPaymentParameter>());
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Prints prepared ticket data on the printer whose description matches PrinterName. It
        /// does nothing when no printer service is set or the printer is not found.
        /// </summary>
        public static void PrintTicket(QFixedParameter fixedParameter, List<QProductParameter> productParameter, string PrinterName)
        {
            // Returns before touching the queue counter when there is no printer service.
            if (AppServices.PrinterService == null) return;
            // The printer is matched by its description; with duplicate descriptions the first row
            // returned is used.
            var Printer = Dao.Query<TBL_YAZICI>(x => x.Aciklama == PrinterName, x => x.Aktif_Sablon).FirstOrDefault();

            if (Printer == null) return;

            var CopyCount = 0;

            // Only the printer named in RestoranFisSiraYaziciAdi advances the shared counter.
            if (AppServices.ParametreService.RestoranFisSiraYaziciAdi == Printer.Aciklama)
            {
                var fisSiraTarih = DateTime.Now;
                // When the stored date cannot be parsed, TryParse sets fisSiraTarih to
                // DateTime.MinValue and returns false. No reset then happens, and the counter
                // keeps rising.
                if (DateTime.TryParse(AppServices.ParametreService.RestoranFisSiraTarih, out fisSiraTarih))
                {
                    // Same daily reset as in PrintTicketDocument; only the day of the month is
                    // compared.
                    if (fisSiraTarih.Day != DateTime.Now.Day)
                    {
                        AppServices.ParametreService.RestoranFisSira = 0;
                    }
                }
                // The counter is increased and assigned back before printing starts, so the number
                // is used up even if printing fails.
                AppServices.ParametreService.RestoranFisSira = AppServices.ParametreService.RestoranFisSira + 1;
                // The ticket sequence number is stored as FisSira_No; printers other than the
                // queue printer get 0.
                CopyCount += AppServices.ParametreService.RestoranFisSira;
                // The stored date uses the current culture's format, which is the same one
                // TryParse reads on the next call.
                AppServices.ParametreService.RestoranFisSiraTarih = DateTime.Now.ToString();
            }

            // The queue number, or 0, goes into the header before any copy is printed.
            fixedParameter.FisSira_No = CopyCount;

            // Printers without an invoice design print one copy.
            var faturaNushaSayisi = 1;

            if (Printer.Fatura_Dizayn == true)
            {
                // A configured copy count of zero or less means the loop below prints nothing.
                faturaNushaSayisi = AppServices.ParametreService.FaturaNushaSayisi;

            }

            // Invoice-design printers print the configured invoice copy count; other printers
            // print once.
            for (int i = 0; i < faturaNushaSayisi; i++)
            {
                // Each copy is a separate DoPrint call with the same parameters and no payments.
                AppServices.PrinterService.DoPrint(Printer, fixedParameter, productParameter, new List<QPaymentParameter>());
            }
        }

        /// <summary>
        /// Shortcut that prints one stored document. A null printer name lets PrintTicketDocument
        /// use the configured sales printer or ask the user.
        /// </summary>
        public static RPrinterServicePrint PrintTicket(int Evrak_Id, string PrinterName = null)
        {
            return PrintTicketDocument(new QPrintTicketDocument() { PrinterName = PrinterName, Evrak_Id = Evrak_Id });
        }

        /// <summary>
        /// Lists the names of invoice printers suited to the document type and allowed on this
        /// terminal.
        /// </summary>
        public static RPrinterList PrinterList(QPrinterList printerList)
        {
            // HataMesaj starts null. If anything below throws, the exception is logged and this
            // result is returned with Yazicilar not assigned.
            var result = new RPrinterList() { HataMesaj = null };
            try
            {
                // Only invoice printers not bound to a form are offered.
                var Yazicilar = Dao.Query<TBL_YAZICI>().Where(x => x.Fatura_Yazicisi == true && x.FormAdi == null).ToList();
                // The document id and the multi-document ids decide below whether filtering by
                // document type applies.
                var evrakId = printerList.Evrak_Id;
                var cokluEvrakId = printerList.Coklu_Evrak_Id;
                // Type filtering applies only when at least one invoice printer lists document
                // types.
                if (Yazicilar.Where(a => a.GosterilecekEvrakTurleri != null && a.GosterilecekEvrakTurleri.Length > 0).Count() > 0)
                {
                    // A type is needed, either passed in or read from the stored document.
                    if ((printerList.Evrak_Tipi != null && printerList.Evrak_Tipi.HasValue) || evrakId > 0)
                    {
                        // Type filtering is skipped for multi-document prints, so all invoice
                        // printers remain.
                        if (cokluEvrakId == null || cokluEvrakId.Count == 0)
                        {
                            string Evrak_Tipi = null;
                            // An explicitly passed type wins over the stored one. For an unknown
                            // document id the Select yields 0, and the printers are filtered for
                            // type "0".
                            if (printerList.Evrak_Tipi != null && printerList.Evrak_Tipi.HasValue)
                                Evrak_Tipi = printerList.Evrak_Tipi.Value.ToString();
                            else
                                Evrak_Tipi = Dao.Select<TBL_EVRAK, int>(a => a.Evrak_Tipi, a => a.Id == evrakId).FirstOrDefault().ToString();
                            // A printer that lists document types is shown only when the type
                            // appears in its comma-separated list; printers with no list are
                            // always shown. Matching is by substring, so type "1" also matches an
                            // entry "11,".
                            Yazicilar = Yazicilar.Where(a => a.GosterilecekEvrakTurleri == null || a.GosterilecekEvrakTurleri.Length == 0
                                 || (a.GosterilecekEvrakTurleri != null && (a.GosterilecekEvrakTurleri.Contains(Evrak_Tipi + ",") || a.GosterilecekEvrakTurleri.Contains("," + Evrak_Tipi) || a.GosterilecekEvrakTurleri == Evrak_Tipi))).ToList();
                        }
                    }
                }
                // Printers are identified by their description from here on; PrintTicketDocument
                // looks the chosen one up again by that text.
                var Printers = Yazicilar.Select(x => x.Aciklama).ToList();
                // The active printer names come from the local terminal settings, not from the
                // database.
                var aktifYaziciAdlari = Welroria.Infrastructure.LocalSettings.Terminal.TerminalAktifYazicilar;
                if (aktifYaziciAdlari != null && aktifYaziciAdlari.Length > 0)
                {
                    // A non-empty terminal list, separated by "|", limits the printers to those
                    // named on this terminal.
                    var aktifYazicilarAr = aktifYaziciAdlari.Split('|')
                        .Where(a => a.Length > 0).ToList();
                    // Empty entries are removed first, so "A||B|" gives A and B, and a value made
                    // only of separators leaves the list unfiltered.
                    if (aktifYazicilarAr.Count > 0)
                    {
                        // Matching is exact and case-sensitive on the description.
                        Printers = Printers.Where(a => aktifYazicilarAr.Contains(a)).ToList();
                    }
                }
                result.Yazicilar = Printers;
            }
            catch (Exception ex)
            {
                // Errors are not rethrown; callers see them only through the returned result.
                Welroria.Infrastructure.ExceptionReporter.Logger.Log(ex);
            }
            return result;
        }

        /// <summary>
        /// Prints one or more documents with full customer, payment, tax, currency and cargo data.
        /// It returns null as soon as a document is missing, a check fails or no printer is chosen.
        /// </summary>
        public static RPrinterServicePrint PrintTicketDocument(QPrintTicketDocument printTicket)
        {
            // Stays null unless a document goes through the printer service loop. The report path
            // leaves it as it was, and every early exit returns null.
            RPrinterServicePrint result = null;
            var PrinterName = printTicket.PrinterName;
            var Evrak_Id = printTicket.Evrak_Id;
            var Coklu_Evrak_Id = printTicket.Coklu_Evrak_Id;
            // A missing list is replaced so that the single-id merge below can add to it.
            if (Coklu_Evrak_Id == null)
                Coklu_Evrak_Id = new List<int>();
            TBL_YAZICI Printer = null;
            // A printer passed in by the caller is used as given and skips both the sales printer
            // and the name lookup.
            if (printTicket.PrinterInfo != null)
            {
                Printer = printTicket.PrinterInfo;
            }
            // The configured sales printer overrides any printer name passed in. The name only
            // matters when no sales printer is set.
            if (printTicket.PrinterInfo == null && AppServices.ParametreService.SalesPrinterName != null &&
               AppServices.ParametreService.SalesPrinterName.Length > 0)
            {
                // FirstOrDefault yields null when no printer has that description, and the code
                // then falls through to the name or the dialog.
                Printer = Dao.Query<TBL_YAZICI>(x => x.Aciklama == AppServices.ParametreService.SalesPrinterName, x => x.Aktif_Sablon).FirstOrDefault();
            }
            if (Printer == null)
            {
                // Without a name, the user picks from the printers that PrinterList offers for
                // this document.
                if (PrinterName == null)
                {
                    var printerListResult = PrinterList(new QPrinterList() { Evrak_Id = printTicket.Evrak_Id, Coklu_Evrak_Id = printTicket.Coklu_Evrak_Id });
                    // If the list call does not report success, Printer stays null and the method
                    // returns null below.
                    if (printerListResult.Basarili)
                    {
                        var yaziciAdlari = printerListResult.Yazicilar;
                        // No matching printer means nothing to print. Cancelling the dialog leaves
                        // Printer null and returns null below.
                        if (yaziciAdlari.Count == 0) return null;
                        // Shows a modal list of printer names; only an OK result leads to a
                        // printer lookup.
                        var optionsList = new DynamicOptionsList(yaziciAdlari);
                        if (optionsList.ShowDialog() == DialogResult.OK)
                        {
                            var selectedPrinterName = optionsList.SelectedCardName;
                            // The chosen name is looked up through the cache together with its
                            // active template.
                            Printer = Dao.SingleWithCache<TBL_YAZICI>(x => x.Aciklama == selectedPrinterName, x => x.Aktif_Sablon);
                            // A chosen name that no longer resolves ends the call with null.
                            if (Printer == null) return null;
                        }
                    }
                }
                else
                {
                    // A given name is resolved through the cache; an unknown name leaves Printer
                    // null.
                    Printer = Dao.SingleWithCache<TBL_YAZICI>(x => x.Aciklama == PrinterName, x => x.Aktif_Sablon);
                }
            }
            // From here on Printer is set, and every document of the batch prints with this same
            // entity.
            if (Printer == null) return null;
            // Salespersons, responsibility centres, currencies, warehouses and product groups are
            // loaded once for the whole batch and used for in-memory lookups per line.
            var Plasiyerler = Dao.Query<TBL_PLASIYER>().ToList();
            var SorumlulukMerkezleri = Dao.Query<TBL_SORUMLULUK_MERKEZI>().ToList();
            var ParaBirimleri = Dao.Query<TBL_PARA_BIRIMI>(a => a.Id > 0).ToList();
            var Depolar = Dao.Query<TBL_DEPO>(a => a.Id > 0).ToList();
            var GrupListe = Dao.Query<TBL_URUN_GRUP>(a => a.Id > 0).ToList();

            // The single id is merged into the list, and duplicates are removed, so a document
            // printed through both paths prints once.
            if (Evrak_Id > 0 && Coklu_Evrak_Id.Where(a => a == Evrak_Id).Count() == 0)
            {
                Coklu_Evrak_Id.Add(Evrak_Id);
            }
            Coklu_Evrak_Id = Coklu_Evrak_Id.Distinct().ToList();

            foreach (var coklu_Evrak_Id in Coklu_Evrak_Id)
            {
                // Evrak_Id is reused as the current id, and the reload after e-invoice creation
                // queries by it.
                Evrak_Id = coklu_Evrak_Id;
                // The document is loaded with its customer, source and target warehouses, creating
                // and updating users and currency, all of which the header below reads.
                var Evrak = Dao.Query<TBL_EVRAK>(x => x.Id == Evrak_Id, x => x.Cari, x => x.Kaynak_Depo, x => x.Hedef_Depo, x => x.Kayit_Kullanici, x => x.Guncelleyen_Kullanici, x => x.Evrak_Doviz).FirstOrDefault();
                // One missing document aborts the batch and returns null even if earlier documents
                // already printed.
                if (Evrak == null) return null;
                // Lines come with product, units, serial movements and taxes, which the line
                // building below reads.
                var urunler = Dao.Query<TBL_URUN_HAREKET>(x => x.Evrak_Id == Evrak.Id, x => x.Urun, x => x.Urun.Birim, x => x.Evrak_Birim, x => x.Ana_Birim, x => x.Seri_Hareket, x => x.Urun_Vergiler).ToList();
                if (urunler == null) return null;
                // Account movements are loaded with their cash register, instalment and customer
                // for the payment detail.
                var hareketler = Dao.Query<TBL_CARI_HESAP_HAREKET>(x => x.Evrak_Id == Evrak.Id, x => x.Kasa, x => x.Taksit, x => x.Cari).ToList();

                //Cari Bilgileri Alıyoruz
                VIEW_CARI Customer = null;
                VIEW_CARI kargoCustomer = null;

                // The copy count starts at one. Later rules for invoice designs, for e-invoice or
                // receipt printers and for the collection printer replace it in that order, and
                // the last rule that applies wins.
                var CopyCount = 1;
                if (Evrak.Cari != null)
                {
                    // Unlike PrintGroup, no user filter is passed, and the due date is the current
                    // time.
                    var islem = CARILER.Getir(new QCustomerRead
                    {
                        CariKod = Evrak.Cari.CariKod,
                        VadeTarih = DateTime.Now
                    });
                    // When the read fails, Customer stays null and warehouse data fills the
                    // customer fields later.
                    if (islem.Successful)
                    {
                        Customer = islem.Source.FirstOrDefault();
                    }
                }
                // A separate delivery customer is read through DCARILER with an explicit list of
                // display columns.
                if (Evrak.Teslimat_Cari_Id != null)
                {
                    // The delivery customer's code is resolved from its id first.
                    var cariKod = Dao.Select<TBL_CARI, string>(a => a.CariKod, a => a.Id == Evrak.Teslimat_Cari_Id).FirstOrDefault();
                    var islem = DCARILER.Getir(new QCustomerRead
                    {
                        CariKod = cariKod,
                        ViewColumnsName = new List<string>
                        {
                            Resources.Ekran_MusteriArama_Sepet_CariKod,
                            Resources.Ekran_MusteriArama_Sepet_Telefon,
                            Resources.Ekran_MusteriArama_Sepet_Adres,
                            Resources.Ekran_MusteriArama_Sepet_Unvan,
                            Resources.Ekran_MusteriArama_Sepet_VergiDairesi,
                            Resources.Ekran_MusteriArama_Sepet_VNo,
                            Resources.Ekran_MusteriArama_Sepet_Il,
                            Resources.Ekran_MusteriArama_Sepet_Ilce,
                            Resources.Ekran_MusteriArama_Sepet_ParaBirimi,
                            Resources.Ekran_MusteriArama_Sepet_Alan1,
                            Resources.Ekran_MusteriArama_Sepet_Alan2,
                            Resources.Ekran_MusteriArama_Sepet_FaturaDoviz
                        }
                    });
                    // A failed read leaves kargoCustomer null, so the delivery fields fall back to
                    // the target warehouse.
                    if (islem.Successful)
                    {
                        kargoCustomer = islem.Source.FirstOrDefault();
                    }
                }
                else
                {
                    // Without a delivery customer, the delivery fields repeat the billing
                    // customer.
                    kargoCustomer = Customer;
                }
                // With e-invoicing configured, an invoice-design printer accepts only customers
                // whose invoice type equals CariFaturaTipi.Temp[0].
                if (Printer != null && Customer != null && Printer.Fatura_Dizayn == true
                    && AppServices.ParametreService.EFaturaKullaniciAdi.Length > 0
                    && Customer.FaturaTipi != CariFaturaTipi.Temp[0])
                {
                    // The user is told why, and the whole batch stops with null.
                    WelroriaMessage.PopUpMessage(
                        "Bu yazıcıdan sadece A4 fatura tipi olan carilere işlem yapılabilir.");
                    return null;
                }
                // The printer service is checked per document, after the customer checks. Its
                // absence also stops the report-module path further down.
                if (AppServices.PrinterService == null) return null;


                //Fatura Yazıcılarında Bu Seçenek Aktif İse Sisteme Kayıtlı olan paraBirimi para birimi ile ticari işlemlerle ilgli yazdırma yapılacak.
                //Tüm Sistem Doviz Cinsi Belirlenmese bile bu parametre aktif edildiyse faturalarda Ana Para Birim Yazdırılacak
                if (AppServices.ParametreService.FaturalarAnaParaBirimiIleGonderilsin && Printer != null
                    && Printer.Aktif_Sablon != null
                    && Printer.Aktif_Sablon.Ad.StartsWith("e-")
                    && urunler.Count > 0)
                {
                    // The main currency's symbol is written onto the printer entity. It therefore
                    // stays set for later documents in the batch and feeds the currency conversion
                    // below.
                    var maini = Business.Data.PARA_BIRIMI.GetMainCurrency;
                    Printer.Yazici_Doviz_Cinsi = maini.Para_Birim_Sembol;
                }

                // An empty printer currency leaves YaziciDoviz null, which skips the conversion
                // into the printer currency further down.
                var YaziciDovizCinsi = Printer.Yazici_Doviz_Cinsi;
                TBL_PARA_BIRIMI YaziciDoviz = null;
                if (YaziciDovizCinsi != null && YaziciDovizCinsi.Length > 0)
                {
                    // An unknown printer currency stops the whole batch; a printer rate is needed
                    // for the division further down.
                    if (Dao.Count<TBL_PARA_BIRIMI>(a => a.ParaBirimSembol == YaziciDovizCinsi) <= 0)
                    {
                        // The popup names the unknown currency symbol before the batch stops.
                        WelroriaMessage.PopUpMessage(YaziciDovizCinsi + " döviz cinsi tespit edilemedi.");
                        return null;
                    }
                    YaziciDoviz = Dao.Query<TBL_PARA_BIRIMI>(a => a.ParaBirimSembol == YaziciDovizCinsi).FirstOrDefault();

                    //Eğer bir evrakın dövizi ile yazılıyorsa yukarıda bulduğumuz Döviz cinsini o evrağın Dovizindeki evrak bulunup onun kuru kullanılmalıdır.
                    if (YaziciDoviz != null)
                    {
                        // The printer currency takes the rate of the first line in that currency,
                        // so the printout uses the document's own rate. When no line is in that
                        // currency, the stored rate is kept. The rate is written onto the queried
                        // currency entity.
                        var lineRate = urunler.Where(r => r.Doviz_Cinsi_Id == YaziciDoviz.Id).Select(a => a.Kur).FirstOrDefault();
                        // A zero or negative line rate does not replace the stored rate.
                        if (lineRate > 0)
                            YaziciDoviz.Kur = lineRate;
                    }
                }

                if (Printer.Fatura_Dizayn == true)
                {
                    // Invoice designs print the configured invoice copy count.
                    CopyCount = AppServices.ParametreService.FaturaNushaSayisi;
                    // With mandatory checking enabled, a document without a check date stops the
                    // batch.
                    if (AppServices.ParametreService.FaturaYazdirmaEvrakKontroluZorunlu)
                    {
                        if (!Evrak.Kontrol_Tarih.HasValue)
                        {
                            WelroriaMessage.PopUpMessage("Bu yazıcıdan evrak kontrolü yapılmış evraklar yazdırılabilir.");
                            return null;
                        }
                    }
                }

                //e Fatura

                if (AppServices.ParametreService.YazdirildigindaeFaturaGonderilecekYaziciAdi != null && AppServices.ParametreService.YazdirildigindaeFaturaGonderilecekYaziciAdi.Length > 0
                    && AppServices.ParametreService.YazdirildigindaeFaturaGonderilecekYaziciAdi.Split(',').Where(a => a != null && a == Printer.Aciklama).Count() > 0
                    || (AppServices.ParametreService.YazdirildigindaAdisyonGonderilecekYaziciAdi != null && AppServices.ParametreService.YazdirildigindaAdisyonGonderilecekYaziciAdi.Length > 0
                    && AppServices.ParametreService.YazdirildigindaAdisyonGonderilecekYaziciAdi.Split(',').Where(a => a != null && a == Printer.Aciklama).Count() > 0))
                {
                    // On e-invoice or receipt printers, the copy count becomes the configured
                    // receipt count with a minimum of 1, overriding the invoice copy count set
                    // above.
                    CopyCount = AppServices.ParametreService.EFaturaMakbuzSayisi;
                    if (CopyCount < 1) CopyCount = 1;

                    // An e-invoice is created only for a document that has none yet. An existing
                    // EFatura_Guid skips straight to the fallback customer below.
                    if (Evrak.EFatura_Guid == null)
                    {
                        // An e-invoice is created only when the document was not printed from the
                        // cash register, or already has an invoice number.
                        if (Evrak.Yazdir != 1 || Translate.NullToString(Evrak.Fatura_No).Length > 0)
                        {
                            // Without the e-invoice add-on, the batch stops with a message.
                            if (AddonService.EInvoiceOperationModule != null)
                            {
                                var operation = AddonService.EInvoiceOperationModule;
                                // The Adisyon flag is true when this printer is in the receipt
                                // list, and no preview is requested.
                                var eInvoiceResult = operation.CreateEInvoice(new QEInvoiceOperationQuery()
                                {
                                    Adisyon = AppServices.ParametreService.YazdirildigindaAdisyonGonderilecekYaziciAdi.Split(',').Where(a => a != null && a == Printer.Aciklama).Count() > 0,
                                    Preview = false,
                                    DocumentId = Evrak.Id
                                });
                                // A failed creation shows the add-on's error text and stops the
                                // batch.
                                if (!eInvoiceResult.Successful)
                                {
                                    WelroriaMessage.PopUpMessage("e-Fatura'da hata oluştu çıktı alınamıyor." + eInvoiceResult.ErrorMessage);
                                    return null;
                                }
                                //Evrak Nesnesi Tekrar Alınıyor
                                Evrak = Dao.Query<TBL_EVRAK>(x => x.Id == Evrak_Id, x => x.Cari, x => x.Kaynak_Depo, x => x.Hedef_Depo, x => x.Kayit_Kullanici, x => x.Guncelleyen_Kullanici, x => x.Evrak_Doviz).FirstOrDefault();
                            }
                            else
                            {
                                WelroriaMessage.PopUpMessage("e-Fatura modülü yüklü değil.");
                                return null;
                            }
                        }
                        else
                        {
                            // A document with Yazdir 1 and no invoice number stops the batch here.
                            WelroriaMessage.PopUpMessage("Yazarkasadan yazdırılan evrak e-Fatura gönderilemez.");
                            return null;
                        }
                    }

                    // Documents without a customer take the configured fallback customer, so the
                    // header is not empty. This happens only on e-invoice and receipt printers.
                    if (Customer == null && Translate.NullToString(AppServices.ParametreService.eFaturaCarisizIslemdeKullanilacakCariKodu).Length > 0)
                    {
                        // The fallback customer is read with the current time as due date, like
                        // the document's own customer.
                        var islem = CARILER.Getir(new QCustomerRead
                        {
                            CariKod = AppServices.ParametreService.eFaturaCarisizIslemdeKullanilacakCariKodu,
                            VadeTarih = DateTime.Now
                        });
                        if (islem.Successful)
                        {
                            Customer = islem.Source.FirstOrDefault();
                        }
                    }
                }

                // Filled below with one item per document line in Id order, then possibly merged.
                var ticketItems = new List<QProductParameter>();
                if (AppServices.ParametreService.UrunSatisOnayOtomatikYazdirilacakYaziciAdi != null &&
                    AppServices.ParametreService.UrunSatisOnayOtomatikYazdirilacakYaziciAdi.Length > 0
                    && AppServices.ParametreService.UrunSatisOnayOtomatikYazdirilacakYaziciAdi == Printer.Aciklama)
                {
                    // On the automatic sales-approval printer, only lines with a product Alan4
                    // value and a line description are printed.
                    urunler = urunler.Where(r => r.Urun.Alan4 != null && r.Urun.Alan4.Length > 0 &&
                    r.Satir_Aciklama != null && r.Satir_Aciklama.Length > 0).ToList();
                }

                //eFaturada Evrak Olcu Birimi Eurodll vs. kabul edilmiyor bu yüzden evrak olcu birimine fiyatlar ayarlanmalı
                var eFaturaEvrakOlcuBirimiGonderilecek = AppServices.ParametreService.EFaturaEvrakOlcuBirimiGonderilecek;
                // Id order keeps the printout's line order stable.
                foreach (var uh in urunler.OrderBy(r => r.Id))
                {
                    // Serial numbers of this line, each followed by a newline.
                    var SeriList = "";
                    if (eFaturaEvrakOlcuBirimiGonderilecek)
                    {
                        // Rescales prices from the main unit to the document unit so e-invoices
                        // carry the document's unit. Example: Orj_Fiyat 10 per piece, Ana_Miktar
                        // 12, Evrak_Miktar 1 (a box) gives 10 * 12 / 1 = 120 per box. Evrak_Miktar
                        // of zero gives a division by zero on doubles, which yields infinity or
                        // NaN, not an exception.
                        uh.Orj_Fiyat = uh.Orj_Fiyat * uh.Ana_Miktar / uh.Evrak_Miktar;
                        // Must run before Ana_Miktar is overwritten two lines below; reordering
                        // would make the ratio 1 and leave prices unchanged.
                        uh.Orj_Fiyat_VergiDahil = uh.Orj_Fiyat_VergiDahil * uh.Ana_Miktar / uh.Evrak_Miktar;
                        // The main unit is switched to the document unit, so UrunBirim and
                        // UrunMiktar below show the document unit and quantity.
                        uh.Ana_Birim_Id = uh.Evrak_Birim_Id;
                        // From here on, Ana_Miktar equals Evrak_Miktar, so every later quantity
                        // and total on this line uses the document unit.
                        uh.Ana_Miktar = uh.Evrak_Miktar;
                        uh.Ana_Birim = uh.Evrak_Birim;

                    }


                    // One query runs per serial movement, and a serial row that cannot be found
                    // adds an empty line.
                    if (uh.Seri_Hareket != null)
                    {
                        foreach (var sh in uh.Seri_Hareket)
                        {
                            var snumber = Dao.Query<TBL_URUN_SERI>(x => x.Id == sh.Seri_Id)
                                .Select(x => x.SeriNo)
                                .FirstOrDefault();
                            SeriList += (snumber ?? "") + Environment.NewLine;
                        }
                    }

                    var LotNumber = "";

                    // Lot numbers are looked up only for lot-tracked products.
                    if (uh.Urun.LotTakip == true)
                    {
                        // The lot comes from the first summary row tied to this line.
                        var lotidTemp = Dao.Select<TBL_URUN_HAREKET_OZET, int?>(r => r.LotParti_Id
                          , r => r.Urun_Hareket_Id == uh.Id).FirstOrDefault();

                        // Only a positive lot id is followed up.
                        if (lotidTemp != null && lotidTemp > 0)
                        {
                            var lotid = Translate.ToInt(lotidTemp);
                            // The lot must also belong to this product; otherwise LotNumber
                            // becomes null.
                            LotNumber = Dao.Select<TBL_URUN_LOTPARTI, string>(r => r.LotNumarasi
                               , r => r.Id == lotid && r.Urun_Id == uh.Urun_Id)
                                .FirstOrDefault();
                        }
                    }

                    // The base for the discount rate follows how the discount was stored, either
                    // on the tax-inclusive or on the net price. Example: a discount of 5 on a
                    // price of 25 and quantity 2 gives 5 / (25 * 2) * 100 = 10 percent.
                    var discountNote = uh.IskontoKDVDahil ? uh.Orj_Fiyat_VergiDahil : uh.Orj_Fiyat;

                    var RafNo = uh.Urun.RafNo;
                    // Main-currency prices are the line prices times Kur. Purchase documents show
                    // cost instead of sale price in UrunFiyat and UrunTutar. UrunIskontoTutar is
                    // tax-inclusive and UrunIskontoTutarVergilerHaric is net: a net discount of 10
                    // at 18 percent gives 11.8, and a tax-inclusive 11.8 gives 10.
                    // UrunVergiliIndirimliFiyat subtracts the per-unit discount from the
                    // tax-inclusive price. The miscellaneous stock code takes the line description
                    // as its name, and the withholding code and amount come from the first tax row
                    // with a code.
                    var Urun = new QProductParameter
                    {
                        UrunFiyatAnaParaBirimi = uh.Orj_Fiyat * uh.Kur,
                        UrunVergiliFiyatAnaParaBirimi = uh.Orj_Fiyat_VergiDahil * uh.Kur,
                        UrunKur = uh.Kur,
                        UrunAciklama = uh.Satir_Aciklama,
                        UrunSorumlulukMerkezi = uh.SorumlulukMerkezi_Id != null ? SorumlulukMerkezleri.Where(r => r.Id == uh.SorumlulukMerkezi_Id).Select(r => r.SorumlulukMerkeziAdi).FirstOrDefault() : "",
                        UrunPlasiyer = uh.Plasiyer_Id != null ? Plasiyerler.Where(r => r.Id == uh.Plasiyer_Id).Select(r => string.Format("{0} {1}", r.Ad, r.Soyad)).FirstOrDefault() : "",
                        UrunAlternatifAciklama = uh.Urun.AlternatifUrunAdi == null ||
                                                 uh.Urun.AlternatifUrunAdi.Length == 0
                            ? uh.Satir_Isim
                            : uh.Urun.AlternatifUrunAdi,
                        UrunRafNumarasi = RafNo,
                        UrunIndirimOran = (uh.Iskonto_Tutar / ((discountNote) * uh.Ana_Miktar) * 100),
                        UrunAdi = AppServices.ParametreService.MuhtelifStokKodu == uh.StokKodu ? ( uh.Satir_Aciklama != null && uh.Satir_Aciklama.Length > 0 ? uh.Satir_Aciklama : uh.Urun.UrunAdi) : uh.Urun.UrunAdi,
                        UrunBarkod = uh.Barkod,
                        UrunBirim = uh.Ana_Birim.BirimAdi,
                        UrunFiyat = EVRAK.DocumentTypePurchase((EVRAK_TURLERI)Evrak.Evrak_Tipi, Evrak.Iade) ? uh.Orj_Maliyet : uh.Orj_Fiyat,
                        UrunTutar = (EVRAK.DocumentTypePurchase((EVRAK_TURLERI)Evrak.Evrak_Tipi, Evrak.Iade)
                            ? uh.Orj_Maliyet
                            : uh.Orj_Fiyat) * uh.Ana_Miktar,
                        UrunIskontoTutar = uh.IskontoKDVDahil ? uh.Iskonto_Tutar : uh.Iskonto_Tutar * (1 + (double)uh.Kdv_Oran / 100),
                        UrunIskontoTutarVergilerHaric = !uh.IskontoKDVDahil ? uh.Iskonto_Tutar : uh.Iskonto_Tutar / (1 + (double)uh.Kdv_Oran / 100),
                        UrunKdvOran = (double)uh.Kdv_Oran,
                        UrunKdvTutar = uh.Kdv_Tutar,
                        UrunMiktar = uh.Ana_Miktar,
                        UrunStokKod = uh.Urun.StokKod,
                        UrunSeriNumarasi = SeriList,
                        UrunEvrakBirim = uh.Evrak_Birim.BirimAdi,
                        UrunEvrakMiktar = uh.Evrak_Miktar,
                        UrunBeden = uh.Urun == null ? "" : uh.Urun.Beden,
                        UrunRenk = uh.Urun == null ? "" : uh.Urun.Renk,
                        UrunVergiliFiyat = uh.Orj_Fiyat_VergiDahil,
                        UrunVergiliTutar = uh.Orj_Fiyat_VergiDahil * uh.Evrak_Miktar,
                        UrunVergiliIndirimliFiyat = uh.IskontoKDVDahil ? uh.Orj_Fiyat_VergiDahil - (uh.Iskonto_Tutar / uh.Ana_Miktar) : uh.Orj_Fiyat_VergiDahil - (uh.Iskonto_Tutar / uh.Ana_Miktar) * (1 + (double)uh.Kdv_Oran / 100),
                        UrunDoviz = ParaBirimleri.Where(a => a.Id == uh.Doviz_Cinsi_Id)
                                                        .Select(a => a.ParaBirimAdi).FirstOrDefault(),
                        UrunDovizSembol = ParaBirimleri.Where(a => a.Id == uh.Doviz_Cinsi_Id)
                                                        .Select(a => a.ParaBirimSembol).FirstOrDefault(),
                        UrunLotNumarasi = LotNumber,
                        UrunDepo = Depolar.Where(a => a.Id == uh.Depo_Id)
                                                        .Select(a => a.DepoAd).FirstOrDefault(),
                        IndirimOranNot = uh.Iskonto_Oran == null ? "" : uh.Iskonto_Oran,
                        UrunGrup = GrupListe.Where(a => a.Id == uh.Urun.Grup_Id)
                                                        .Select(a => a.Grup_isim).FirstOrDefault(),
                        UrunAlan1 = uh.Urun.Alan1 == null ? "" : uh.Urun.Alan1,
                        UrunAlan2 = uh.Urun.Alan2 == null ? "" : uh.Urun.Alan2,
                        UrunEn = uh.Urun.En == null ? "" : uh.Urun.En,
                        UrunModel = uh.Urun.Model == null ? "" : uh.Urun.Model,
                        UrunBoy = uh.Urun.Boy == null ? "" : uh.Urun.Boy,
                        UrunMarka = uh.Urun.Marka == null ? "" : uh.Urun.Marka,
                        UrunRafOmru = uh.Urun.Raf_Omru == null ? "" : uh.Urun.Raf_Omru,
                        UrunPLUNO = uh.Urun.PLU_No == null ? "" : uh.Urun.PLU_No,
                        UrunUretici = uh.Urun.Uretici == null ? "" : uh.Urun.Uretici,
                        UrunYukseklik = uh.Urun.Yukseklik == null ? "" : uh.Urun.Yukseklik,
                        UrunHacim = uh.Urun.Hacim == null ? "" : uh.Urun.Hacim,
                        UrunAgirlik = uh.Urun.Agirlik == null ? "" : uh.Urun.Agirlik,
                        UrunMensei = uh.Urun.Mensei == null ? "" : uh.Urun.Mensei,
                        UrunKDVMuafiyetKodu = uh.Urun.KDV_Muafiyet_Kodu == null ? "" : uh.Urun.KDV_Muafiyet_Kodu,
                        UrunFiyatGuncellemeTarih = uh.Urun.Fiyat_GuncellemeTarih,
                        UrunBarkod_Yazdirma_Tarih = uh.Urun.Barkod_Yazdirma_Tarih,
                        UrunMaliyet_Guncelleme_Tarih = uh.Urun.Maliyet_Guncelleme_Tarih,
                        UrunKartTuru = uh.Urun == null ? "" : URUNLER.GetProductCardName(uh.Urun.Kart_Turu),
                        UrunResimYolu = uh.Urun.ResimYolu == null ? "" : uh.Urun.ResimYolu,
                        TevkifatKodu = uh.Urun_Vergiler == null ? "" : uh.Urun_Vergiler.Where(r => r.Tevkifat_Kodu != null && r.Tevkifat_Kodu.Length > 0).Select(a => a.Tevkifat_Kodu).FirstOrDefault() == null ? "" : uh.Urun_Vergiler.Where(r => r.Tevkifat_Kodu != null && r.Tevkifat_Kodu.Length > 0).Select(a => a.Tevkifat_Kodu).FirstOrDefault(),
                        TevkifatTutar = uh.Urun_Vergiler != null ? uh.Urun_Vergiler.Where(r => r.Tevkifat_Kodu != null && r.Tevkifat_Kodu.Length > 0).Select(a => a.Tevkifat_Tutar).FirstOrDefault() : 0
                    };

                    // The supplier product code mapped to this product and customer is looked up
                    // only for documents with a customer; otherwise the field is not assigned.
                    if (Evrak.Cari_Id != null)
                    {
                        Urun.Urun_CariEslestirilmisUrunKodu = Dao.Select<TBL_URUN_TEDARIKCI_ESLESTIRME,string>(a => a.Tedarikci_Urun_Kodu,a => a.Urun_Id == uh.Urun_Id && a.Cari_Id == Evrak.Cari_Id).FirstOrDefault();
                    }

                    // Applies only when the active template name starts with "e-" and the setting
                    // to use the alternative name is on.
                    if (Printer.Aktif_Sablon.Ad.StartsWith("e-") && AppServices.ParametreService
                        .UrunFaturaAdiAciklama2Kullanilacak)
                    {
                        // uruntemp holds the product's alternative name.
                        var uruntemp = uh.Urun.AlternatifUrunAdi;
                        if (uruntemp != null && uruntemp.Length > 0)
                        {
                            // A single "." as alternative name means "use the line description".
                            // Any other non-empty alternative name replaces the product name on
                            // e-invoice templates.
                            if (uruntemp == "." && uh.Satir_Aciklama != null &&
                                uh.Satir_Aciklama.Length > 0)
                            {
                                Urun.UrunAdi = uh.Satir_Aciklama;
                            }
                            else if (uruntemp != ".")
                            {
                                Urun.UrunAdi = uruntemp;
                            }
                        }
                    }

                    // The line is added after any e-invoice name override above.
                    ticketItems.Add(Urun);
                }

                // Merging runs only for invoice-design printers with the combine setting on.
                if (AppServices.ParametreService.InvoiceAlternativeProductNameCombine && Printer.Fatura_Dizayn)
                {
                    // Zero-quantity lines are dropped first; negative (return) lines are then
                    // excluded by the > 0 filters below, so they never reach the merged list.
                    ticketItems = ticketItems.Where(r => r.UrunEvrakMiktar != 0).ToList();
                    // Collects merged lines first and then the lines that cannot be merged.
                    var MergingTempList = new List<QProductParameter>();
                    // Lines are merged by description, alternative description, unit, VAT rate and
                    // responsibility centre.
                    foreach (var ua in ticketItems.Where(x => x.UrunEvrakMiktar > 0 &&
                    ((x.UrunAlternatifAciklama != null && x.UrunAlternatifAciklama.Length > 0) || (x.UrunAciklama != null && x.UrunAciklama.Length > 0))).Select(x => new Tuple<string,string,string,double,string>(x.UrunAciklama,x.UrunAlternatifAciklama,x.UrunBirim,x.UrunKdvOran, x.UrunSorumlulukMerkezi)).Distinct().ToList())
                    {
                        // The alternative description takes precedence as the match key; the plain
                        // description is used only when the line and the group have none.
                        var itemsTemp = ticketItems.Where(x => (x.UrunAlternatifAciklama != null && x.UrunAlternatifAciklama.Length > 0 ? x.UrunAlternatifAciklama == ua.Item2 : (ua.Item2 == null || ua.Item2.Length == 0) && x.UrunAciklama == ua.Item1) && x.UrunBirim == ua.Item3 && x.UrunKdvOran == ua.Item4 && x.UrunSorumlulukMerkezi == ua.Item5).ToList();
                        // Prices are quantity-weighted averages. Example: 2 at 10 and 3 at 15 give
                        // (20 + 45) / 5 = 13. The discount rate is a plain average over the merged
                        // lines, while amounts, tax and quantities are summed.
                        var tQProductListParameter = new QProductParameter()
                        {
                            UrunSorumlulukMerkezi = ua.Item5,
                            UrunEvrakMiktar = itemsTemp.Sum(r => r.UrunEvrakMiktar),
                            UrunEvrakBirim = itemsTemp.FirstOrDefault().UrunEvrakBirim,
                            UrunAciklama = ua.Item1,
                            UrunAdi = ua.Item2 == null || ua.Item2.Length == 0 ? ua.Item1 : ua.Item2,
                            UrunAlternatifAciklama = ua.Item2,
                            UrunBarkod = "",
                            UrunBirim = ua.Item3,
                            UrunFiyat = itemsTemp.Sum(x => x.UrunFiyat * x.UrunMiktar) / itemsTemp.Sum(x => x.UrunMiktar),
                            UrunVergiliFiyat = itemsTemp.Sum(x => x.UrunVergiliFiyat * x.UrunMiktar) / itemsTemp.Sum(x => x.UrunMiktar),
                            UrunVergiliTutar = itemsTemp.Sum(x => x.UrunVergiliTutar),
                            UrunVergiliFiyatAnaParaBirimi = itemsTemp.Sum(x => x.UrunVergiliFiyatAnaParaBirimi * x.UrunMiktar) / itemsTemp.Sum(x => x.UrunMiktar),
                            UrunFiyatAnaParaBirimi = itemsTemp.Sum(x => x.UrunFiyatAnaParaBirimi * x.UrunMiktar) / itemsTemp.Sum(x => x.UrunMiktar),
                            UrunVergiliIndirimliFiyat = itemsTemp.Sum(x => x.UrunVergiliIndirimliFiyat * x.UrunMiktar) / itemsTemp.Sum(x => x.UrunMiktar),
                            UrunIndirimOran = itemsTemp.Sum(x => x.UrunIndirimOran) / (itemsTemp.Count),
                            UrunIskontoTutar = itemsTemp.Sum(x => x.UrunIskontoTutar),
                            UrunIskontoTutarVergilerHaric = itemsTemp.Sum(x => x.UrunIskontoTutarVergilerHaric),
                            UrunKdvOran = ua.Item4,
                            UrunKdvTutar = itemsTemp.Sum(x => x.UrunKdvTutar),
                            UrunMiktar = itemsTemp.Sum(x => x.UrunMiktar),
                            UrunRafNumarasi = "",

                        };
                        //Urun Distinct ile birleştirilirse kesintiler bozulyordu

                        if (itemsTemp.Select(x => x.UrunStokKod).Distinct().Count() == 1)
                        {
                            // A stock code is kept only when every merged line shares it.
                            tQProductListParameter.UrunStokKod = itemsTemp.Select(x => x.UrunStokKod).FirstOrDefault();
                        }

                        // Serial lists are appended in line order, and each one already ends with
                        // a newline.
                        itemsTemp.ForEach(x => 
                        {
                            tQProductListParameter.UrunSeriNumarasi += x.UrunSeriNumarasi;
                        });

                        MergingTempList.Add(tQProductListParameter);
                    }
                    // Lines without any description cannot be merged and are passed through
                    // unchanged.
                    foreach (var rr in ticketItems.Where(x => x.UrunEvrakMiktar > 0 && (x.UrunAlternatifAciklama == null || x.UrunAlternatifAciklama.Length == 0) && (x.UrunAciklama == null || x.UrunAciklama.Length == 0)).ToList())
                    {
                        // The lines that cannot be merged are added after the merged ones.
                        MergingTempList.Add(rr);
                    }
                    // From here on, the header totals and the tax sums below use the merged list.
                    ticketItems = MergingTempList;
                }

                // The match is on the printer description.
                if (Printer.Aciklama == AppServices.ParametreService.MoneyCollectionPrinterName)
                {
                    // The collection printer overrides every earlier copy count.
                    CopyCount = AppServices.ParametreService.TahsilatNushaSayisi;
                }

                // Payment rows and newline-separated detail strings are built below, with one
                // entry per account movement, for the template's payment section.
                var payParameter = new List<QPaymentParameter>();
                var detailName = "";
                var detailTermName = "";
                var detailTotal = "";
                var detailCurrencyTotal = "";
                var closeinDate = "";
                var detailDueDate = "";
                var detailVirmanFrom = "";
                var detailChequeNumber = "";
                var detailBank = "";
                var detailBranch = "";
                var detailOwner = "";
                var detailCloseDate = "";
                var detailAccountNumber = "";
                var detailPayType = "";
                // GumrukVergiDairesi ends up in StopajKesintisi and GumrukTutari in
                // BagkurKesintisi on the header.
                var GumrukVergiDairesi = 0.0;
                var GumrukTutari = 0.0;
                // The change fields stay empty unless a cash payout is found on an outgoing
                // document that is not a customer payment document.
                var cashierChange = "";
                var cashierChangeDoviz = "";
                var cashierChangeMainCurrency = "";
                var detailMasaNo = "";
                var detailBolgeAdi = "";
                // Table and area names are filled only for documents tied to an existing table.
                if (Evrak.Masa_Id != null)
                {
                    var Masalar = Dao.Query<TBL_MASA>(a => a.Id == Evrak.Masa_Id).FirstOrDefault();
                    if (Masalar != null)
                    {
                        detailMasaNo = Masalar.Adi;
                        detailBolgeAdi = Dao.Select<TBL_MASA_YER, string>(a => a.YerAd, a => a.Id == Masalar.YerId).FirstOrDefault();
                    }
                }

                //Carinin olduğu hareketleri ekrana tüm hareketlerin yazdırırken yukarıdaki tanımlanan detailname, detailterm gibi değişkenler için kullanılıyordu. Fakat carisiz hareketleri alıyordu.
                //Aşağıda string olarak aşağıda gerekli yerlerde aranıyordu fakat burada değerler eklenmediği için hiçbir zaman bulunamıyordu.
                //Aşağı da bulunan Where koşulu karşılanmıyordu. Bundan dolayı carili hareketler ayrı bir değişkene atıldı.
                var hareketlerCarili = hareketler.Where(x => x.Cari_Id != null).ToList();

                // Sums of the original credit and debit of movements on the document's customer,
                // used for the previous balance below.
                var Ana_AlacakTemp = 0.0;
                var Ana_BorcTemp = 0.0;
                if (hareketler != null)
                {
                    //Evrak Kaydedilirken Aynı Anda Cariye Yapılan Virman Veya Farklı Virmanlı Cariler Varsa Bunlar Evrak Yazdırma da Görünmesin.
                    if (Business.Data.EVRAK.DocumentTypeCustomerPay((EVRAK_TURLERI)Evrak.Evrak_Tipi))
                    {
                        // For customer-payment documents, only movements without a customer are
                        // printed, so transfers made to other accounts while saving do not show on
                        // the receipt.
                        hareketler = hareketler.Where(r => r.Cari_Id == null).ToList();
                    }
                    foreach (var TBL_CARI_HESAP_HAREKET in hareketler)
                    {
                        // Initial payment name: a cash register movement of type 0 counts as cash
                        // and type 2 takes the register's name. Any other type, or no register,
                        // counts as customer account. The branches below may replace it.
                        var odemeturu = TBL_CARI_HESAP_HAREKET.Kasa_Id != null ? TBL_CARI_HESAP_HAREKET.Cari_Cinsi == 0 ? Resources.Ekran_MultiplePay_Cash : TBL_CARI_HESAP_HAREKET.Cari_Cinsi == 2 ? TBL_CARI_HESAP_HAREKET.Kasa.KasaAdi : Resources.Ekran_MultiplePay_Cari : Resources.Ekran_MultiplePay_Cari;
                        // The currency name comes from the cash register's currency and is empty
                        // for movements without a register.
                        var CurrencyName = TBL_CARI_HESAP_HAREKET.Kasa == null ? "" : ParaBirimleri.Where(a => a.Id == TBL_CARI_HESAP_HAREKET.Kasa.Para_Birimi_Id).Select(a => a.ParaBirimAdi).FirstOrDefault();
                        // Marks a change row, whose amounts are printed negative.
                        var isIn = false;
                        if (TBL_CARI_HESAP_HAREKET.Cari_Id != null)
                        {
                            // A movement on the document's own customer, or on any customer when
                            // the document has none, is a customer payment; a movement on another
                            // customer is a transfer.
                            odemeturu = Evrak.Cari_Id == null || TBL_CARI_HESAP_HAREKET.Cari_Id == Evrak.Cari_Id ? Resources.Ekran_MultiplePay_Cari : Resources.Ekran_MultiplePay_Virman;
                        }
                        else
                        {
                            if (TBL_CARI_HESAP_HAREKET.Cari_Cinsi == 0)
                            {
                                odemeturu = Resources.Ekran_MultiplePay_Cash;
                                // Change is recorded only for a cash debit on an outgoing document
                                // that is not a customer payment document. With several such
                                // movements, the last one wins.
                                if (TBL_CARI_HESAP_HAREKET.Ana_Borc > 0.0 && EVRAK.DocumentOutput((EVRAK_TURLERI)Evrak.Evrak_Tipi, Evrak.Iade) && !Business.Data.EVRAK.DocumentTypeCustomerPay((EVRAK_TURLERI)Evrak.Evrak_Tipi))
                                {
                                    cashierChange = TBL_CARI_HESAP_HAREKET.Ana_Borc.ToString();
                                    cashierChangeDoviz = CurrencyName;

                                    isIn = true;
                                    // Change given is reported in main currency as the sum of all
                                    // credit amounts times their rate. Example: 100 at rate 1 plus
                                    // 10 at rate 30 gives 400.
                                    cashierChangeMainCurrency = hareketler.Where(a => a.Ana_Alacak > 0).Sum(a => a.Ana_Alacak * a.Kur).ToString();
                                }
                            }
                            else if (TBL_CARI_HESAP_HAREKET.Cari_Cinsi == 2)
                            {
                                odemeturu = Resources.Ekran_MultiplePay_Credit;
                            }
                            else if (TBL_CARI_HESAP_HAREKET.Cari_Cinsi == 3 || TBL_CARI_HESAP_HAREKET.Cari_Cinsi == 4)
                            {
                                // Cheque and note details come from the linked record; with
                                // several such movements, only the last one found is kept.
                                if (TBL_CARI_HESAP_HAREKET.CekSenet_Id != null)
                                {
                                    var id = (int)TBL_CARI_HESAP_HAREKET.CekSenet_Id;
                                    var OpenedDocument = Dao.Query<TBL_CEKSENET>(r => r.Id == id).FirstOrDefault();
                                    if (OpenedDocument != null)
                                    {
                                        detailChequeNumber = OpenedDocument.Cek_Numarasi;
                                        detailBank = OpenedDocument.Banka_Adi;
                                        detailOwner = OpenedDocument.Sahibi;
                                        detailBranch = OpenedDocument.Sube_Adi;
                                        closeinDate = OpenedDocument.Vade_Tarih.ToShortDateString();
                                        detailAccountNumber = OpenedDocument.HesapNumarasi;
                                    }
                                }

                            }
                        }
                        // Credit wins over debit when both are positive; the same rule picks
                        // PayTotal from the main-currency amounts.
                        var Total = TBL_CARI_HESAP_HAREKET.Orj_Alacak > 0 ? TBL_CARI_HESAP_HAREKET.Orj_Alacak : TBL_CARI_HESAP_HAREKET.Orj_Borc;
                        // PayDate is null when the movement's timestamp equals the document's,
                        // comparing full date and time.
                        payParameter.Add(new QPaymentParameter
                        {
                            PayTotalCurrency = Total,
                            DovizCinsi = CurrencyName,
                            Taksit = TBL_CARI_HESAP_HAREKET.Taksit == null ? "" : TBL_CARI_HESAP_HAREKET.Taksit.Taksit_Adi,
                            PayName = odemeturu,
                            PayTotal = TBL_CARI_HESAP_HAREKET.Ana_Alacak > 0 ? TBL_CARI_HESAP_HAREKET.Ana_Alacak : TBL_CARI_HESAP_HAREKET.Ana_Borc,
                            PayDate = Evrak.Evrak_Tarih == TBL_CARI_HESAP_HAREKET.Tarih ? new DateTime?() : TBL_CARI_HESAP_HAREKET.Tarih,
                        });
                        // Each detail string gets one row per movement: the register name, else
                        // the account title, else the payment name.
                        detailName = detailName + (TBL_CARI_HESAP_HAREKET.Kasa != null ? TBL_CARI_HESAP_HAREKET.Kasa.KasaAdi : TBL_CARI_HESAP_HAREKET.Cari != null ? TBL_CARI_HESAP_HAREKET.Cari.Unvan : odemeturu) + Environment.NewLine;
                        detailTermName = detailTermName + (TBL_CARI_HESAP_HAREKET.Taksit == null ? "" : TBL_CARI_HESAP_HAREKET.Taksit.Taksit_Adi) + Environment.NewLine;
                        // Change rows are printed negative so the payment detail nets to the
                        // amount actually kept.
                        detailTotal = detailTotal + Translate.ToTotalToString(((TBL_CARI_HESAP_HAREKET.Ana_Alacak > 0 ? TBL_CARI_HESAP_HAREKET.Ana_Alacak : TBL_CARI_HESAP_HAREKET.Ana_Borc) * (isIn == true ? -1 : 1)))  + Environment.NewLine;
                        detailCurrencyTotal = detailCurrencyTotal + Translate.ToTotalToString(Total) + Environment.NewLine;
                        // The close date shows only when the movement's date differs from the
                        // document date; otherwise a single space keeps the rows aligned.
                        detailCloseDate = detailCloseDate + (TBL_CARI_HESAP_HAREKET.Tarih.ToShortDateString() != Evrak.Evrak_Tarih.ToShortDateString() ? TBL_CARI_HESAP_HAREKET.Tarih.ToShortDateString() : " ") + Environment.NewLine;

                        // Combined row of name, instalment and signed main-currency amount.
                        detailPayType = detailPayType + string.Format("{0} {1} {2}", TBL_CARI_HESAP_HAREKET.Kasa != null ? TBL_CARI_HESAP_HAREKET.Kasa.KasaAdi : TBL_CARI_HESAP_HAREKET.Cari != null ? TBL_CARI_HESAP_HAREKET.Cari.Unvan : odemeturu, TBL_CARI_HESAP_HAREKET.Taksit == null ? "" : TBL_CARI_HESAP_HAREKET.Taksit.Taksit_Adi,
                              Translate.ToTotalToString(((TBL_CARI_HESAP_HAREKET.Ana_Alacak > 0 ? TBL_CARI_HESAP_HAREKET.Ana_Alacak : TBL_CARI_HESAP_HAREKET.Ana_Borc) * (isIn == true ? -1 : 1)))) + Environment.NewLine;

                        // A movement on an account whose title starts with "stopaj" and is not a
                        // company title is treated as a withholding deduction; "bağkur" below is
                        // handled the same way. Only the last matching movement's amount is kept.
                        if (TBL_CARI_HESAP_HAREKET.Cari != null && TBL_CARI_HESAP_HAREKET.Cari.Unvan != null && TBL_CARI_HESAP_HAREKET.Cari.Unvan.ToLower().StartsWith("stopaj") && !TBL_CARI_HESAP_HAREKET.Cari.Unvan.ToLower().Contains("a.ş") && !TBL_CARI_HESAP_HAREKET.Cari.Unvan.ToLower().Contains("şirket") && !TBL_CARI_HESAP_HAREKET.Cari.Unvan.ToLower().Contains("şti"))
                        {
                            GumrukVergiDairesi = Translate.ToTotal(TBL_CARI_HESAP_HAREKET.Ana_Alacak > 0 ? TBL_CARI_HESAP_HAREKET.Ana_Alacak : TBL_CARI_HESAP_HAREKET.Ana_Borc);
                        }

                        if (TBL_CARI_HESAP_HAREKET.Cari != null && TBL_CARI_HESAP_HAREKET.Cari.Unvan != null && TBL_CARI_HESAP_HAREKET.Cari.Unvan.ToLower().StartsWith("bağkur") && !TBL_CARI_HESAP_HAREKET.Cari.Unvan.ToLower().Contains("a.ş") && !TBL_CARI_HESAP_HAREKET.Cari.Unvan.ToLower().Contains("şirket") && !TBL_CARI_HESAP_HAREKET.Cari.Unvan.ToLower().Contains("şti"))
                        {
                            GumrukTutari = Translate.ToTotal(TBL_CARI_HESAP_HAREKET.Ana_Alacak > 0 ? TBL_CARI_HESAP_HAREKET.Ana_Alacak : TBL_CARI_HESAP_HAREKET.Ana_Borc);
                        }

                        // When the document has no customer, both sides are null and compare
                        // equal, so the movements without a customer are summed instead.
                        if (TBL_CARI_HESAP_HAREKET.Cari_Id == Evrak.Cari_Id)
                        {
                            Ana_AlacakTemp += TBL_CARI_HESAP_HAREKET.Orj_Alacak;
                            Ana_BorcTemp += TBL_CARI_HESAP_HAREKET.Orj_Borc;
                        }

                        // Transfer source and due date are filled only when there is exactly one
                        // movement; with several they stay empty.
                        if (hareketler.Count == 1)
                        {
                            // The transfer source is the title of a customer other than the
                            // document's own.
                            detailVirmanFrom = TBL_CARI_HESAP_HAREKET.Cari != null && TBL_CARI_HESAP_HAREKET.Cari_Id != Evrak.Cari_Id ? TBL_CARI_HESAP_HAREKET.Cari.Unvan : "";
                            // A due date is shown only when the document's customer has a positive
                            // Vade.
                            if (Evrak.Cari != null && Evrak.Cari.Vade > 0)
                            {
                                detailDueDate = hareketler.Where(r => r.Cari_Id != null).Select(r => r.Tarih.ToShortDateString()).FirstOrDefault();
                            }
                        }
                    }
                }

                // Lines with a positive discount rate, including merged ones, get a star marker.
                foreach (var item in ticketItems.Where(a => a.UrunIndirimOran > 0))
                {
                    item.IndirimVarsaYildizEkle = "*";
                }

                // An e-invoice number like "abc-123" is rebuilt as upper-case prefix + configured
                // year + zero-padded part. A malformed value is left as stored.
                if (Evrak.EFatura_Fatura_Numarasi != null && Evrak.EFatura_Fatura_Numarasi.Contains("-"))
                {
                    try
                    {
                        var faturafull = Evrak.EFatura_Fatura_Numarasi.Split('-');
                        Evrak.EFatura_Fatura_Numarasi = string.Format("{0}{1}{2}", faturafull[0].ToUpper(), AppServices.ParametreService.EFaturaYil, Translate.InsertEInvoiceZero(faturafull[1]));
                    }
                    catch
                    {

                    }
                }

                // Stays empty unless the template asks for ZIP data.
                var zipData = "";
                // A ZIP basket payload is built only when the active template's header or footer
                // mentions ZIP.
                if (Printer.Aktif_Sablon.Son_Tasarim.ToUpper().Contains("ZIP") ||
                    Printer.Aktif_Sablon.Baslik_Tasarim.ToUpper().Contains("ZIP"))
                {
                    // Each line becomes a QEvrakZip entry with tax-inclusive price, document unit
                    // and quantity. YeniKartAcilsin is true for stock-card products.
                    zipData = Business.Data.EVRAK.EvrakZipOlustur(ticketItems.Select(a => new QEvrakZip()
                    {
                        YeniKartAcilsin = a.UrunKartTuru == Resources.Urun_KartTuru_Stok,
                        UrunAdi = a.UrunAdi,
                        Barkod = a.UrunBarkod,
                        Birim = a.UrunEvrakBirim,
                        Fiyat = a.UrunVergiliFiyat,
                        Kdv = a.UrunKdvOran.ToString(),
                        Kod = a.UrunStokKod,
                        Kur = a.UrunKur,
                        Miktar = a.UrunEvrakMiktar,
                        ParaBirimi = a.UrunDoviz
                    }).ToList());
                }

                // Queue number for this print; it stays zero unless this is the restaurant queue
                // printer.
                var fisSiraNo = 0;

                // The queue number restarts each day. The check compares only the day of the
                // month, so the same day in another month does not reset. The counter is
                // incremented even when printing later fails.
                if (AppServices.ParametreService.RestoranFisSiraYaziciAdi == Printer.Aciklama)
                {
                    var fisSiraTarih = DateTime.Now;
                    // A date that cannot be parsed skips the reset, as in PrintTicket.
                    if (DateTime.TryParse(AppServices.ParametreService.RestoranFisSiraTarih, out fisSiraTarih))
                    {
                        if (fisSiraTarih.Day != DateTime.Now.Day)
                        {
                            AppServices.ParametreService.RestoranFisSira = 0;
                        }
                    }
                    AppServices.ParametreService.RestoranFisSira = AppServices.ParametreService.RestoranFisSira + 1;
                    // The new counter value becomes this print's queue number.
                    fisSiraNo += AppServices.ParametreService.RestoranFisSira;
                    AppServices.ParametreService.RestoranFisSiraTarih = DateTime.Now.ToString();
                }


                // Header values for the template. When there is no customer, the customer fields
                // fall back to the target warehouse's address, title and tax data. EFatura_Turu
                // maps 2 to "e-Fatura", 3 to "e-Fatura Kamu", any other value to "e-Arşiv", and
                // null to empty. Template fields Aciklama2 to Aciklama9 take document fields
                // Aciklama1 to Aciklama8. SonOdemeDisindakiCariTutar takes customer-account
                // payments, at most one fewer than all payments: with three payments, two of them
                // on the customer account, it sums both.
                var fixedParameter = new QFixedParameter()
                {
                    Adisyon_BaslangicTarih = Evrak.Sevk_Tarih,
                    Adisyon_BitisTarih = Evrak.Guncelleme_Tarih,
                    Adisyon_Guid = Evrak.Adisyon_UUID,
                    Adisyon_Masa_Numarasi = Evrak.Adisyon_Masa_Numarasi == null ? "" : Evrak.Adisyon_Masa_Numarasi,
                    Adisyon_Belge_Numarasi = Evrak.Adisyon_Belge_Numarasi,
                    Yer = detailBolgeAdi,
                    Masa = detailMasaNo,
                    FisSira_No = fisSiraNo,
                    Kazanilan_Puan = Evrak.Kazanilan_Puan,
                    Kullanilan_Puan = Evrak.Kullanilan_Puan,
                    SepetZIP = zipData,
                    ParaUstuAlinanAnaDovizCinsi = cashierChangeMainCurrency,
                    ParaUstu = cashierChange,
                    ParaUstuDovizCinsi = cashierChangeDoviz,
                    Evrak_Guid = Evrak.Evrak_Guid.ToString(),
                    EvrakToplamIndirimVergisiz = ticketItems.Sum(a => a.UrunIskontoTutarVergilerHaric * a.UrunKur),
                    BagkurKesintisi = GumrukTutari,
                    StopajKesintisi = GumrukVergiDairesi,
                    EFatura_Fatura_Numarasi = Evrak.EFatura_Fatura_Numarasi == null ? "" : Evrak.EFatura_Fatura_Numarasi,
                    EFatura_Guid = Evrak.EFatura_Guid == null ? "" : Evrak.EFatura_Guid,
                    EFatura_Turu = Evrak.EFatura_Turu == null ? "" : Evrak.EFatura_Turu == 2 ? "e-Fatura" : Evrak.EFatura_Turu == 3 ? "e-Fatura Kamu" : "e-Arşiv",
                    EFatura_Onay_Tarih = Evrak.EFatura_Onay_Tarih,
                    EvrakIndirimsizToplamTutar = Evrak.Toplam_Tutar + Evrak.Toplam_Iskonto,
                    EvrakGuncellemeBarkod = AppServices.ParametreService.DocumentStartingCharacter + Evrak.Id,
                    EvrakKopyalamaBarkod = AppServices.ParametreService.DocumentCombineStartingCharacter + Evrak.Id,
                    CariKodu = Customer == null ? "" : Customer.CariKod,
                    EvrakCekBanka = detailBank,
                    EvrakCekNumarasi = detailChequeNumber,
                    EvrakCekSahibi = detailOwner,
                    EvrakCekSube = detailBranch,
                    EvrakCekHesapNumarasi = detailAccountNumber,
                    EvrakCekVade = closeinDate,
                    EvrakVirmanCariAdi = detailVirmanFrom,
                    EvrakOdemeDetayAdi = detailName,
                    EvrakOdemeDetayTaksitAdi = detailTermName,
                    EvrakOdemeDetayTutar = detailTotal,
                    EvrakOdemeDetayDovizTutar = detailCurrencyTotal,
                    EvrakKontrolTarih = Evrak.Kontrol_Tarih,
                    EvrakOdemeDetayVade = detailCloseDate,
                    IsletmeUnvan = AppServices.AktifSube.Unvan,
                    IsletmeSubeAdi = AppServices.AktifSube.Sube_Adi,
                    EvrakSorumlulukMerkezi = Evrak.SorumlulukMerkezi_Id != null ? SorumlulukMerkezleri.Where(x => x.Id == Evrak.SorumlulukMerkezi_Id).Select(x => x.SorumlulukMerkeziAdi).FirstOrDefault() : "",
                    EvrakFaturaNo = Evrak.Fatura_No != null && Evrak.Fatura_No.Length > 0 ? Evrak.Fatura_No : "",
                    CariAdres = Customer == null ? Evrak.Hedef_Depo == null ? "" : Evrak.Hedef_Depo.DepoAdres : Customer.Adres,
                    CariBakiye = Customer == null ? 0 : Customer.Bakiye,
                    CariTelefon = Customer == null ? "" : Customer.Telefon,
                    CariUnvan = Customer == null ? Evrak.Hedef_Depo == null ? "" : Evrak.Hedef_Depo.DepoUnvan : Customer.Unvan,
                    CariVergiDaire = Customer == null ? Evrak.Hedef_Depo == null ? "" : Evrak.Hedef_Depo.DepoVergiDairesi : Customer.VergiDairesi,
                    CariVergiNumarasi = Customer == null ? Evrak.Hedef_Depo == null ? "" : Evrak.Hedef_Depo.DepoVergiNumarasi : Customer.VNo,
                    CariIl = Customer == null ? "" : Customer.Il,
                    CariIlce = Customer == null ? "" : Customer.Ilce,
                    CariDovizCinsi = Customer == null ? "" : Customer.ParaBirimi,
                    CariAlan1 = Customer == null ? "" : Customer.Alan1,
                    CariAlan2 = Customer == null ? "" : Customer.Alan2,
                    CariFaturaDovizCinsi = Customer == null ? "" : Customer.FaturaDoviz,
                    CariYetkili = Customer == null ? "" : Customer.Yetkili,
                    CariNot = Customer == null ? "" : Customer.Not,
                    Teslimat_CariAdres = kargoCustomer == null ? Evrak.Hedef_Depo == null ? "" : Evrak.Hedef_Depo.DepoAdres : kargoCustomer.Adres,
                    Teslimat_CariTelefon = kargoCustomer == null ? "" : kargoCustomer.Telefon,
                    Teslimat_CariUnvan = kargoCustomer == null ? Evrak.Hedef_Depo == null ? "" : Evrak.Hedef_Depo.DepoUnvan : kargoCustomer.Unvan,
                    Teslimat_CariVergiDaire = kargoCustomer == null ? Evrak.Hedef_Depo == null ? "" : Evrak.Hedef_Depo.DepoVergiDairesi : kargoCustomer.VergiDairesi,
                    Teslimat_CariVergiNumarasi = kargoCustomer == null ? Evrak.Hedef_Depo == null ? "" : Evrak.Hedef_Depo.DepoVergiNumarasi : kargoCustomer.VNo,
                    Teslimat_CariIl = kargoCustomer == null ? "" : kargoCustomer.Il,
                    Teslimat_CariIlce = kargoCustomer == null ? "" : kargoCustomer.Ilce,
                    Teslimat_CariDovizCinsi = kargoCustomer == null ? "" : kargoCustomer.ParaBirimi,
                    Teslimat_CariAlan1 = kargoCustomer == null ? "" : kargoCustomer.Alan1,
                    Teslimat_CariAlan2 = kargoCustomer == null ? "" : kargoCustomer.Alan2,
                    Teslimat_CariFaturaDovizCinsi = kargoCustomer == null ? "" : kargoCustomer.FaturaDoviz,
                    EvrakAciklama = Evrak.Aciklama == null ? "" : Evrak.Aciklama,
                    EvrakTipi = Document.GetDocumentName((EVRAK_TURLERI)Evrak.Evrak_Tipi, Evrak.Iade),
                    EvrakOdemeTuru = detailPayType,
                    EvrakHedefDepo = Evrak.Hedef_Depo == null ? "" : Evrak.Hedef_Depo.DepoAd,
                    EvrakKaynakDepo = Evrak.Kaynak_Depo == null ? "" : Evrak.Kaynak_Depo.DepoAd,
                    EvrakKullaniciAdi = Evrak.Kayit_Kullanici.Ad,
                    EvrakKullaniciSoyisim = Evrak.Kayit_Kullanici.Soyad,
                    EvrakNumarasi = Evrak.Id,
                    EvrakTarih = Evrak.Evrak_Tarih,
                    EvrakToplamIndirim = ticketItems.Sum(a => a.UrunIskontoTutar * a.UrunKur),
                    EvrakToplamKDV = Evrak.Toplam_KDV,
                    EvrakToplamTutar = Evrak.Toplam_Tutar,
                    EvrakDovizKur = Evrak.Evrak_Orj_Kur,
                    EvrakDovizCinsi = Evrak.Evrak_Doviz == null ? "" : Evrak.Evrak_Doviz.ParaBirimAdi,
                    EvrakDovizTutar = Evrak.Evrak_Orj_Tutar,
                    EvrakVadeTarih = hareketler == null ? "" : Evrak.Evrak_Tarih.ToShortDateString() != detailDueDate ? detailDueDate : "",
                    EvrakOdenecekTutar = Evrak.Toplam_Tutar - (ticketItems == null ? 0 : ticketItems.Sum(a => a.TevkifatTutar)),
                    EvrakTevkifatTutar = ticketItems == null ? 0 : ticketItems.Sum(a => a.TevkifatTutar),
                    EvrakYaziIleToplamTutar = Translate.YaziIleTutar(Evrak.Toplam_Tutar),
                    EvrakTarih1 = Evrak.Evrak_Tarih.ToShortDateString(),
                    EvrakSaat = Evrak.Evrak_Tarih.ToShortTimeString(),
                    Aciklama2 = Translate.NullToString(Evrak.Aciklama1),
                    Aciklama3 = Translate.NullToString(Evrak.Aciklama2),
                    Aciklama4 = Translate.NullToString(Evrak.Aciklama3),
                    Aciklama5 = Translate.NullToString(Evrak.Aciklama4),
                    Aciklama6 = Translate.NullToString(Evrak.Aciklama5),
                    Aciklama7 = Translate.NullToString(Evrak.Aciklama6),
                    Aciklama8 = Translate.NullToString(Evrak.Aciklama7),
                    Aciklama9 = Translate.NullToString(Evrak.Aciklama8),
                    SevkTarih = Evrak.Sevk_Tarih,
                    EvrakSonKullaniciAdi = Evrak.Guncelleyen_Kullanici != null ? Evrak.Guncelleyen_Kullanici.Ad : Evrak.Kayit_Kullanici.Ad,
                    EvrakSonKullaniciSoyisim = Evrak.Guncelleyen_Kullanici != null ? Evrak.Guncelleyen_Kullanici.Soyad : Evrak.Kayit_Kullanici.Soyad,
                    CariOdemeTutar = Business.Data.EVRAK.DocumentTypeCustomerPay((EVRAK_TURLERI)Evrak.Evrak_Tipi) ? Evrak.Toplam_Tutar : payParameter.Where(x => x.PayName == Resources.Ekran_MultiplePay_Cari).Sum(x => x.PayTotalCurrency),
                    NakitOdemeTutar = payParameter.Where(x => x.PayName == Resources.Ekran_MultiplePay_Cash).Sum(x => x.PayTotal),
                    KrediOdemeTutar = payParameter.Where(x => x.PayName == Resources.Ekran_MultiplePay_Credit).Sum(x => x.PayTotal),
                    IlkEvrakNumarasi = Evrak.Aciklama10 != null ? Evrak.Aciklama10 : Evrak.Id.ToString(),
                    SonOdemeDisindakiCariTutar = payParameter.Where(x => x.PayName == Resources.Ekran_MultiplePay_Cari).Take(payParameter.Count - 1).Sum(x => x.PayTotal),
                    Kargo_Takip_Numarasi = Evrak.Kargo_Takip_Numarasi != null ? Evrak.Kargo_Takip_Numarasi : "",
                    Kargo = Evrak.Kargo != null ? Evrak.Kargo : "",
                };
                // Unsaved documents print without barcodes or document numbers.
                if (printTicket.KayitsizEvrak)
                {
                    // Both barcodes and numbers are cleared after the header is built, so only
                    // unsaved documents lose them.
                    fixedParameter.EvrakGuncellemeBarkod = "";
                    fixedParameter.EvrakKopyalamaBarkod = "";
                    fixedParameter.EvrakNumarasi = 0;
                    fixedParameter.IlkEvrakNumarasi = "";
                }

                // Only rates above 1 are listed, so main-currency lines are left out of the rate
                // summary.
                var currencyDistinct = ticketItems.Where(r => r.UrunKur > 1).Select(r => new { r.UrunKur, r.UrunDoviz }).Distinct().ToList();
                // Rate summary text, one row per distinct line currency and rate.
                var EvrakDovizKurlarBilgi = "";
                foreach (var distinct in currencyDistinct)
                {
                    // Each row reads "1 ", the currency name, "--> ", the rate and " TL". Example:
                    // a rate of 30 prints as "--> 30 TL" after the name.
                    EvrakDovizKurlarBilgi += "1 " + distinct.UrunDoviz + "--> " + distinct.UrunKur.ToString() + " TL" + Environment.NewLine;
                }
                // Compares the customer's currency name with the main currency's name.
                if (Customer != null && Customer.ParaBirimi != PARA_BIRIMI.GetMainCurrency.Para_Birimi_Ad)
                {
                    // The customer's currency rate is added only when no line already lists it.
                    // The rate comes from the customer's own account movements and is 0 if there
                    // are none.
                    if (currencyDistinct.Where(a => a.UrunDoviz == Customer.ParaBirimi).Count() == 0)
                    {
                        // Only movements with a customer are searched, and the rate of the first
                        // one on this customer is taken.
                        var customerCurrencyValue = hareketlerCarili.Where(a => a.Cari_Id == Customer.Id).Select(a => a.Kur).FirstOrDefault();
                        EvrakDovizKurlarBilgi += "1 " + Customer.ParaBirimi + "--> " + customerCurrencyValue.ToString() + " TL" + Environment.NewLine;
                        // The customer rate is stored on the header only in this case.
                        fixedParameter.CariDovizKuru = customerCurrencyValue;
                    }
                }
                //e-Fatura
                if (Printer != null && Printer.Aciklama.ToLower() == "e-fatura" && AppServices.ParametreService.FaturalarAnaParaBirimiIleGonderilsin)
                {
                    // The summary is cleared for the printer described "e-fatura", in any letter
                    // case, when invoices go out in main currency.
                    EvrakDovizKurlarBilgi = "";
                }
                // Previous balance is derived by undoing this document's effect on the current
                // balance. Outgoing documents subtract the paid amount, incoming ones add it back.
                // For other incoming documents, only movements of the document's own customer
                // count (Ana_BorcTemp / Ana_AlacakTemp).
                fixedParameter.CariOncekiBakiye = EVRAK.DocumentOutput((EVRAK_TURLERI)Evrak.Evrak_Tipi, Evrak.Iade) ? EVRAK.DocumentTypeCustomerPay((EVRAK_TURLERI)Evrak.Evrak_Tipi) ? fixedParameter.CariBakiye - fixedParameter.EvrakDovizTutar :
                    fixedParameter.CariBakiye - fixedParameter.CariOdemeTutar :
                    EVRAK.DocumentTypeCustomerPay((EVRAK_TURLERI)Evrak.Evrak_Tipi) ? fixedParameter.CariBakiye + fixedParameter.EvrakDovizTutar :
                    fixedParameter.CariBakiye + (Ana_BorcTemp * -1) + Ana_AlacakTemp;
                // The balance texts are empty for documents without a customer, while the numeric
                // fields keep their computed values.
                fixedParameter.CariOncekiBakiyeText = Customer != null ? fixedParameter.CariOncekiBakiye.ToString() : "";
                fixedParameter.CariBakiyeText = Customer != null ? fixedParameter.CariBakiye.ToString() : "";
                fixedParameter.EvrakDovizKurlarBilgi = EvrakDovizKurlarBilgi;
                // Marks outgoing documents for the template.
                fixedParameter.Cikis = EVRAK.DocumentOutput((EVRAK_TURLERI)Evrak.Evrak_Tipi, Evrak.Iade);

                // Adds the tax-free discount back onto the net total to get the pre-discount
                // subtotal. Example: total 118, VAT 18, discount 10 gives 118 - 18 + 10 = 110, and
                // the discounted subtotal below is 110 - 10 = 100.
                fixedParameter.EvrakAraToplam = fixedParameter.EvrakToplamTutar - fixedParameter.EvrakToplamKDV + fixedParameter.EvrakToplamIndirimVergisiz;
                fixedParameter.EvrakIskontoluAraToplam = fixedParameter.EvrakAraToplam - fixedParameter.EvrakToplamIndirimVergisiz;


                // VergiDegerleri must supply at least six rates for the indexing below. Line rates
                // are matched against them by exact equality of doubles.
                var vergiDegerleri = Translate.VergiDegerleri();
                var Vergi1 = vergiDegerleri[0];
                var Vergi2 = vergiDegerleri[1];
                var Vergi3 = vergiDegerleri[2];
                var Vergi4 = vergiDegerleri[3];
                var Vergi5 = vergiDegerleri[4];
                var Vergi6 = vergiDegerleri[5];
                // The Vergi indices do not follow the field names in order. Vergi3 feeds the 8%
                // fields and Vergi4 the 18% fields, so keep each index paired with its field when
                // editing.
                fixedParameter.Urun0KdvToplam = Translate.ToTax(ticketItems.Where(x => x.UrunKdvOran == Vergi1).Sum(x => x.UrunKdvTutar)); //%0
                fixedParameter.Urun1KdvToplam = Translate.ToTax(ticketItems.Where(x => x.UrunKdvOran == Vergi2).Sum(x => x.UrunKdvTutar)); //%1
                fixedParameter.Urun18KdvToplam = Translate.ToTax(ticketItems.Where(x => x.UrunKdvOran == Vergi4).Sum(x => x.UrunKdvTutar)); // %18 
                fixedParameter.Urun8KdvToplam = Translate.ToTax(ticketItems.Where(x => x.UrunKdvOran == Vergi3).Sum(x => x.UrunKdvTutar)); //%8
                fixedParameter.Urun10KdvToplam = Translate.ToTax(ticketItems.Where(x => x.UrunKdvOran == Vergi5).Sum(x => x.UrunKdvTutar)); //%10 
                fixedParameter.Urun20KdvToplam = Translate.ToTax(ticketItems.Where(x => x.UrunKdvOran == Vergi6).Sum(x => x.UrunKdvTutar)); //%20
                // Tax base per line is (net price * quantity - tax-free discount) * rate,
                // converted to main currency before the tax is applied. Example: 100 * 2 - 20 =
                // 180 at rate 1 and 10% gives the taxed amount for 180.
                fixedParameter.UrunKdv10ToplamTutar = ticketItems.Where(x => x.UrunKdvOran == Vergi5).Sum(x => URUNLER.GetProductTaxApply(((x.UrunFiyat * x.UrunMiktar - x.UrunIskontoTutarVergilerHaric) * x.UrunKur), (int)x.UrunKdvOran));
                fixedParameter.UrunKdv20ToplamTutar = ticketItems.Where(x => x.UrunKdvOran == Vergi6).Sum(x => URUNLER.GetProductTaxApply(((x.UrunFiyat * x.UrunMiktar - x.UrunIskontoTutarVergilerHaric) * x.UrunKur), (int)x.UrunKdvOran));
                // Matrah fields hold the per-rate base alone, using the same line formula as the
                // totals without applying tax.
                fixedParameter.Urun10KdvMatrah = ticketItems.Where(x => x.UrunKdvOran == Vergi5).Sum(x => ((x.UrunFiyat * x.UrunMiktar - x.UrunIskontoTutarVergilerHaric) * x.UrunKur));
                fixedParameter.Urun20KdvMatrah = ticketItems.Where(x => x.UrunKdvOran == Vergi6).Sum(x => ((x.UrunFiyat * x.UrunMiktar - x.UrunIskontoTutarVergilerHaric) * x.UrunKur));
                fixedParameter.UrunKdv0ToplamTutar = ticketItems.Where(x => x.UrunKdvOran == Vergi1).Sum(x => URUNLER.GetProductTaxApply(((x.UrunFiyat * x.UrunMiktar - x.UrunIskontoTutarVergilerHaric) * x.UrunKur), (int)x.UrunKdvOran));
                fixedParameter.UrunKdv1ToplamTutar = ticketItems.Where(x => x.UrunKdvOran == Vergi2).Sum(x => URUNLER.GetProductTaxApply(((x.UrunFiyat * x.UrunMiktar - x.UrunIskontoTutarVergilerHaric) * x.UrunKur), (int)x.UrunKdvOran));
                fixedParameter.UrunKdv18ToplamTutar = ticketItems.Where(x => x.UrunKdvOran == Vergi4).Sum(x => URUNLER.GetProductTaxApply(((x.UrunFiyat * x.UrunMiktar - x.UrunIskontoTutarVergilerHaric) * x.UrunKur), (int)x.UrunKdvOran));
                fixedParameter.UrunKdv8ToplamTutar = ticketItems.Where(x => x.UrunKdvOran == Vergi3).Sum(x => URUNLER.GetProductTaxApply(((x.UrunFiyat * x.UrunMiktar - x.UrunIskontoTutarVergilerHaric) * x.UrunKur), (int)x.UrunKdvOran));
                fixedParameter.Urun0KdvMatrah = ticketItems.Where(x => x.UrunKdvOran == Vergi1).Sum(x => ((x.UrunFiyat * x.UrunMiktar - x.UrunIskontoTutarVergilerHaric) * x.UrunKur));
                fixedParameter.Urun8KdvMatrah = ticketItems.Where(x => x.UrunKdvOran == Vergi3).Sum(x => ((x.UrunFiyat * x.UrunMiktar - x.UrunIskontoTutarVergilerHaric) * x.UrunKur));
                fixedParameter.Urun18KdvMatrah = ticketItems.Where(x => x.UrunKdvOran == Vergi4).Sum(x => ((x.UrunFiyat * x.UrunMiktar - x.UrunIskontoTutarVergilerHaric) * x.UrunKur));
                fixedParameter.Urun1KdvMatrah = ticketItems.Where(x => x.UrunKdvOran == Vergi2).Sum(x => ((x.UrunFiyat * x.UrunMiktar - x.UrunIskontoTutarVergilerHaric) * x.UrunKur));
                // Deductions are the customer-account payments excluding the last one. The amount
                // written in words below is the document total minus those deductions.
                fixedParameter.KesintilerYekunu = fixedParameter.SonOdemeDisindakiCariTutar;
                fixedParameter.MustahsilOdenecekYaziIleTutar = Translate.YaziIleTutar(fixedParameter.EvrakToplamTutar - fixedParameter.SonOdemeDisindakiCariTutar);

                // The discount block appears only when the total discount is positive.
                var iskonto = fixedParameter.EvrakToplamIndirim > 0.0 ? string.Format(
                                @"İskonto : {0}{1}İskontolu Ara Toplam : {2}{1}", fixedParameter.EvrakToplamIndirim,
                                Environment.NewLine, fixedParameter.EvrakIskontoluAraToplam) : "";
                var kdv = "KDV {0} : {1}" + Environment.NewLine;
                var kdvStr = "";
                // One VAT row per distinct line rate, each with the summed VAT amount of that
                // rate.
                foreach (var item in ticketItems.Select(r => r.UrunKdvOran).Distinct().ToList())
                {
                    kdvStr = kdvStr + string.Format(kdv, item, Translate.ToTotalToString(ticketItems.Where(r => r.UrunKdvOran == item).Sum(r => r.UrunKdvTutar)));
                }
                // The footer text combines subtotal, discount block, VAT rows and grand total,
                // joined with line breaks.
                string aratoplam = string.Format(@"Ara Toplam : {0}{1}{2}{3}{2}Genel Toplam : {4}", Translate.ToTotalToString(fixedParameter.EvrakAraToplam), Environment.NewLine, iskonto, kdvStr, Translate.ToTotalToString(fixedParameter.EvrakToplamTutar));
                fixedParameter.EvrakFaturaAltiToplamlar = aratoplam;
                // English translation is applied to every printer type except the invoice type.
                fixedParameter.IngilizceCevir = Printer.Yazici_Turu != (int)YAZICI_TURU.FATURA;
                // With no lines, no row carries the document totals.
                if (ticketItems != null && ticketItems.Count > 0)
                {
                    // Document totals are copied only onto the last line so that a report printing
                    // one row per item shows them once at the end; UrunSayfa = 1 flags that row.
                    ticketItems[ticketItems.Count - 1].UrunSayfa = 1;
                    ticketItems[ticketItems.Count - 1].EvrakAraToplam = fixedParameter.EvrakAraToplam;
                    ticketItems[ticketItems.Count - 1].EvrakIskontoluAraToplam = fixedParameter.EvrakIskontoluAraToplam;
                    ticketItems[ticketItems.Count - 1].EvrakToplamIndirim = fixedParameter.EvrakToplamIndirim;
                    ticketItems[ticketItems.Count - 1].EvrakToplamKDV = fixedParameter.EvrakToplamKDV;
                    ticketItems[ticketItems.Count - 1].EvrakToplamTutar = fixedParameter.EvrakToplamTutar;
                    ticketItems[ticketItems.Count - 1].EvrakDovizTutar = fixedParameter.EvrakDovizTutar;
                    // These copies are taken before the printer-currency conversion below, which
                    // divides only header values and line prices. The last line therefore keeps
                    // main-currency tax figures.
                    ticketItems[ticketItems.Count - 1].EvrakUrun0KdvToplam = fixedParameter.Urun0KdvToplam;
                    ticketItems[ticketItems.Count - 1].EvrakUrun1KdvToplam = fixedParameter.Urun1KdvToplam;
                    ticketItems[ticketItems.Count - 1].EvrakUrun18KdvToplam = fixedParameter.Urun18KdvToplam;
                    ticketItems[ticketItems.Count - 1].EvrakUrun8KdvToplam = fixedParameter.Urun8KdvToplam;
                    ticketItems[ticketItems.Count - 1].EvrakUrunKdv0ToplamTutar = fixedParameter.UrunKdv0ToplamTutar;
                    ticketItems[ticketItems.Count - 1].EvrakUrunKdv1ToplamTutar = fixedParameter.UrunKdv1ToplamTutar;
                    ticketItems[ticketItems.Count - 1].EvrakUrunKdv18ToplamTutar = fixedParameter.UrunKdv18ToplamTutar;
                    ticketItems[ticketItems.Count - 1].EvrakUrunKdv8ToplamTutar = fixedParameter.UrunKdv8ToplamTutar;
                    ticketItems[ticketItems.Count - 1].EvrakUrun0KdvMatrah = fixedParameter.Urun0KdvMatrah;
                    ticketItems[ticketItems.Count - 1].EvrakUrun8KdvMatrah = fixedParameter.Urun8KdvMatrah;
                    ticketItems[ticketItems.Count - 1].EvrakUrun18KdvMatrah = fixedParameter.Urun18KdvMatrah;
                    ticketItems[ticketItems.Count - 1].EvrakUrun1KdvMatrah = fixedParameter.Urun1KdvMatrah;
                    ticketItems[ticketItems.Count - 1].EvrakYaziIleTutar = fixedParameter.EvrakYaziIleToplamTutar;
                    ticketItems[ticketItems.Count - 1].EvrakUrunKdv10ToplamTutar = fixedParameter.UrunKdv10ToplamTutar;
                    ticketItems[ticketItems.Count - 1].EvrakUrun10KdvMatrah = fixedParameter.Urun10KdvMatrah;
                    ticketItems[ticketItems.Count - 1].EvrakUrun10KdvToplam = fixedParameter.Urun10KdvToplam;
                    ticketItems[ticketItems.Count - 1].EvrakUrunKdv20ToplamTutar = fixedParameter.UrunKdv20ToplamTutar;
                    ticketItems[ticketItems.Count - 1].EvrakUrun20KdvMatrah = fixedParameter.Urun20KdvMatrah;
                    ticketItems[ticketItems.Count - 1].EvrakUrun20KdvToplam = fixedParameter.Urun20KdvToplam;
                }

                #region Desen Yazıcısı ise Para Birimleri Tahsilat Gönderilirken Aşağıdaki Eklemeler Yapılmalıdır.

                // Runs only when the printer has a known currency.
                if (YaziciDoviz != null)
                {
                    // The printer currency symbol and rate go onto the header for the template.
                    fixedParameter.YaziciDovizCinsi = YaziciDovizCinsi;
                    // The rate may be the one taken from the document's own lines above.
                    fixedParameter.YaziciDovizKur = YaziciDoviz.Kur;
                    foreach (var ticketitem in ticketItems)
                    {
                        // Converts each line from its own currency into the printer currency:
                        // amount * line rate / printer rate. Example: 10 at rate 30 with a printer
                        // rate of 35 gives 10 * 30 / 35 ≈ 8.57. UrunKur is set to 1 afterwards, so
                        // this conversion must not run twice on the same items.
                        ticketitem.UrunFiyat = ticketitem.UrunFiyat * ticketitem.UrunKur / YaziciDoviz.Kur;
                        ticketitem.UrunIskontoTutar = ticketitem.UrunIskontoTutar * ticketitem.UrunKur / YaziciDoviz.Kur;
                        ticketitem.UrunIskontoTutarVergilerHaric = ticketitem.UrunIskontoTutarVergilerHaric * ticketitem.UrunKur / YaziciDoviz.Kur;
                        ticketitem.UrunKdvTutar = ticketitem.UrunKdvTutar * ticketitem.UrunKur / YaziciDoviz.Kur;
                        ticketitem.UrunVergiliFiyat = ticketitem.UrunVergiliFiyat * ticketitem.UrunKur / YaziciDoviz.Kur;
                        ticketitem.UrunVergiliIndirimliFiyat = ticketitem.UrunVergiliIndirimliFiyat * ticketitem.UrunKur / YaziciDoviz.Kur;
                        ticketitem.UrunVergiliTutar = ticketitem.UrunVergiliTutar * ticketitem.UrunKur / YaziciDoviz.Kur;
                        // Lines now name the printer currency instead of their own.
                        ticketitem.UrunDoviz = YaziciDoviz.ParaBirimAdi;
                        ticketitem.UrunDovizSembol = YaziciDoviz.ParaBirimSembol;
                        // Setting the rate to 1 marks the line as already expressed in the printer
                        // currency; later consumers that multiply by UrunKur then leave the value
                        // unchanged.
                        ticketitem.UrunKur = 1;
                    }
                    // Only Bagkur is rescaled here; StopajKesintisi and the payment detail strings
                    // keep main-currency values.
                    fixedParameter.BagkurKesintisi = fixedParameter.BagkurKesintisi / YaziciDoviz.Kur;
                    // Header totals are divided by the printer rate. Example: a total of 350 at a
                    // printer rate of 35 becomes 10.
                    fixedParameter.EvrakAraToplam = fixedParameter.EvrakAraToplam / YaziciDoviz.Kur;
                    fixedParameter.EvrakIndirimsizToplamTutar = fixedParameter.EvrakIndirimsizToplamTutar / YaziciDoviz.Kur;
                    fixedParameter.EvrakIskontoluAraToplam = fixedParameter.EvrakIskontoluAraToplam / YaziciDoviz.Kur;
                    fixedParameter.EvrakToplamIndirim = fixedParameter.EvrakToplamIndirim / YaziciDoviz.Kur;
                    fixedParameter.EvrakToplamKDV = fixedParameter.EvrakToplamKDV / YaziciDoviz.Kur;
                    fixedParameter.EvrakToplamTutar = fixedParameter.EvrakToplamTutar / YaziciDoviz.Kur;
                    fixedParameter.Urun0KdvMatrah = fixedParameter.Urun0KdvMatrah / YaziciDoviz.Kur;
                    fixedParameter.Urun0KdvToplam = fixedParameter.Urun0KdvToplam / YaziciDoviz.Kur;
                    fixedParameter.Urun18KdvMatrah = fixedParameter.Urun18KdvMatrah / YaziciDoviz.Kur;
                    fixedParameter.Urun18KdvToplam = fixedParameter.Urun18KdvToplam / YaziciDoviz.Kur;
                    fixedParameter.Urun1KdvMatrah = fixedParameter.Urun1KdvMatrah / YaziciDoviz.Kur;
                    fixedParameter.Urun1KdvToplam = fixedParameter.Urun1KdvToplam / YaziciDoviz.Kur;
                    fixedParameter.Urun8KdvMatrah = fixedParameter.Urun8KdvMatrah / YaziciDoviz.Kur;
                    fixedParameter.Urun8KdvToplam = fixedParameter.Urun8KdvToplam / YaziciDoviz.Kur;
                    fixedParameter.UrunKdv0ToplamTutar = fixedParameter.UrunKdv0ToplamTutar / YaziciDoviz.Kur;
                    fixedParameter.UrunKdv18ToplamTutar = fixedParameter.UrunKdv18ToplamTutar / YaziciDoviz.Kur;
                    fixedParameter.UrunKdv1ToplamTutar = fixedParameter.UrunKdv1ToplamTutar / YaziciDoviz.Kur;
                    fixedParameter.UrunKdv8ToplamTutar = fixedParameter.UrunKdv8ToplamTutar / YaziciDoviz.Kur;
                    fixedParameter.UrunKdv10ToplamTutar = fixedParameter.UrunKdv10ToplamTutar / YaziciDoviz.Kur;
                    fixedParameter.UrunKdv20ToplamTutar = fixedParameter.UrunKdv20ToplamTutar / YaziciDoviz.Kur;
                }

                #endregion

                //İrsaliye Kargo Alanları
                if (Evrak.Kargo_Guid != null)
                {
                    // Cargo fields come from the cargo company record, the shipment status and the
                    // packages of this document.
                    var Kargo = Dao.Query<TBL_KARGO>(a => a.Guid == Evrak.Kargo_Guid).FirstOrDefault();
                    if (Kargo != null)
                    {
                        // The cargo company name overwrites the Kargo text taken from the
                        // document.
                        fixedParameter.Kargo = Kargo.Kargo_Adi;
                        if (Evrak.Kargo_Gonderim_Guid != null)
                        {
                            var Kargo_Gonderim_Durum = Dao.Query<TBL_KARGO_GONDERIM_DURUM>(a => a.Guid == Evrak.Kargo_Gonderim_Guid).FirstOrDefault();
                            if (Kargo_Gonderim_Durum != null)
                            {
                                // Customer number and status name come from the shipment status
                                // record.
                                fixedParameter.Kargo_MusteriNo = Kargo_Gonderim_Durum.MusteriNo;
                                fixedParameter.Kargo_GonderimDurum_Adi = Kargo_Gonderim_Durum.Gonderim_Durum_Adi;
                            }
                        }
                        var Kargo_Ambalaj_Detay = "";
                        var Kargo_Ambalaj_DetayList = Dao.Query<TBL_KARGO_GONDERIM_AMBALAJ>(a => a.Evrak_Guid == Evrak.Evrak_Guid).ToList().Select(a => new
                        {
                            Ambalaj_Adi = a.Ambalaj_Adi,
                            Ambalaj_Sira = a.Ambalaj_Sira
                        }).Distinct().ToList();
                        // Packages are counted per name after removing duplicate name/sequence
                        // pairs. Example: box 1, box 2, bag 1 print "2 box" and "1 bag".
                        foreach (var item in Kargo_Ambalaj_DetayList.Select(a => a.Ambalaj_Adi).Distinct().ToList())
                        {
                            // Counts the remaining entries with this package name.
                            var Kargo_Ambalaj_TOP = Kargo_Ambalaj_DetayList.Where(r => r.Ambalaj_Adi == item).Count();
                            Kargo_Ambalaj_Detay = Kargo_Ambalaj_Detay + Kargo_Ambalaj_TOP.ToString() + " " + item + Environment.NewLine;
                        }
                        // One row per package name, each ending with a newline.
                        fixedParameter.Kargo_Ambalaj_Detay = Kargo_Ambalaj_Detay;

                    }
                }

                // A connection point of the form "printer#design.repx" sends the document to the
                // report module instead of the printer service. In that branch, result stays as
                // returned by earlier documents.
                if (Printer.Yazici_Baglanti_Noktasi.Contains("#") && Printer.Yazici_Baglanti_Noktasi.EndsWith(".repx"))
                {
                    // Text before the first "#" is the report printer name and text after it is
                    // the design file; a further "#" would cut the design name short.
                    var reportPrinterName = Printer.Yazici_Baglanti_Noktasi.Split('#')[0];
                    var DesingName = Printer.Yazici_Baglanti_Noktasi.Split('#')[1];
                    // Header and lines are turned into two DataTables named from resources.
                    var BPrintDataTable = Business.Convert.Converting.LINQToDataTable(new List<QFixedParameter> { fixedParameter }, null);
                    // Lines go in after merging and currency conversion, so the report gets the
                    // same items that DoPrint would.
                    var BProductTaxDataTable = Business.Convert.Converting.LINQToDataTable(ticketItems, null);
                    BProductTaxDataTable.TableName = Resources.Print_Table_Urunler;
                    BPrintDataTable.TableName = Resources.Print_Table_SabitDegerler;
                    if (AddonService.PrintReportModule != null)
                    {
                        // CopyCount is passed to the report module as the copy number instead of
                        // looping here.
                        var resultPrintReport = AddonService.PrintReportModule.Print(new QPrintReportQuery()
                        {
                            CopyNumber = CopyCount,
                            DesignURL = DesingName,
                            FormName = "BPrint",
                            PrinterName = reportPrinterName,
                            Tables = new List<DataTable>() { BPrintDataTable, BProductTaxDataTable }
                        });
                        if (!resultPrintReport.Successful)
                        {
                            // A failed report shows its error text, and the batch goes on with the
                            // next document.
                            WelroriaMessage.PopUpMessage(resultPrintReport.ErrorMessage);
                        }
                        else
                        {
                            if (Printer.Fatura_Dizayn)
                            {
                                // The document is marked as printed only for invoice designs and
                                // only after the report succeeded.
                                EVRAK.StatusDocumentPrinting(Evrak.Id);
                            }
                        }
                    }
                    else
                    {
                        // Without the report add-on, a message is shown and the batch continues.
                        WelroriaMessage.Show(new Form(), "Fatura modülü yüklü değil.");
                    }
                }
                else
                {
                    // Every copy goes to DoPrint. Only the last copy's result is kept, and it is
                    // overwritten by each later document in the batch.
                    for (var i = 0; i < CopyCount; i++)
                    {
                        // A CopyCount of zero or less sends nothing and leaves result unchanged.
                        result = AppServices.PrinterService.DoPrint(Printer, fixedParameter, ticketItems, payParameter);
                    }
                    // Invoice designs are marked as printed after the copies are sent, whatever
                    // DoPrint returned.
                    if (Printer.Fatura_Dizayn)
                    {
                        EVRAK.StatusDocumentPrinting(Evrak.Id);
                    }
                }
            }
            // In a batch, this is the result of the last document that went through the printer
            // service.
            return result;
        }

    }
}
