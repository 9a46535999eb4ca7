/*
 * Builds the document detail report. It checks the licence and the user's permissions, then
 * composes one expression filter over TBL_EVRAK from the request's properties, the user's branch,
 * the cost permission and the per-type and per-responsibility-centre permissions, and loads the
 * matching documents in one query. It walks those documents oldest first. For each one it reads
 * its account movements into PaymentDetail rows, updates running balances when the report is
 * narrowed to one cash box or one customer, works out profit and tax columns from the product
 * lines, and inserts a DocumentDetail row. Lookup lists are loaded once before the loop, and
 * customers are cached as they are met. Progress goes to SetMessage when one is set, and any
 * exception is logged while the rows built so far are returned.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Business.Reports.Dapper;
using Welroria.Business.Types;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Kullanıcı;
using Welroria.Infrastructure.Data.Model.Masa;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.ControlService;
using Welroria.Services.LoggingService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Welroria.Business.Reports
{
    public partial class Reports
    {
        /// <summary>
        /// Fills Documents with one row per matching document, newest first, and Payments with the
        /// payment lines of those documents in the order they were read. Failures are reported
        /// through Successful and ErrorMessage, not by throwing. When User is null, the permissions
        /// come from PermissionService's own properties and the logged-in user stands in for the
        /// caller. Otherwise each permission is looked up by the given user's Id.
        /// </summary>
        public static QDetailReport DocumentDetailReport(QDocumentDetailProperty property, QUser User = null)
        {
            #region TANIMLAMALAR
            // The result object is created before the try block so that the catch path can still
            // return whatever rows were added.
            var rotDetail = new QDetailReport();
            // These locals are widened and shifted below. The filter lambdas capture the
            // variables, not their values, so a later change to startDate is seen by any
            // expression built earlier that reads it.
            DateTime startDate = property.StartDate, endDate = property.EndDate;
            rotDetail.Documents = new List<DocumentDetail>();
            rotDetail.Payments = new List<PaymentDetail>();
            // Successful starts true and is set to false only on the licence error, the demo range
            // error and the permission error.
            rotDetail.Successful = true;
            // DateEnabled stays true unless a customer, cash box, warehouse or cheque filter drops
            // the date filter further down.
            rotDetail.DateEnabled = true;
            // IslemIncele decides whether the report runs at all. Maliyet decides whether
            // purchase-type documents are shown, and Kar decides whether profit and cost are
            // calculated.
            var IslemIncele = User == null ? PermissionService.IslemSatırYonetim : PermissionService.GetPermission(PermissionService.Names[0], User.Id, -1);
            var Maliyet = User == null ? PermissionService.MaliyetYonetim : PermissionService.GetPermission(PermissionService.Names[20], User.Id, -1);
            var Kar = User == null ? PermissionService.GunsonuYonetimi : PermissionService.GetPermission(PermissionService.Names[7], User.Id, -1);
            #endregion
            // This must come after the three permission lookups, because they test User for null
            // to choose between the app-wide permissions and a lookup by Id. Only Id, warehouse,
            // branch and password are copied. The code below reads Id, Sube_Id and Depo_Id.
            if (User == null)
                User = new QUser { Id = AppServices.CurrentLoggedInUser.Id, Depo_Id = AppServices.CurrentLoggedInUser.Depo_Id, Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id, Sifre = AppServices.CurrentLoggedInUser.Sifre };
            try
            {
                // Counts the documents turned into rows, for the progress message at the end of
                // each loop pass.
                int indexer = 0;
                // An inactive licence ends the call with an error before any filter is built or
                // any document is read.
                LicenseResponse licensing = License.CheckLicense("DocumentDetail");
                if (!licensing.ActiveLicense)
                {
                    rotDetail.Successful = false;
                    rotDetail.ErrorMessage = Resources.ErrorMessage_LicenseError;
                    return rotDetail;
                }
                // The report also runs without line-inspection permission when users may see their
                // own records. In that case the filter is later limited to documents this user
                // recorded. Without either, the permission error below is returned.
                if (IslemIncele.Value.Incele || AppServices.ParametreService.KullaniciKendiIslemlerRaporunuGorsun)
                {
                    #region TARİH VE PARAMETRELERE GÖRE TOPLU OLARAK LİSTE YARATILIYOR
                    // isLongDate stays true for ranges of two minutes or more. It is read again
                    // only when a customer, cash box, warehouse or cheque filter is given.
                    bool isLongDate = true;
                    // A range shorter than two minutes is taken as a single-day pick. Both ends
                    // are widened to whole-day SQL bounds, and isLongDate records that this
                    // happened.
                    if (startDate == endDate || (endDate - startDate).TotalMinutes < 2)
                    {
                        startDate = Translate.ToSQLDate(startDate, true);
                        endDate = Translate.ToSQLDate(endDate, false);
                        isLongDate = false;
                    }
                    if (licensing.DemoLicense)
                    {
                        // Demo licences are limited to seven days, checked after any whole-day
                        // widening. Days counts whole days only, so a range of 7 days and 23 hours
                        // still passes.
                        if ((endDate - startDate).Days > 7)
                        {
                            // The demo range error is returned with an empty report and Successful
                            // set to false.
                            rotDetail.Successful = false;
                            rotDetail.ErrorMessage = Resources.ErrorMessage_UIEndDaysUndefined;
                            return rotDetail;
                        }
                    }
                    // The default filter on the document date. Both bounds are exclusive, so a
                    // document stamped exactly at startDate or at endDate is not listed.
                    Expression<Func<TBL_EVRAK, bool>> filterZamanSonucu = (a => a.Evrak_Tarih > startDate && a.Evrak_Tarih < endDate);
                    // The document date is used when the request names no date type.
                    QDateType dateType = QDateType.DocumentDate;
                    if (property.DateType != null)
                        dateType = (QDateType)property.DateType;
                    // Filtering by customer, cash box, warehouse or cheque either widens the
                    // window back by a set number of days (single-day picks only) or drops the
                    // date filter altogether. DateEnabled tells the caller which of the two
                    // happened.
                    if (property.CustomerCode != null || property.SafeId != null || property.StoreId != null || property.CekId != null)
                    {
                        // This parameter chooses between widening the window and dropping the date
                        // filter.
                        if (AppServices.ParametreService.CustomerMovementFilterReportDateEnabled)
                        {
                            // Example: with a parameter of 30 days and a single-day pick,
                            // startDate becomes the start of the day 30 days before endDate's
                            // date, while endDate keeps its end-of-day bound. A longer range
                            // picked by the user is left as it is.
                            if (!isLongDate)
                                startDate = Translate.ToSQLDate(endDate.Date.AddDays(AppServices.ParametreService.CustomerMovementReportFilterDateDay * -1), true);
                        }
                        else
                        {
                            // NoDate sends the switch below to its default branch, so the "Id > 0"
                            // filter set on the next line stays in place.
                            dateType = QDateType.NoDate;
                            filterZamanSonucu = (a => a.Id > 0);
                            rotDetail.DateEnabled = false;
                        }
                    }
                    // This switch replaces the date filter built so far. With NoDate set above,
                    // the default branch keeps the "Id > 0" filter, so every date is allowed.
                    switch (dateType)
                    {
                        // ProcessDate filters on the record time, and ControlDate on the control
                        // time. ControlDate also leaves out every document that was never checked,
                        // because its Kontrol_Tarih is null.
                        case QDateType.ProcessDate:
                            filterZamanSonucu = (a => a.Kayit_Tarih > startDate && a.Kayit_Tarih < endDate);
                            break;
                        case QDateType.ControlDate:
                            filterZamanSonucu = (a => a.Kontrol_Tarih != null && a.Kontrol_Tarih > startDate && a.Kontrol_Tarih < endDate);
                            break;
                        case QDateType.DocumentDate:
                            filterZamanSonucu = (a => a.Evrak_Tarih > startDate && a.Evrak_Tarih < endDate);
                            break;
                        default:
                            break;
                    }
                    // A value of -1 means the report is not narrowed to a single customer or cash
                    // box. The balance columns are computed only when one of them becomes
                    // positive.
                    int CustomerId = -1, SafeId = -1;
                    if (property != null)
                    {
                        // Adds the Vardiya_Id condition to the date filter already built.
                        if (property.Vardiya_Id != null)
                        {
                            // Dao.And adds a condition to the filter. The plain assignments below
                            // (consignment, serial number, cheque) throw away every condition
                            // built before them.
                            filterZamanSonucu = Dao.And(filterZamanSonucu, a => a.Vardiya_Id == property.Vardiya_Id);
                        }
                        if (property.DocumentType != null)
                        {
                            // Because of this replacement, consignment documents of any date and
                            // any Vardiya_Id are listed. The type condition itself is added
                            // further down, with the other type filters.
                            if (property.DocumentType == (int)EVRAK_TURLERI.Konsinye)
                                filterZamanSonucu = (x => x.Id > 0);
                        }
                        if (property.SerialNumber != null)
                        {
                            // A serial number matches exactly or case-insensitively through
                            // ToUpper. The query includes the Seri navigation and returns the
                            // product-movement Ids that carry the number.
                            var serialProductMovementsId = Dao.Query<TBL_URUN_SERIHAREKET>(x => x.Seri.SeriNo == property.SerialNumber || x.Seri.SeriNo.ToUpper() == property.SerialNumber.ToUpper(), x => x.Seri)
                                      .Select(x => x.Urun_Hareket_Id)
                                      .ToList();
                            // No movement carries the serial number, so the report is returned
                            // empty but marked as successful.
                            if (serialProductMovementsId.Count > 0)
                            {
                                // The movements are mapped to their documents. The filter is then
                                // replaced, so a serial search ignores the date, Vardiya_Id and
                                // consignment conditions built before it, while the filters added
                                // after it still apply.
                                var serialDocumentsId = Dao.Query<TBL_URUN_HAREKET>(x => serialProductMovementsId.Contains(x.Id))
                                     .Select(x => x.Evrak_Id).ToList();
                                filterZamanSonucu = (x => serialDocumentsId.Contains(x.Id));
                            }
                            else
                                return rotDetail;
                        }
                        if (property.CariSorumlu_Id != null)
                        {
                            // CustomerCodes is overwritten with the Ids of the customers whose
                            // Sorumlu_Id matches, and it is compared with Cari_Id below. If no
                            // customer matches, the list is empty but not null, so the list filter
                            // below matches no document and the report comes back empty.
                            property.CustomerCodes = Dao.Select<TBL_CARI, int>(a => a.Id, a => a.Sorumlu_Id == property.CariSorumlu_Id).ToList();
                        }
                        // A responsible-person filter fills CustomerCodes, and that list takes
                        // priority over a single customer code. In that case CustomerId stays -1,
                        // so no balance is calculated.
                        if (property.CustomerCode != null && property.CustomerCodes == null)
                        {
                            // FirstOrDefault gives 0 for an unknown customer code. CustomerId then
                            // stays 0, no customer condition is added, and no balance columns are
                            // filled.
                            CustomerId = Dao.Select<TBL_CARI, int>(x => x.Id, x => x.CariKod == property.CustomerCode).FirstOrDefault();
                            if (CustomerId > 0)
                            {
                                // Collects the distinct document Ids of every account movement
                                // that names this customer.
                                var DocumentsId = Dao.Distinct<TBL_CARI_HESAP_HAREKET>(x => x.Cari_Id != null && x.Cari_Id == CustomerId, x => x.Evrak_Id);
                                // A document belongs to the customer if it is the document's own
                                // customer, or if any account movement on the document names that
                                // customer.
                                filterZamanSonucu = Dao.And(filterZamanSonucu, x => x.Cari_Id == CustomerId || DocumentsId.Contains(x.Id));
                            }
                        }
                        if (property.CustomerCodes != null)
                        {
                            // This applies the same two-way match as the single-customer case, but
                            // for every Id in the list: either the document's own customer or any
                            // account movement on it.
                            var DocumentsId = Dao.Distinct<TBL_CARI_HESAP_HAREKET>(x => x.Cari_Id != null && property.CustomerCodes.Contains((int)x.Cari_Id), x => x.Evrak_Id);
                            filterZamanSonucu = Dao.And(filterZamanSonucu, x => property.CustomerCodes.Contains((int)x.Cari_Id) || DocumentsId.Contains(x.Id));
                        }
                        // A null value leaves lock state unfiltered. True keeps only locked
                        // documents and false keeps only unlocked ones.
                        if(property.KilitliEvraklar != null)
                        {
                            if(property.KilitliEvraklar.Value)
                                filterZamanSonucu = Dao.And(filterZamanSonucu, r => r.Kilitli);
                            else
                                filterZamanSonucu = Dao.And(filterZamanSonucu, r => !r.Kilitli);
                        }
                        if (property.StoreId != null)
                        {
                            // Keeps documents that have at least one product movement in the
                            // chosen warehouse, whatever their header warehouses are.
                            var DocumentsId = Dao.Distinct<TBL_URUN_HAREKET>(x => x.Depo_Id == property.StoreId, x => x.Evrak_Id).ToList();
                            Expression<Func<TBL_EVRAK, bool>> searchFilterStore = X => DocumentsId.Contains(X.Id);
                            filterZamanSonucu = Dao.And(filterZamanSonucu, searchFilterStore);
                        }
                        if (property.KaynakDepo_Id != null)
                        {
                            // Source and target warehouse filters match the document header only.
                            // A document with a null header warehouse never matches.
                            filterZamanSonucu = Dao.And(filterZamanSonucu, x => x.Kaynak_Depo_Id != null && x.Kaynak_Depo_Id == property.KaynakDepo_Id);
                        }
                        if (property.HedefDepo_Id != null)
                        {
                            filterZamanSonucu = Dao.And(filterZamanSonucu, x => x.Hedef_Depo_Id != null && x.Hedef_Depo_Id == property.HedefDepo_Id);
                        }
                        if (property.UserId != null)
                        {
                            // Limits the report to documents recorded by the given user. This is
                            // separate from the own-records rule applied further down.
                            filterZamanSonucu = Dao.And(filterZamanSonucu, x => x.Kayit_Kullanici_Id == property.UserId);
                        }
                        if (property.SafeId != null)
                        {
                            // Finds the documents that match every filter so far and also have a
                            // movement on the chosen cash box. This needs an extra database query
                            // at this point in the chain.
                            var DocumentsId = Dao.Distinct(filterZamanSonucu, x => x.Id).ToList();
                            var DocumentsIdSafe = Dao.Distinct<TBL_CARI_HESAP_HAREKET>(x => x.Kasa_Id != null && x.Kasa_Id == property.SafeId, x => x.Evrak_Id);
                            // Keeps only the Ids that are also in the cash-box set. The result is
                            // their intersection.
                            DocumentsId.RemoveAll(x => !DocumentsIdSafe.Contains(x));
                            filterZamanSonucu = Dao.And(filterZamanSonucu, x => DocumentsId.Contains(x.Id));
                            // Setting SafeId here is what switches the balance step into cash-box
                            // mode. A customer filter given in the same request then has no effect
                            // on the opening balance, because the cash box is checked first there.
                            SafeId = (int)property.SafeId;
                        }
                        if (property.DocumentType != null)
                        {
                            // The single type and the type list are ANDed, so when both are given
                            // a document must pass both checks.
                            filterZamanSonucu = Dao.And(filterZamanSonucu, x => x.Evrak_Tipi == (int)property.DocumentType);
                        }
                        if (property.DocumentTypes != null)
                        {
                            filterZamanSonucu = Dao.And(filterZamanSonucu, a => property.DocumentTypes.Contains(a.Evrak_Tipi));
                        }

                        if (property.DocumentType != null || property.DocumentTypes != null)
                        {
                            // When a type is chosen but returns are not mentioned, returns are
                            // left out. Iade == false leaves them out in the step below.
                            if (property.Iade == null)
                                filterZamanSonucu = Dao.And(filterZamanSonucu, a => !a.Iade);
                        }
                        if (property.Iade != null)
                        {
                            if ((bool)property.Iade)
                                filterZamanSonucu = Dao.And(filterZamanSonucu, a => a.Iade);
                            else
                                filterZamanSonucu = Dao.And(filterZamanSonucu, a => !a.Iade);
                        }
                        if (property.SorumlulukMerkeziId != null)
                        {
                            // A document matches if any of its product lines carries the centre or
                            // if its header carries it.
                            var DocumentId = Dao.Distinct<TBL_URUN_HAREKET>(x => x.SorumlulukMerkezi_Id == property.SorumlulukMerkeziId, x => x.Evrak_Id).ToList();
                            filterZamanSonucu = Dao.And(filterZamanSonucu, x => DocumentId.Contains(x.Id) || x.SorumlulukMerkezi_Id != null && x.SorumlulukMerkezi_Id == property.SorumlulukMerkeziId);
                        }
                        if (property.CekId != null)
                        {
                            var DocumentId = Dao.Distinct<TBL_CARI_HESAP_HAREKET>(x => x.CekSenet_Id == property.CekId, x => x.Evrak_Id).ToList();
                            // A cheque filter replaces the whole filter built so far. The branch,
                            // cost and permission filters added later still apply.
                            filterZamanSonucu = (x => DocumentId.Contains(x.Id));
                        }
                        // Only documents with an EFatura_Guid, meaning those sent as e-documents,
                        // are kept.
                        if (property.EInvoiceDocument)
                            filterZamanSonucu = Dao.And(filterZamanSonucu, x => x.EFatura_Guid != null);
                        // Documents whose invoice number starts with "X-" are left out.
                        if (property.ResmiEvraklar)
                            filterZamanSonucu = Dao.And(filterZamanSonucu, x => !x.Fatura_No.StartsWith("X-"));
                        // Limits the report to documents from the given terminal.
                        if (property.Terminal_Id != null)
                            filterZamanSonucu = Dao.And(filterZamanSonucu, x => x.Terminal_Id == property.Terminal_Id);
                    }

                    // The branch filter comes from Dao.AddToSube for the user's branch.
                    var filter = Dao.AddToSube<TBL_EVRAK>(User.Sube_Id);

                    // Reconciliation documents for the user's warehouse stay visible even when
                    // they belong to another branch.
                    filter = Dao.Or(filter, a => a.Evrak_Tipi == (int)EVRAK_TURLERI.Mutabakat && (a.Kaynak_Depo_Id == User.Depo_Id || a.Hedef_Depo_Id == User.Depo_Id));

                    // The branch filter is ANDed after all the request filters, so the serial and
                    // cheque replacements above cannot remove it.
                    filterZamanSonucu = Dao.And(filterZamanSonucu, filter);

                    // BuyingType lists the purchase-type document kinds that this check hides.
                    if (!Maliyet.Value.Incele)
                    {
                        // Users without cost permission do not see purchase-type documents.
                        filterZamanSonucu = Dao.And(filterZamanSonucu, x => !BuyingType.Contains(x.Evrak_Tipi));
                    }
                    // All users are loaded once so that the loop can fill in creator, updater,
                    // checker, deliverer and e-invoice approver names without a query per
                    // document.
                    var Users = Dao.Query<TBL_KULLANICI>().ToList();
                    // Reaching this point without IslemIncele means the own-records parameter was
                    // the reason for entry, so only documents this user recorded are listed.
                    if (!IslemIncele.Value.Incele)
                    {
                        if (AppServices.ParametreService.KullaniciKendiIslemlerRaporunuGorsun)
                            filterZamanSonucu = Dao.And(filterZamanSonucu, r => r.Kayit_Kullanici_Id == User.Id);
                    }

                    // The responsibility centres are loaded once. They are used both for the
                    // permission filters below and for the centre name on each row.
                    var SorumlulukMerkezi = SORUMLULUK_MERKEZI.Getir();
                    foreach (var documentName in Document.AllDocumentName)
                    {
                        // Each document type the user cannot view is removed from the filter one
                        // by one. User is never null here, because it was filled in above.
                        var IslemIncelePermission = PermissionService.GetPermission(string.Format(LocalSettings.IslemYetkiFormat, documentName), User == null ? -1 : User.Id, -1);
                        if (!IslemIncelePermission.Value.Incele)
                        {
                            // Document.GetDocument maps the name back to its type number. The
                            // lambda captures this loop-local copy, so each excluded type keeps
                            // its own value.
                            int documentId = (int)Document.GetDocument(documentName);
                            filterZamanSonucu = Dao.And(filterZamanSonucu, r => r.Evrak_Tipi != documentId);
                        }
                    }
                    foreach (var sorumlulukMerkezi in SorumlulukMerkezi)
                    {
                        // Hiding any responsibility centre also hides documents that have no
                        // centre, because of the "SorumlulukMerkezi_Id != null" condition below.
                        var SorumlulukMerkeziPermission = PermissionService.GetPermission(string.Format(LocalSettings.SorumlulukMerkeziYetkiFormat, sorumlulukMerkezi.SorumlulukMerkeziAdi), User == null ? -1 : User.Id, -1);
                        // SM is reset for each centre, so the non-null condition is added once for
                        // every hidden centre. Adding it several times gives the same result as
                        // adding it once.
                        bool SM = false;
                        if (!(SorumlulukMerkeziPermission.Value.Incele))
                        {

                            filterZamanSonucu = Dao.And(filterZamanSonucu, r => r.SorumlulukMerkezi_Id != sorumlulukMerkezi.Id);
                            SM = true;
                        }
                        if (SM)
                            filterZamanSonucu = Dao.And(filterZamanSonucu, r => r.SorumlulukMerkezi_Id != null);
                    }

                    // This is the only database query for documents. Every filter built above is
                    // applied here at once.
                    var Documents = Dao.Query<TBL_EVRAK>(filterZamanSonucu).ToList();
                    // The product and lot filters run in memory on the list already loaded, not in
                    // the database query.
                    if (property.ProductCode != null)
                    {
                        // An unknown product code gives ProductId 0, so only documents that have a
                        // movement for product Id 0 are kept.
                        var ProductId = Dao.Select<TBL_URUN, int>(x => x.Id, x => x.StokKod == property.ProductCode).FirstOrDefault();
                        var productMovementsId = Dao.Distinct<TBL_URUN_HAREKET>(x => x.Urun_Id == ProductId, x => x.Evrak_Id).ToList();
                        Documents = Documents.Where(x => productMovementsId.Contains(x.Id)).ToList();
                        // The lot filter sits inside the product filter. A LotId sent without a
                        // ProductCode is ignored.
                        if (property.LotId != null)
                        {
                            var LotId = Dao.Distinct<TBL_URUN_HAREKET_OZET>(r => r.LotParti_Id == property.LotId, r => r.Evrak_Id).ToList();
                            Documents = Documents.Where(r => LotId.Contains(r.Id)).ToList();
                        }
                    }
                    // These lookups are read only in memory inside the loop, for branch names,
                    // warehouse names on transfer rows, cash-box names and instalment names.
                    var Subeler = SUBELER.ReadAll();
                    var Depolar = Dao.Query<TBL_DEPO>().ToList();
                    var Taksitler = new List<TBL_KASA_TAKSIT>();
                    // Cash boxes are limited to the user's branch. A payment on another branch's
                    // cash box gets a null name and accounting code.
                    var Kasalar = Dao.Query<TBL_KASA>(Dao.AddToSube<TBL_KASA>(User.Sube_Id)).ToList();
                    // Without the TaksitModule licence the instalment list stays empty, so every
                    // Taksit value becomes "".
                    if (License.CheckLicense("TaksitModule").ActiveLicense)
                        Taksitler = Dao.Query<TBL_KASA_TAKSIT>(Dao.AddToSube<TBL_KASA_TAKSIT>(User.Sube_Id)).ToList();
                    // VadeModule decides below whether each payment gets a maturity date.
                    var VadeModule = License.CheckLicense("VadeModule");
                    var Terminaller = new List<TBL_TERMINAL>();
                    // Terminals are loaded only when their column is shown. Otherwise TerminalAdi
                    // stays empty.
                    if (property.DisplayColumnNames.IndexOf(Resources.Sepet_DocumentDetail_TerminalAdi) != -1)
                    {
                        Terminaller = Dao.Query<TBL_TERMINAL>().ToList();
                    }
                    // These flags are worked out once. Debt and credit are calculated when either
                    // their original-currency or their main-currency column is shown.
                    var CariColumn = property.DisplayColumnNames.IndexOf(Resources.Sepet_DocumentDetail_Cari) != -1;
                    var DebtColumn = property.DisplayColumnNames.IndexOf(Resources.Sepet_DocumentDetail_Debt) != -1 || property.DisplayColumnNames.IndexOf(Resources.Sepet_DocumentDetail_DebtMain) != -1;
                    var CreditColumn = property.DisplayColumnNames.IndexOf(Resources.Sepet_DocumentDetail_Credit) != -1 || property.DisplayColumnNames.IndexOf(Resources.Sepet_DocumentDetail_CreditMain) != -1;
                    List<int> filterCariTipi = new List<int>();
                    // filterCariTipi is always empty, so this block never runs.
                    if (filterCariTipi.Count > 0)
                    {
                        var SilinecekEvrakId = new List<int>();
                        foreach (var item in Documents.Where(r => r.Cari_Id != null))
                        {
                            bool code = true;
                            var Index = Dao.Select<TBL_CARI, int>(r => r.Cari_Turu, r => r.Id == item.Cari_Id).FirstOrDefault() + 1;
                            if (filterCariTipi.Contains(Index))
                            {
                                code = false;
                            }
                            if (code == false)
                                SilinecekEvrakId.Add(item.Id);
                        }
                        Documents = Documents.Where(r => !SilinecekEvrakId.Contains(r.Id)).ToList();
                    }

                    // This is the customer cache shared by every pass of the loop.
                    var musteriler = new List<QCustomerBasic>();
                    var OdemeKapali = property.OdemeKapali;
                    // Date order matters: the running balance builds up in this order, and the
                    // rows are then inserted at index 0, so the output ends up newest first.
                    Documents = Documents.OrderBy(a => a.Evrak_Tarih).ToList();
                    // Both balances carry across documents. firstDocument marks the pass where the
                    // opening balance is read from earlier movements.
                    double balance = 0, balanceMain = 0;
                    var firstDocument = true;
                    #endregion
                    foreach (var dt in Documents)
                    {
                        #region EVRAK SÜTUNLARI İÇİN GEREKLİ TANIMLAMALAR
                        // Clearing this in memory means the check-user lookup is skipped when its
                        // column is hidden.
                        if (property.DisplayColumnNames.IndexOf(Resources.Sepet_DocumentDetail_CheckUserName) == -1)
                            dt.Kontrol_Kullanici_Id = null;
                        // CustomerName stays null when the customer column is hidden or the
                        // document has no customer. The Cari field then falls back to the
                        // warehouse route text. The name is also compared with payment names when
                        // the counter-account is chosen.
                        string CustomerName = null;
                        string CustomerVD = "", CustomerVN = "", CustomerMuhasebeKodu = "", CustomerCode = "";
                        if (CariColumn)
                        {
                            if (dt.Cari_Id != null)
                            {
                                // Customers are cached in musteriler, so each one is read from the
                                // database only once.
                                var customer = (from a in musteriler
                                                where a.Id == dt.Cari_Id
                                                select a).FirstOrDefault() ??
                                    Dao.Select<TBL_CARI, QCustomerBasic>(r => new QCustomerBasic { MuhasebeKodu = r.MuhasebeKodu1, Id = r.Id, Kodu = r.CariKod, Adi = r.Unvan, VergiDairesi = r.VergiDairesi, VergiNumarasi = r.VergiNumarasi }, r => r.Id == dt.Cari_Id).FirstOrDefault();
                                // A customer Id that is not found leaves all customer fields at
                                // their defaults, so the Cari field falls back as if there were no
                                // customer.
                                if (customer != null)
                                {
                                    // The cache is checked again before adding, because the
                                    // customer may have come from the cache already.
                                    if (musteriler.Where(a => a.Id == dt.Cari_Id).FirstOrDefault() == null)
                                        musteriler.Add(customer);
                                    CustomerName = customer.Adi;
                                    CustomerVD = customer.VergiDairesi;
                                    CustomerVN = customer.VergiNumarasi;
                                    CustomerCode = customer.Kodu;
                                    CustomerMuhasebeKodu = customer.MuhasebeKodu;
                                }
                            }
                        }
                        #endregion
                        // This holds only this document's payments. The balance, PaymentType,
                        // ExpiryDate and counter-account steps read from it.
                        var documentPay = new List<PaymentDetail>();
                        #region TAHSİLAT ÖDEME BİLGİLERİ
                        // OdemeKapali skips payment loading, so payment totals, debt, credit and
                        // KarsiHesapAdi all stay empty.
                        var cariler = OdemeKapali ? new List<TBL_CARI_HESAP_HAREKET>() :
                        Dao.Query<TBL_CARI_HESAP_HAREKET>(x => x.Evrak_Id == dt.Id).ToList();
                        // These are document-level totals. Bank, cheque and promissory-note
                        // amounts go into each payment but not into these.
                        double Nakit = 0, Kredi = 0, Cari = 0;
                        foreach (var hh in cariler)
                        {
                            // Per-movement amounts. Only the slot chosen by the branches below is
                            // non-zero.
                            string muhasebeKodu = "", kasa = "";
                            double nakit = 0, kredi = 0, cari = 0, banka = 0, cek = 0, senet = 0;
                            int? CariId = null, KasaId = null;
                            if (hh.Kasa_Id != null)
                            {
                                // Both lookups return null when the cash box is not in the
                                // branch-limited list.
                                kasa = Kasalar.Where(x => x.Id == hh.Kasa_Id).Select(x => x.KasaAdi).FirstOrDefault();
                                muhasebeKodu = Kasalar.Where(x => x.Id == hh.Kasa_Id).Select(x => x.EntegrasyonKasaKod).FirstOrDefault();
                                // For cash-box movements, credit minus debit is filed under the
                                // payment type. Types the switch does not list add nothing.
                                switch ((PaymentType)hh.Cari_Cinsi)
                                {
                                    // Example: a cash movement with Orj_Alacak 100 and Orj_Borc 0
                                    // gives nakit 100. CreditCard amounts go into cari and
                                    // BankCreditCard amounts into kredi.
                                    case PaymentType.Cash:
                                        nakit += hh.Orj_Alacak;
                                        nakit -= hh.Orj_Borc;
                                        break;
                                    case PaymentType.CreditCard:
                                        cari += hh.Orj_Alacak;
                                        cari -= hh.Orj_Borc;
                                        break;
                                    case PaymentType.BankCreditCard:
                                        kredi += hh.Orj_Alacak;
                                        kredi -= hh.Orj_Borc;
                                        break;
                                    case PaymentType.Cek:
                                        if (hh.CekSenet_Id != null)
                                        {
                                            var CekId = (int)hh.CekSenet_Id;
                                            // For cheques and promissory notes, the movement date
                                            // is replaced with the maturity date, which is then
                                            // used for Vade below.
                                            hh.Tarih = Dao.Select<TBL_CEKSENET, DateTime>(x => x.Vade_Tarih, x => x.Id == CekId).FirstOrDefault();
                                        }
                                        cek += hh.Orj_Alacak;
                                        cek -= hh.Orj_Borc;
                                        break;
                                    case PaymentType.Senet:
                                        if (hh.CekSenet_Id != null)
                                        {
                                            var CekId = (int)hh.CekSenet_Id;
                                            hh.Tarih = Dao.Select<TBL_CEKSENET, DateTime>(x => x.Vade_Tarih, x => x.Id == CekId).FirstOrDefault();
                                        }
                                        senet += hh.Orj_Alacak;
                                        senet -= hh.Orj_Borc;
                                        break;
                                    case PaymentType.Havale:
                                        banka += hh.Orj_Alacak;
                                        banka -= hh.Orj_Borc;
                                        break;
                                    default:
                                        break;
                                }
                                // KasaId is set only for cash-box movements and CariId only for
                                // the others, so each PaymentDetail has at most one of them
                                // non-zero.
                                KasaId = hh.Kasa_Id;
                            }
                            else
                            {
                                // Unlike the document customer, this customer is read fresh for
                                // each movement without the cache.
                                var customer = Dao.Select<TBL_CARI, QCustomerBasic>(x => new QCustomerBasic { Adi = x.Unvan, MuhasebeKodu = x.MuhasebeKodu1 }, x => x.Id == hh.Cari_Id).FirstOrDefault();
                                if (customer != null)
                                {
                                    kasa = customer.Adi;
                                    muhasebeKodu = customer.MuhasebeKodu;
                                }
                                // Movements with no cash box are customer-account movements, so
                                // their sign is reversed: debit minus credit.
                                cari -= hh.Orj_Alacak;
                                // Example: Orj_Borc 50 and Orj_Alacak 20 give cari 30.
                                cari += hh.Orj_Borc;
                                CariId = hh.Cari_Id;
                            }
                            // Movements that carry loyalty points are left out of the payments and
                            // of every total.
                            if (hh.Puan_Alacak <= 0 && hh.Puan_Borc <= 0)
                            {
                                // Vade is filled only with the VadeModule licence, and then when
                                // the document type is a customer payment with no cash box, or
                                // when the movement date differs from the document date. The &&
                                // binds tighter than ||, so a differing date alone is enough. The
                                // time of day is cut to midnight. Taksit becomes "" when the
                                // movement has no instalment or the instalment is not found.
                                rotDetail.Payments.Add(new PaymentDetail
                                {
                                    MuhasebeKodu = muhasebeKodu,
                                    EvrakTarih = hh.Evrak_Tarih,
                                    KasaId = KasaId == null ? 0 : (int)KasaId,
                                    Senet = senet,
                                    Cek = cek,
                                    Kur = hh.Kur,
                                    Banka = banka,
                                    CustomerId = CariId == null ? 0 : (int)CariId,
                                    Vade = (VadeModule.ActiveLicense && (EVRAK.DocumentTypeCustomerPay((EVRAK_TURLERI)dt.Evrak_Tipi) && hh.Kasa_Id == null || hh.Tarih != dt.Evrak_Tarih)) ? hh.Tarih.Date.Add(new TimeSpan(0, 0, 0)) : (DateTime?)null,
                                    Taksit = hh.Taksit_Id != null ? Taksitler.Where(r => r.Id == hh.Taksit_Id).Select(x => x.Taksit_Adi).FirstOrDefault() ?? "" : "",
                                    Nakit = nakit,
                                    Kredi = kredi,
                                    Cari = cari,
                                    Kasa = kasa,
                                    EvrakId = dt.Id
                                });
                                // Keeps the same object in this document's own payment list, so
                                // the balance step can read only this document's payments.
                                documentPay.Add(rotDetail.Payments[rotDetail.Payments.Count - 1]);
                                // Cash and credit add up for every document type, while the
                                // account total leaves out orders.
                                Nakit += nakit;
                                Kredi += kredi;
                                // Order documents do not add to the account total.
                                if (dt.Evrak_Tipi != (int)EVRAK_TURLERI.Alis_Siparis && dt.Evrak_Tipi != (int)EVRAK_TURLERI.Satis_Siparis)
                                    Cari += cari;
                            }
                        }
                        #endregion
                        #region BAKİYE BİLGİLERİ
                        // These are per-document values. They stay 0 when neither a cash box nor a
                        // customer narrows the report.
                        double debt = 0, credit = 0, debtMain = 0, creditMain = 0;
                        // Debt, credit and the running balances are filled only when the report is
                        // narrowed to one cash box or one customer. Otherwise they stay 0 for
                        // every row.
                        if (SafeId > 0 || CustomerId > 0)
                        {
                            // With a cash box filter, debt is the non-account part of each payment
                            // (Total minus Cari) on that box. With a customer filter it is the
                            // positive Cari amount. Example: Total 100, Cari 30 gives debt 70.
                            if (DebtColumn)
                                debt = SafeId > 0 ? documentPay.Where(x => x.KasaId == SafeId && x.Total - x.Cari > 0).Sum(x => x.Total - x.Cari) : CustomerId > 0 ? documentPay.Where(x => x.CustomerId == CustomerId && x.Cari > 0).Sum(x => x.Cari) : documentPay.Where(x => x.Cari > 0).Sum(x => x.Cari);
                            else
                                debt = 0;
                            // Credit mirrors debt using the negative amounts, with the sign
                            // flipped. Example: a payment on the chosen cash box with Total 20 and
                            // Cari 50 gives -30, so credit is 30.
                            if (CreditColumn)
                                credit = SafeId > 0 ? documentPay.Where(x => x.KasaId == SafeId && x.Total - x.Cari < 0).Sum(x => x.Total - x.Cari) * -1 : CustomerId > 0 ? documentPay.Where(x => x.CustomerId == CustomerId && x.Cari < 0).Sum(x => x.Cari) * -1 : documentPay.Where(x => x.Cari < 0).Sum(x => x.Cari) * -1;
                            else
                                credit = 0;
                            // Main-currency amounts multiply each payment's part by its own Kur.
                            // Example: a debt part of 70 at Kur 2 gives debtMain 140.
                            if (DebtColumn)
                                debtMain = SafeId > 0 ? documentPay.Where(x => x.KasaId == SafeId && x.Total - x.Cari > 0).Sum(x => (x.Total - x.Cari) * x.Kur) : CustomerId > 0 ? documentPay.Where(x => x.CustomerId == CustomerId && x.Cari > 0).Sum(x => x.Cari * x.Kur) : documentPay.Where(x => x.Cari > 0).Sum(x => x.Cari * x.Kur);
                            else
                                debtMain = 0;
                            // Example: a customer payment with Cari -40 at Kur 1.5 gives
                            // creditMain 60.
                            if (CreditColumn)
                                creditMain = SafeId > 0 ? documentPay.Where(x => x.KasaId == SafeId && x.Total - x.Cari < 0).Sum(x => (x.Total - x.Cari) * x.Kur) * -1 : CustomerId > 0 ? documentPay.Where(x => x.CustomerId == CustomerId && x.Cari < 0).Sum(x => x.Cari * x.Kur) * -1 : documentPay.Where(x => x.Cari < 0).Sum(x => x.Cari * x.Kur) * -1;
                            else
                                creditMain = 0;
                            // The opening balance is read only once, on the oldest listed
                            // document, because the documents were sorted by date before the loop.
                            if (firstDocument)
                            {
                                firstDocument = false;
                                if (AppServices.ParametreService.CustomerMovementFilterReportDateEnabled)
                                {
                                    // The six-second margin keeps movements written together with
                                    // this first document out of the opening sum, so they are not
                                    // counted twice when this document's own debt and credit are
                                    // added below.
                                    var TT = dt.Evrak_Tarih.AddSeconds(-6);
                                    // The opening sum covers every earlier movement of the cash
                                    // box or customer, whatever the other report filters are.
                                    Expression<Func<TBL_CARI_HESAP_HAREKET, bool>> filter2Other = x => x.Evrak_Tarih < TT;
                                    // The cash box takes precedence, so when both filters are set
                                    // the opening balance is that of the cash box.
                                    if (SafeId != -1)
                                        filter2Other = Dao.And(filter2Other, x => x.Kasa_Id != null && x.Kasa_Id == SafeId);
                                    else if (CustomerId != -1)
                                        filter2Other = Dao.And(filter2Other, x => x.Cari_Id != null && x.Cari_Id == CustomerId);
                                    // A customer balance is debit minus credit, and a cash-box
                                    // balance is credit minus debit, each passed through
                                    // Translate.ToCustomerBalance. The sum runs only when the
                                    // balance column is shown. When the parameter is off, the
                                    // opening value is 0 and the balance starts from the first
                                    // document's own amounts.
                                    if (property.DisplayColumnNames.IndexOf(Resources.Sepet_DocumentDetail_Balance) != -1 && CustomerId != -1)
                                        balance = Translate.ToCustomerBalance(Dao.Sum<TBL_CARI_HESAP_HAREKET>(x => x.Orj_Borc - x.Orj_Alacak, filter2Other));
                                    else if (property.DisplayColumnNames.IndexOf(Resources.Sepet_DocumentDetail_Balance) != -1 && SafeId != -1)
                                        balance = Translate.ToCustomerBalance(Dao.Sum<TBL_CARI_HESAP_HAREKET>(x => x.Orj_Alacak - x.Orj_Borc, filter2Other));
                                    if (property.DisplayColumnNames.IndexOf(Resources.Sepet_DocumentDetail_BalanceMain) != -1 && CustomerId != -1)
                                        balanceMain = Translate.ToCustomerBalance(Dao.Sum<TBL_CARI_HESAP_HAREKET>(x => x.Ana_Borc - x.Ana_Alacak, filter2Other));
                                    else if (property.DisplayColumnNames.IndexOf(Resources.Sepet_DocumentDetail_BalanceMain) != -1 && SafeId != -1)
                                        balanceMain = Translate.ToCustomerBalance(Dao.Sum<TBL_CARI_HESAP_HAREKET>(x => x.Ana_Alacak - x.Ana_Borc, filter2Other));
                                }
                                // Example: an opening balance of 500 and a first document with
                                // debt 70 and credit 0 show 570. A next document with credit 30
                                // shows 540.
                                balance += debt - credit;
                                balanceMain += debtMain - creditMain;
                            }
                            else
                            {
                                balance += debt - credit;
                                balanceMain += debtMain - creditMain;
                            }
                        }

                        #endregion
                        #region MUHASEBECİ IŞLEMLERİ
                        // The creator is looked up for every row because UserName is always
                        // filled.
                        var createdByUser = Users.Where(x => x.Id == dt.Kayit_Kullanici_Id).FirstOrDefault();
                        // The empty TBL_KULLANICI defaults make a name column read " " when its
                        // lookup is skipped.
                        var updatedByUser = new TBL_KULLANICI();
                        var checkedByUser = new TBL_KULLANICI();
                        var deliveredByUser = new TBL_KULLANICI();
                        var eInvoiceApprovedByUser = new TBL_KULLANICI();
                        if (dt.Guncelleyen_Kullanici_Id != null && property.DisplayColumnNames.IndexOf(Resources.Sepet_DocumentDetail_UpdateUserName) != -1)
                            updatedByUser = Users.Where(x => x.Id == dt.Guncelleyen_Kullanici_Id).FirstOrDefault();
                        if (dt.Kontrol_Kullanici_Id != null && property.DisplayColumnNames.IndexOf(Resources.Sepet_DocumentDetail_CheckUserName) != -1)
                            checkedByUser = Users.Where(x => x.Id == dt.Kontrol_Kullanici_Id).FirstOrDefault();
                        if (dt.Teslim_Kullanici_Id != null && property.DisplayColumnNames.IndexOf(Resources.Sepet_DocumentDetail_TeslimTarih) != -1)
                            deliveredByUser = Users.Where(x => x.Id == dt.Teslim_Kullanici_Id).FirstOrDefault();
                        // The e-invoice approver is looked up only for documents with an
                        // EFatura_Guid.
                        if (dt.EFatura_Guid != null)
                            if (dt.EFatura_Onay_Kullanici_Id != null)
                                eInvoiceApprovedByUser = Users.Where(r => r.Id == dt.EFatura_Onay_Kullanici_Id).FirstOrDefault();
                        // The centre name is taken from the list loaded before the loop. A
                        // document with no centre gets an empty name.
                        QSorumlulukMerkeziClass SorumlulukMerkezi1 = dt.SorumlulukMerkezi_Id != null ? SorumlulukMerkezi.Where(x => x.Id == dt.SorumlulukMerkezi_Id).FirstOrDefault() : null;
                        #endregion
                        #region KAR HESABI
                        // These stay 0 unless the profit step below runs.
                        double kar = 0, karoran = 0, maliyet = 0;
                        // This parameter decides at the rate step whether the profit rate is
                        // markup on cost or margin on the total.
                        var KarHesaplama = (EKarHesaplamaTuru)(AppServices.ParametreService.KarHesaplamaTuru);
                        var vergiler2 = new List<QTaxDb>();
                        // This is true only when the request's single DocumentType is
                        // reconciliation. Every row then loads its lines and has its totals
                        // recalculated.
                        bool Mutababakat = property.DocumentType != null && (property.DocumentType == (int)EVRAK_TURLERI.Mutabakat);
                        // Product lines are read only when tax columns, profit or reconciliation
                        // need them. Otherwise vergiler2 stays empty and every tax amount is 0.
                        if (EVRAK.CheckDocumentTypes((EVRAK_TURLERI)dt.Evrak_Tipi, dt.Iade) &&
                        (property.DisplayColumnNames.Contains(Resources.Sepet_DocumentDetail_Tax0)
                        || property.DisplayColumnNames.Contains(Resources.Sepet_DocumentDetail_Tax8)
                        || property.DisplayColumnNames.Contains(Resources.Sepet_DocumentDetail_Tax18)
                        || property.DisplayColumnNames.Contains(Resources.Sepet_DocumentDetail_Tax1)
                        || property.DisplayColumnNames.Contains(Resources.Sepet_DocumentDetail_Tax18Total)
                        || property.DisplayColumnNames.Contains(Resources.Sepet_DocumentDetail_Tax1Total)
                        || property.DisplayColumnNames.Contains(Resources.Sepet_DocumentDetail_Tax8Total)
                        || property.DisplayColumnNames.Contains(Resources.Sepet_DocumentDetail_Tax0Total))
                        || Kar.Value.Incele && EVRAK.CalculateEarnings((EVRAK_TURLERI)dt.Evrak_Tipi) && property.DisplayColumnNames.IndexOf(Resources.Sepet_DocumentDetail_Kar) != -1
                        || Mutababakat)
                        {
                            // One query per document reads only the line fields that the tax,
                            // profit and reconciliation formulas use.
                            vergiler2 = Dao.Select<TBL_URUN_HAREKET, QTaxDb>(a => new QTaxDb
                            {
                                IskontoKDVDahil = a.IskontoKDVDahil,
                                Ana_Miktar = a.Ana_Miktar,
                                Fifo_Maliyet = a.Fifo_Maliyet,
                                Iskonto_Tutar = a.Iskonto_Tutar,
                                KDV_Oran = a.Kdv_Oran,
                                KDV_Tutar = a.Kdv_Tutar,
                                Kur = a.Kur,
                                Orj_Fiyat = a.Orj_Fiyat,
                                Orj_Maliyet = a.Orj_Maliyet
                            }, a => a.Evrak_Id == dt.Id).ToList();
                        }
                        if (Mutababakat)
                        {
                            // For reconciliation, the stored totals are recalculated from the
                            // lines: (price × rate × quantity − discount) × (1 + rate/100).
                            // Example: (10 × 1 × 2 − 0) × 1.18 = 23.6.
                            dt.Toplam_Tutar = vergiler2.Sum(x => (x.Orj_Fiyat * x.Kur * x.Ana_Miktar - x.Iskonto_Tutar) * (1 + x.KDV_Oran / 100));
                            // For reconciliation the stored VAT total is replaced by the sum of
                            // the line VAT amounts, so VergiKontrol compares the lines with
                            // themselves.
                            dt.Toplam_KDV = vergiler2.Sum(x => x.KDV_Tutar);
                        }
                        // Profit needs the Kar permission and either an earnings-type document or
                        // reconciliation. Without them, Gain, GainRate and Maliyet stay 0.
                        if (Kar.Value.Incele && (EVRAK.CalculateEarnings((EVRAK_TURLERI)dt.Evrak_Tipi) || Mutababakat))
                        {
                            if (property.DisplayColumnNames.IndexOf(Resources.Sepet_DocumentDetail_Kar) != -1 || property.DisplayColumnNames.IndexOf(Resources.Sepet_DocumentDetail_Maliyet) != -1)
                            {
                                // Profit is net sales minus cost, where cost is taken net of VAT.
                                // When parameter 1 is set, FIFO cost is used instead, and a
                                // missing FIFO cost counts as 0.
                                Func<QTaxDb, double> sumhesaplama = (x) => x.Orj_Fiyat * x.Kur * x.Ana_Miktar - x.Iskonto_Tutar - (x.Orj_Maliyet / (1 + x.KDV_Oran / 100) * x.Kur) * x.Ana_Miktar;
                                if (AppServices.ParametreService.MaliyetHesaplamaTuru == 1)
                                    sumhesaplama = x => x.Orj_Fiyat * x.Kur * x.Ana_Miktar - x.Iskonto_Tutar - ((x.Fifo_Maliyet == null ? 0 : (double)x.Fifo_Maliyet) / (1 + x.KDV_Oran / 100) * x.Kur) * x.Ana_Miktar;
                                // Example: price 10, Kur 1, quantity 2, no discount and cost 5.9
                                // at 18% VAT gives a net cost of 5. That is 20 − 5 × 2 = 10
                                // profit.
                                kar = vergiler2.Sum(sumhesaplama);
                                // The rate is worked out only when its column is shown and the
                                // profit is positive.
                                if (property.DisplayColumnNames.IndexOf(Resources.Sepet_DocumentDetail_KarOran) != -1 && kar > 0)
                                {
                                    // Markup divides by cost (net total minus profit). If that
                                    // cost rounds to 0, it falls back to profit, which gives 100%.
                                    // Margin divides by the gross total.
                                    double paydagar = dt.Toplam_Tutar - dt.Toplam_KDV - kar;
                                    if (Math.Round(paydagar, 2) == 0)
                                        paydagar = kar;
                                    karoran = KarHesaplama == EKarHesaplamaTuru.Maliyet ?
                                    (kar / paydagar) :
                                    (kar / dt.Toplam_Tutar);
                                    // Example: profit 20 on a cost of 80 gives a markup of 25. The
                                    // rate is worked out only when profit is positive.
                                    karoran = kar > 0 ? Translate.ToTotal(karoran * 100) : 0;
                                }
                                // Example: a total of 23.6 with 3.6 VAT and a profit of 10 gives a
                                // cost of 10.
                                if (property.DisplayColumnNames.IndexOf(Resources.Sepet_DocumentDetail_Maliyet) != -1)
                                    maliyet = dt.Toplam_Tutar - dt.Toplam_KDV - kar;
                            }
                        }
                        // The sign is reversed for returns. A retail sale with a zero total shows
                        // no profit.
                        if (dt.Iade)
                            kar = kar * -1;
                        // The sign flip above comes after the rate is worked out, so a return
                        // shows a negative Gain but keeps a positive GainRate.
                        if (dt.Evrak_Tipi == (int)EVRAK_TURLERI.Perakende_Satis && dt.Toplam_Tutar == 0)
                            kar = 0;
                        #endregion
                        #region VERGİLER
                        // These stay 0 for document types that the tax check below does not
                        // accept.
                        double VergiTutar1 = 0, VergiTutar2 = 0, VergiTutar3 = 0, VergiTutar4 = 0, Vergi1Toplam = 0, Vergi2Toplam = 0, Vergi3Toplam = 0;
                        double Vergi4Toplam = 0, VergiToplam = 0;
                        // Translate.VergiDegerleri supplies the rates. Only its first four values
                        // are read.
                        var Vergiler = Translate.VergiDegerleri();
                        // The rate slots are cross-mapped: Tax18 reads Vergi4, Tax1 reads Vergi2
                        // and Tax8 reads Vergi3. The output fields follow this same mapping, so
                        // changes must keep both sides in line.
                        int Vergi1 = Vergiler[0], Vergi2 = Vergiler[1], Vergi3 = Vergiler[2], Vergi4 = Vergiler[3];
                        // For other document types VergiToplam stays 0, so VergiKontrol passes
                        // only if the stored VAT rounds to 0.
                        if (EVRAK.CheckDocumentTypes((EVRAK_TURLERI)dt.Evrak_Tipi, dt.Iade))
                        {
                            // Rounding to two places lets VergiKontrol compare this total with the
                            // stored VAT to the cent.
                            VergiToplam = Math.Round(vergiler2.Sum(a => a.KDV_Tutar), 2);
                            if (property.DisplayColumnNames.Contains(Resources.Sepet_DocumentDetail_Tax0))
                                VergiTutar1 = vergiler2.Where(a => a.KDV_Oran == Vergi1).Sum(a => a.KDV_Tutar);
                            if (property.DisplayColumnNames.Contains(Resources.Sepet_DocumentDetail_Tax8))
                                VergiTutar3 = vergiler2.Where(a => a.KDV_Oran == Vergi3).Sum(a => a.KDV_Tutar);
                            if (property.DisplayColumnNames.Contains(Resources.Sepet_DocumentDetail_Tax18))
                                VergiTutar2 = vergiler2.Where(a => a.KDV_Oran == Vergi4).Sum(a => a.KDV_Tutar);
                            if (property.DisplayColumnNames.Contains(Resources.Sepet_DocumentDetail_Tax1))
                                VergiTutar4 = vergiler2.Where(a => a.KDV_Oran == Vergi2).Sum(a => a.KDV_Tutar);

                            if (property.DisplayColumnNames.Contains(Resources.Sepet_DocumentDetail_Tax0Total) ||
                            property.DisplayColumnNames.Contains(Resources.Sepet_DocumentDetail_Tax8Total) ||
                            property.DisplayColumnNames.Contains(Resources.Sepet_DocumentDetail_Tax18Total) ||
                            property.DisplayColumnNames.Contains(Resources.Sepet_DocumentDetail_Tax1Total))
                            {
                                // The tax base takes VAT out of discounts that include VAT.
                                // Purchase types use cost instead of sale price.
                                Func<QTaxDb, double> sumhesaplama2 = (x) => x.Orj_Fiyat * x.Ana_Miktar * x.Kur - (x.IskontoKDVDahil ? x.Iskonto_Tutar / (1 + (x.KDV_Oran / 100)) : x.Iskonto_Tutar);
                                if (EVRAK.DocumentTypePurchase((EVRAK_TURLERI)dt.Evrak_Tipi, dt.Iade))
                                    sumhesaplama2 = x => x.Orj_Maliyet * x.Ana_Miktar * x.Kur - x.Iskonto_Tutar;

                                // Example: price 10, quantity 2, Kur 1 and a VAT-inclusive
                                // discount of 1.18 at 18% gives 20 − 1 = 19. For purchase types
                                // the cost replaces the price and the discount is taken as it is.
                                if (property.DisplayColumnNames.Contains(Resources.Sepet_DocumentDetail_Tax0Total))
                                    Vergi1Toplam = vergiler2.Where(s => s.KDV_Oran == Vergi1).Sum(sumhesaplama2);
                                if (property.DisplayColumnNames.Contains(Resources.Sepet_DocumentDetail_Tax8Total))
                                    Vergi3Toplam = vergiler2.Where(s => s.KDV_Oran == Vergi3).Sum(sumhesaplama2);
                                if (property.DisplayColumnNames.Contains(Resources.Sepet_DocumentDetail_Tax18Total))
                                    Vergi4Toplam = vergiler2.Where(s => s.KDV_Oran == Vergi4).Sum(sumhesaplama2);
                                if (property.DisplayColumnNames.Contains(Resources.Sepet_DocumentDetail_Tax1Total))
                                    Vergi2Toplam = vergiler2.Where(s => s.KDV_Oran == Vergi2).Sum(sumhesaplama2);
                            }
                        }
                        #endregion

                        // One query per document with a table reads the table's name. Otherwise
                        // Masa stays "".
                        var masaAdi = "";
                        if (dt.Masa_Id != null)
                        {
                            masaAdi = Dao.Select<TBL_MASA, string>(r => r.Adi, r => r.Id == dt.Masa_Id).FirstOrDefault();
                        }
                        string KarsiHesapAdi = "";
                        // The counter-account is named only when one payment line is left after
                        // the document's own customer is set aside. Otherwise it stays empty.
                        if (documentPay.Count == 1)
                        {
                            // With one payment its Kasa is used. For a customer movement that is
                            // the customer's name, and it is blanked when it matches the
                            // document's own customer.
                            KarsiHesapAdi = documentPay.FirstOrDefault().Kasa;
                            if (KarsiHesapAdi == CustomerName)
                                KarsiHesapAdi = "";
                        }
                        else if (dt.Cari_Id != null)
                        {
                            var documentPayFiltered = documentPay.Where(r => r.Kasa != CustomerName).ToList();
                            if (documentPayFiltered.Count == 1)
                                KarsiHesapAdi = documentPayFiltered[0].Kasa;

                        }
                        // Inserting at index 0 reverses the date order, so the newest document
                        // comes first. PaymentType is "" with no payments and the single payment's
                        // type with one. With several it is the first payment's type for
                        // customer-payment document types and "" otherwise. When the customer
                        // column is shown, Cari falls back to "source-->target" warehouse names
                        // for documents with a source warehouse. For Konsinye2 the name's second
                        // argument is whether the document was never updated, and for other types
                        // it is Iade.
                        rotDetail.Documents.Insert(0, new DocumentDetail
                        {
                            Evrak_Guid = dt.Evrak_Guid,
                            TeslimTarih = dt.Teslim_Tarih,
                            Maliyet = maliyet,
                            Tax0Total = Vergi1Toplam,
                            Tax18Total = Vergi4Toplam,
                            Tax1Total = Vergi2Toplam,
                            Tax8Total = Vergi3Toplam,
                            KarsiHesapAdi = KarsiHesapAdi,
                            CariVergiDairesi = CustomerVD,
                            CariVergiNumarasi = CustomerVN,
                            CariMuhasebeKodu = CustomerMuhasebeKodu,
                            Masa = masaAdi,
                            PaymentType = documentPay.Count > 0 ? documentPay.Count > 1 ? EVRAK.DocumentTypeCustomerPay((EVRAK_TURLERI)dt.Evrak_Tipi) ? documentPay[0].PaymentType : "" : documentPay[0].PaymentType : "",
                            ExpiryDate = documentPay.Count > 0 ? documentPay[0].Vade : null,
                            ToplamCari = Cari,
                            ToplamKredi = Kredi,
                            ToplamNakit = Nakit,
                            Gain = kar,
                            GainRate = karoran,
                            SorumlulukMerkezi = SorumlulukMerkezi1 == null ? "" : SorumlulukMerkezi1.SorumlulukMerkeziAdi,
                            Date = dt.Evrak_Tarih,
                            Cari = !CariColumn ? "" : CustomerName ?? (dt.Kaynak_Depo_Id != null ? string.Format("{0}-->{1}", Depolar.Where(r => r.Id == dt.Kaynak_Depo_Id).Select(x => x.DepoAd).FirstOrDefault(), Depolar.Where(r => r.Id == dt.Hedef_Depo_Id).Select(x => x.DepoAd).FirstOrDefault()) : ""),
                            CariKodu = CustomerCode ?? "",
                            DocumentId = dt.Id,
                            DocumentType = Document.GetDocumentName((EVRAK_TURLERI)dt.Evrak_Tipi, dt.Evrak_Tipi == (int)EVRAK_TURLERI.Konsinye2 ? dt.Guncelleme_Tarih == null : dt.Iade),
                            InvoiceNumber = dt.Fatura_No,
                            Total = Translate.ToTotal(dt.Toplam_Tutar),
                            UserName = string.Format("{0} {1}", createdByUser.Ad, createdByUser.Soyad),
                            Description = dt.Aciklama,
                            Description2 = dt.Aciklama1,
                            Description3 = dt.Aciklama2,
                            Description4 = dt.Aciklama3,
                            Description5 = dt.Aciklama4,
                            Description6 = dt.Aciklama5,
                            Description7 = dt.Aciklama6,
                            Description8 = dt.Aciklama7,
                            Description9 = dt.Aciklama8,
                            Description11 = dt.Aciklama9,
                            Description10 = dt.Aciklama10,
                            Kargo = dt.Kargo,
                            KargoTakipNumarasi = dt.Kargo_Takip_Numarasi,
                            Sube = Subeler.Where(x => x.Id == dt.Sube_Id).Select(x => x.Sube_Adi).FirstOrDefault(),
                            Debt = debt,
                            Credit = credit,
                            Balance = balance,
                            CheckDate = dt.Kontrol_Tarih,
                            CheckUserName = string.Format("{0} {1}", checkedByUser.Ad, checkedByUser.Soyad),
                            TeslimKullanici = string.Format("{0} {1}", deliveredByUser.Ad, deliveredByUser.Soyad),
                            UpdateDate = dt.Guncelleme_Tarih,
                            UpdateUserName = string.Format("{0} {1}", updatedByUser.Ad, updatedByUser.Soyad),
                            SendDate = dt.Sevk_Tarih,
                            DocumentProductDetail = null,
                            DocumentCountingDetails = null,
                            Kur = dt.Evrak_Orj_Kur,
                            OrjinalTutar = dt.Evrak_Orj_Tutar,
                            CreditMain = creditMain,
                            BalanceMain = balanceMain,
                            Insert_Date = dt.Kayit_Tarih,
                            DebtMain = debtMain,
                            Total_Discount = dt.Toplam_Iskonto,
                            Discount = dt.Iskonto1,
                            TerminalAdi = dt.Terminal_Id == null ? "" : Terminaller.Where(x => x.Id == dt.Terminal_Id).Select(x => string.Format("{0}({1})", x.TerminalAdi, x.TerminalMakineKodu)).FirstOrDefault(),
                            TaxTotal = dt.Toplam_KDV,
                            Tax0 = VergiTutar1,
                            Tax1 = VergiTutar4,
                            Tax18 = VergiTutar2,
                            Tax8 = VergiTutar3,
                            EFatura_Guid = dt.EFatura_Guid,
                            EFatura_Turu = dt.EFatura_Turu,
                            EFatura_GonderimTarih = dt.EFatura_Onay_Tarih,
                            EFatura_Numarasi = dt.EFatura_Fatura_Numarasi,
                            EFatura_Turu2 = dt.EFatura_Turu == null ? "" : (dt.EFatura_Turu == 1 ? "e-Arşiv" : "e-Fatura"),
                            EFatura_GonderenKullanici = string.Format("{0} {1}", eInvoiceApprovedByUser.Ad, eInvoiceApprovedByUser.Soyad),
                            VergiKontrol = VergiToplam == Math.Round(dt.Toplam_KDV, 2) ? Resources.Message_Basarili : Resources.Message_Basarisiz
                        });
                        // The count is taken after the row is added, so the last message reads
                        // "total/total".
                        indexer++;
                        // Reports progress as "done/total" after each document.
                        SetMessage?.Invoke(string.Format("{0}/{1}", indexer, Documents.Count));
                    }
                }
                else
                {
                    // This is reached when neither the line-inspection permission nor the
                    // own-records parameter applies. No query runs.
                    rotDetail.ErrorMessage = Resources.ErrorMessage_PermissionNotFound;
                    rotDetail.Successful = false;
                }
                // This is the normal return, reached after all documents or after the permission
                // error.
                return rotDetail;
            }
            catch (Exception exc)
            {
                // Any error is logged and the rows built so far are returned. Successful is left
                // unchanged, so it can still be true.
                Welroria.Services.LoggingService.Logger.WriteLog(exc, "WS DocumentDetail", "ERROR REPORT", true);
            }
            // This is reached only after an exception. The report holds whatever documents and
            // payments were added before the failure.
            return rotDetail;
        }
    }
}
