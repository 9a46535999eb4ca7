/*
 * Saves one business document with its product movements, cash and customer account entries and
 * loyalty points. Stock-count documents take a different path: their lines are posted through the
 * counting routines instead. The single Save method first passes a license gate, drops invalid
 * replacement ids, resolves the user and shift, forces currency rates to 1 when only one currency
 * exists, and checks the locked-day period. It then checks permission, totals, payments, tax
 * rates, credit limits, invoice numbers and service links, and any message these set stops the
 * document from being built. Everything built goes into one workspace and is written by one
 * CommitChanges, after which service links, e-mail, SMS, deletion of replaced documents and
 * customer price updates run as separate steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welroria.Business.Data;
using Welroria.Business.Types;
using Welroria.Domain.Model;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Localization.Properties;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Masa;
using Welroria.Infrastructure.Data.Model.Teknik_Servis;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Services.ControlService;
using Welroria.Infrastructure.Data;
using Welroria.Business.Data.Dapper;
using Welroria.Business.Data.Model;
using Welroria.Domain.Model.Model.Report.IsletmeDurumu;
using Welroria.Business.Data.Model.Evrak;
using Welroria.Business.Convert;
using Welroria.Business;

namespace Welroria.Business.Data
{
    /// <summary>
    /// Evrak İşlemleri
    /// </summary>
    public partial class EVRAK
    {
        /// <summary>
        /// Evrak Kaydeder.
        /// </summary>
        /// <param name="Urunler">Ürünler</param>
        /// <param name="Evrak">Evrak</param>
        /// <param name="Kasa_Kayıtları">Kasa Kayıtları</param>
        /// <param name="UpdateDocument">Bekleme anında yazılıp daha sonra silinen evraklar</param>
        public static QDocumentEditResponse Save(List<QProduct> Urunler, QDocument Evrak, List<QSafeRegister> Kasa_Kayıtları = null, bool temp = false, QUpdateDocument UpdateDocument = null, QUser User = null)
        {
            // Every exit returns this same object. A Mesaj set by an early check stays on it and,
            // at the permission step, prevents the document from being built at all.
            QDocumentEditResponse result = new QDocumentEditResponse();


            // Save only proceeds with a valid license, or while fewer than 60 documents exist in
            // total; otherwise it returns the demo-expired message with Evrak_Id -1.
            if (License.CheckLicense().LicenseStatus == LicenseStatus.VALID || AppServices.TotalDocumentCount < 60)
            {

                // Filtering runs only when both the wrapper and its id list exist. A wrapper whose
                // list is null passes on unchanged.
                if (UpdateDocument != null && UpdateDocument.DocumentId != null)
                {
                    // Ids of zero or below are dropped. If none remain, the call is treated as a
                    // new insert rather than an update, so add-permission applies instead of
                    // update-permission and nothing is deleted afterwards.
                    UpdateDocument.DocumentId = UpdateDocument.DocumentId.Where(r => r > 0).ToList();
                    // Example: ids 0, -3 and 12 leave only 12. Ids 0 and -3 leave an empty list,
                    // which clears UpdateDocument.
                    if (UpdateDocument.DocumentId.Count == 0)
                        UpdateDocument = null;
                }

                // All inserts and updates below go through this one workspace. Nothing reaches the
                // database until CommitChanges is called.
                IWorkspace Workspace = WorkspaceFactory.Create();
                QUser LoggedInUser;
                // LoggedInUser keeps the caller's original argument, which may be null. User is
                // filled from the current session when null, so later permission lookups can tell
                // "no user given" apart from "a user given".
                LoggedInUser = User;

                if (User == null)
                {
                    // A user built from the session carries the active branch, not the user's own
                    // branch, so documents saved without an explicit user are booked to the active
                    // branch.
                    User = new QUser() { Id = AppServices.CurrentLoggedInUser.Id, Depo_Id = AppServices.CurrentLoggedInUser.Depo_Id, Sube_Id = AppServices.AktifSube.Id, Sifre = AppServices.CurrentLoggedInUser.Sifre };
                }

                // Stays null unless a shift applies. The final value is copied onto every account
                // entry built below and onto the stored document.
                int? Vardiya_Id = null;


                // A shift is resolved only for new sales-type documents that have at least one
                // cash line whose Payment_Type is not 1. Updates keep whatever shift the document
                // already has.
                if (AppServices.ParametreService.VardiyaAktif == true && UpdateDocument == null && DocumentTypeBuy((EVRAK_TURLERI)Evrak.Document_Type) == true)
                {
                    // Kasa_Kayıtları is dereferenced here without a null check, so a sale saved
                    // with shifts enabled must always pass a cash list, even an empty one.
                    var CountControl = Kasa_Kayıtları.Where(a => a.Payment_Type != 1).Count();
                    // Example: two cash lines that both have Payment_Type 1 give a count of 0. No
                    // shift is looked up then, and the document gets one only if it carries one
                    // itself.
                    if (CountControl > 0)
                    {
                        // A shift already on the incoming document skips the lookup entirely.
                        if (Evrak.Vardiya_Id == null)
                        {
                            // The lookup receives User, which is never null at this point because
                            // the session user was filled in above.
                            RVardiyaBilgi _VardiyaResult = VARDIYA.VardiyaBilgi(User);
                            // A failed lookup leaves Vardiya_Id null and sets no message, so the
                            // save goes on without a shift.
                            if (_VardiyaResult.Basarili)
                            {
                                // A missing shift start date does not stop the save by itself. It
                                // sets result.Mesaj, and a non-empty Mesaj later blocks the whole
                                // save at the permission step.
                                if (!_VardiyaResult.BaslangicTarihi.HasValue)
                                    result.Mesaj = Welroria.Localization.Properties.Resources.ErrorMessage_VardiyaTespitEdilemedi;
                                // The shift id is taken even when the start date is missing. The
                                // message set just above is what later stops the save.
                                Vardiya_Id = _VardiyaResult.Vardiya_Id;
                            }
                        }
                        else
                        {
                            // Assigns the document's own shift, the same value the unconditional
                            // check below would assign.
                            Vardiya_Id = Evrak.Vardiya_Id;
                        }
                    }
                }

                // An explicit shift on the incoming document always wins over the one looked up
                // above.
                if (Evrak.Vardiya_Id != null)
                {
                    Vardiya_Id = Evrak.Vardiya_Id;
                }


                // When exactly one currency is defined, every rate is forced to 1 so amounts
                // cannot be scaled by a stale rate. The changed values are only logged, not
                // reported to the caller.
                if (Dao.Count<TBL_PARA_BIRIMI>(r => r.Id > 0) == 1)
                {
                    // Collects one text for the log entry. Each rate forced to 1 adds its name or
                    // stock code, its old rate and its symbol.
                    string Message = "";
                    // A null cash list is allowed here. In that case only product rates and the
                    // document rate are examined.
                    if (Kasa_Kayıtları != null)
                    {
                        foreach (QSafeRegister allSafe in Kasa_Kayıtları)
                        {
                            // Cash lines without a currency object are left untouched.
                            if (allSafe.SafeCurrency != null)
                            {
                                if (allSafe.SafeCurrency.Para_Birimi_Kur != 1)
                                {
                                    Message += allSafe.Name + " kasa para birimi kuru : " + allSafe.SafeCurrency.Para_Birimi_Kur + Environment.NewLine + " " + allSafe.SafeCurrency.Para_Birim_Sembol;
                                    // This mutates the caller's cash objects. Later sums that
                                    // multiply by Para_Birimi_Kur therefore see 1.
                                    allSafe.SafeCurrency.Para_Birimi_Kur = 1;
                                }
                            }
                        }
                    }
                    // Product rates are checked even when no cash list was passed.
                    if (Urunler != null)
                    {
                        foreach (QProduct item in Urunler)
                        {
                            // A rate of 0 also differs from 1 and is reset in the same way.
                            if (item.CurrencyRate != 1)
                            {
                                Message += item.StokKod + " kodlu ürün para birimi kuru : " + item.CurrencyRate + " " + (item.Currency != null ? item.Currency.Para_Birim_Sembol : "");
                                // Product rates are forced to 1 in the same way. The document
                                // currency rate is only logged and left as it is.
                                item.CurrencyRate = 1;
                            }
                        }
                    }
                    if (Evrak != null)
                    {
                        // Unlike cash and product rates, the document rate is only compared. The
                        // document-currency total computed later therefore still divides by the
                        // original rate.
                        if (Evrak.Currency != null)
                        {
                            if (Evrak.Currency.Para_Birimi_Kur != 1)
                            {
                                Message += Evrak.Total + " toplam tutarlı fatura para birimi kuru : " + Evrak.Currency.Para_Birimi_Kur + " " + Evrak.Currency.Para_Birim_Sembol;
                            }
                        }
                    }
                    // Nothing is written when every rate was already 1.
                    if (Message != "")
                        Welroria.Services.LoggingService.Logger.WriteLog(null, "EvrakSaveCurrencyCount", Message, false);
                }


                // A non-zero DayLocked enables the locked-period check. A document without a date
                // is checked against the current time.
                if (AppServices.ParametreService.DayLocked != 0)
                {
                    // The lock check uses the document date or, failing that, the current time,
                    // together with LoggedInUser.
                    QDocumentLockInfo documentControlInfo = new QDocumentLockInfo();
                    documentControlInfo.DocumentDate = Evrak.Date ?? DateTime.Now;
                    // LoggedInUser is null when the caller passed no user, so the lock check then
                    // receives no user.
                    documentControlInfo.User = LoggedInUser;
                    // A false result means the date falls into the locked period. The save stops
                    // before anything is added to the workspace.
                    if (DocumentInsertLockedControl(documentControlInfo) == false)
                    {
                        result.Mesaj = "Kilitli gün aralığına evrak kayıt edilemez.";
                        result.Basarili = false;
                        result.Evrak_Id = -1;
                        // Evrak_Id -1 tells the caller that no document was created.
                        return result;
                    }
                }

                // Stock-count documents are not built here. Each line is posted through
                // ProductCounting and finalised by EndCounting, so none of the cash, balance,
                // loyalty or limit logic below runs for them.
                if (Evrak.Document_Type == (int)EVRAK_TURLERI.Envanter)
                {
                    // -1 asks ProductCounting to open a new count document. The id it returns is
                    // reused so every later line lands in that same document.
                    int emptyDocumentId = -1;
                    // All lines are counted into the store of the first line. An empty list gives
                    // store 0.
                    int store_Id = Urunler.Count > 0 ? DEPOLAR.ReadId(Urunler[0].StoreName, LoggedInUser) : 0;

                    // On a replacement, the held documents are removed without a permission check
                    // before any counting line is posted.
                    if (UpdateDocument != null)
                    {
                        // The held documents are deleted before counting starts. If counting fails
                        // afterwards, the originals are already gone.
                        if (!EVRAK.DeleteAll(new QDeleteDocumentsInfo() { DocumentId = UpdateDocument.DocumentId, PermissionControl = false }).Basarili)
                        {

                            // Basarili false with an empty invoice number tells the caller that
                            // nothing was counted.
                            result.Mesaj = "Evrak silinirken hata oluştu";
                            result.Basarili = false;
                            result.InvoiceNumber = "";
                            return result;
                        }
                    }
                    // Lines are posted one at a time with Collect status. The zeroing pass further
                    // down uses Update status instead.
                    foreach (QProduct item in Urunler)
                    {

                        // Each line carries its barcode, size, lot, stock code and quantity.
                        // Store, date and user are the same for all lines.
                        ProductCountingResult productCounting = Welroria.Business.Data.URUNLER.ProductCounting(new QProductCountingQuery()
                        {
                            Barcode = item.Barkod,
                            Stok = item.Stok,
                            Sayim_Tarih = Evrak.Date,
                            Beden_Id = item.Beden_Id,
                            Lot_Numarasi = item.LotNumber,
                            Store_Id = store_Id,
                            ProductCode = item.StokKod,
                            Status = AmountStatus.Collect,
                            User = LoggedInUser,
                            DocumentId = emptyDocumentId,
                            Quantity = item.Amount
                        });

                        // A failed line is skipped silently and the count continues with the
                        // remaining lines.
                        if (productCounting.Successful)
                            emptyDocumentId = productCounting.DocumentId;

                    }

                    // Finalises the count document built above. If no line succeeded,
                    // emptyDocumentId is still -1 and is passed on as it is.
                    EndCountingResult EndCountingResult = URUNLER.EndCounting(new QEndCountingQuery()
                    {
                        EvrakTarihineGoreStokKesinlestir = true,
                        DocumentId = emptyDocumentId,
                        StoreId = store_Id,
                        User = User
                    });
                    // Only a finished count is reported as success. The note and the zeroing pass
                    // below depend on it.
                    if (EndCountingResult.Successful)
                    {
                        result.Basarili = true;
                        // A null or empty Description10 leaves the count document as EndCounting
                        // stored it.
                        if(Evrak.Description10 != null)
                        {
                            if(Evrak.Description10.Length > 0)
                            {
                                // Description10 cannot be passed through the counting API, so it
                                // is written onto the finished count document afterwards.
                                TBL_EVRAK _Tbl_Evrak = Dao.Query<TBL_EVRAK>(a => a.Id == emptyDocumentId).FirstOrDefault();
                                // A count document that cannot be found by its id is skipped
                                // without any error.
                                if (_Tbl_Evrak != null)
                                {
                                    _Tbl_Evrak.Aciklama10 = Evrak.Description10;
                                    // The changed row is handed to this workspace and committed at
                                    // once, separately from the counting routines.
                                    Workspace.Refresh(_Tbl_Evrak);
                                    Workspace.CommitChanges();
                                }
                                    
                            }
                        }
                        // When enabled, every product with non-zero stock that was not counted is
                        // set to 0 in a second count document, which is finalised separately.
                        if (Evrak.SayimdaBulunmayanUrunleriSifirla == true)
                        {

                            // Reset so the zeroing pass opens its own document instead of
                            // appending to the finished one.
                            emptyDocumentId = -1;
                            // Distinct works on the anonymous type's value equality, so one entry
                            // exists per stock code and lot pair.
                            var sayilanStoklar = Urunler.Select(r => new { StokKod = r.StokKod, LotNumber = r.LotNumber}).ToList().Distinct().ToList();
                            // Stock codes alone, used to exclude products without lot tracking.
                            var sayilanStokKodlar = sayilanStoklar.Select(r => r.StokKod).Distinct().ToList();

                            // Products without lot tracking are excluded when their stock code
                            // appears anywhere in the count, whatever the lot.
                            List<QProductView> zeroProduct = Welroria.Business.Data.Dapper.URUNLER.Getir("*", new List<string> { Resources.Sepet_Urun_StokKod, Resources.Sepet_Urun_LotTakip, Resources.Sepet_Urun_Stok },
                                            QListType.ProductList, store_Id, Evrak.Date ?? DateTime.Now, User, -1, null).Products.Where(r => r.LotTakip == false && r.Stok != 0 && !sayilanStokKodlar.Contains(r.StokKod)).ToList();


                            // Second list, holding stock per lot for lot-tracked products in the
                            // same store and on the same date.
                            List<QProductView> zeroLotProduct = Welroria.Business.Data.Dapper.URUNLER.Getir("*", new List<string> { Resources.Sepet_Urun_StokKod, Resources.Sepet_Urun_LotTakip, Resources.Sepet_Urun_LotNumarasi, Resources.Sepet_Urun_Stok },
                                                               QListType.ProductLotList, store_Id, Evrak.Date ?? DateTime.Now, User, -1, null).Products;

                            // Lot-tracked rows are excluded only on an exact stock code and lot
                            // match, so an uncounted lot of a counted product is still zeroed.
                            zeroLotProduct = zeroLotProduct.Where(r => sayilanStoklar.Where(a => a.LotNumber == r.LotNumarasi && a.StokKod == r.StokKod).Count() == 0 && r.Stok != 0).ToList();

                            // Each uncounted lot row is copied into the zero list with only the
                            // fields the counting call needs.
                            for (int i = 0; i < zeroLotProduct.Count; i++)
                            {
                                QProductView item = zeroLotProduct[i];
                                QProductView it = new QProductView()
                                {
                                    StokKod = item.StokKod,
                                    Stok = item.Stok,
                                    Id = item.Id,
                                    LotTakip = item.LotTakip,
                                    LotNumarasi = item.LotNumarasi
                                };
                                zeroProduct.Add(it);
                            }
                            // After merging, rows whose stock is already 0 are dropped again.
                            zeroProduct = zeroProduct.Where(a => a.Stok != 0).ToList();

                            // Each remaining product gets a line with Quantity 0. The first
                            // successful line opens the zeroing document, and its id is reused for
                            // the rest.
                            foreach (QProductView item in zeroProduct)
                            {
                                ProductCountingResult productCounting = URUNLER.ProductCounting(new QProductCountingQuery()
                                {
                                    Lot_Numarasi = item.LotNumarasi,
                                    Stok = item.Stok,
                                    Sayim_Tarih = Evrak.Date,
                                    Store_Id = store_Id,
                                    ProductCode = item.StokKod,
                                    Status = AmountStatus.Update,
                                    User = LoggedInUser,
                                    DocumentId = emptyDocumentId,
                                    Quantity = 0
                                });
                                // Failed zeroing lines are skipped, as in the first pass.
                                if (productCounting.Successful)
                                    emptyDocumentId = productCounting.DocumentId;
                            }
                            // EndCounting runs only if at least one zeroing line succeeded. Its
                            // result is not checked, and result.Basarili stays true from the first
                            // pass.
                            if (emptyDocumentId > 0)
                            {
                                // Finalised with the same store, date rule and user as the first
                                // count document.
                                Welroria.Business.Data.URUNLER.EndCounting(new QEndCountingQuery()
                                {
                                    EvrakTarihineGoreStokKesinlestir = true,
                                    DocumentId = emptyDocumentId,
                                    StoreId = store_Id,
                                    User = User
                                });

                            }
                        }
                    }
                    else
                    {
                        // The count could not be finished. EndCounting's message is passed
                        // through, and no zeroing pass runs.
                        result.Basarili = false;
                        result.Mesaj = EndCountingResult.ErrorMessage;
                    }
                }
                else
                {
                    // Document-level discount, added to the line discounts in Toplam_Iskonto and
                    // stored as Iskonto1.
                    double _Iskonto1 = Evrak.Discount;

                    // Database time is used for entry timestamps so terminals with wrong clocks do
                    // not skew records. Without a document date this value is also the document
                    // date.
                    DateTime IslemZamani = Dao.GetDate();
                    // Starts as database time. It is replaced by the caller's date, or by the held
                    // document's date on a replacement, and then becomes the date of every line
                    // and entry.
                    DateTime Evrak_Tarih_Kayit_Zamani = IslemZamani;
                    int Evrak_Tipi = Evrak.Document_Type;
                    // The return flag reverses both the stock direction and the balance direction
                    // for most types below.
                    bool Iade = Evrak.Return;
                    // Creation time, stored as Kayit_Tarih. On a single replacement it is replaced
                    // by the held document's creation time.
                    DateTime d1 = Evrak_Tarih_Kayit_Zamani;
                    // Creator id. On a single replacement it is replaced by the held document's
                    // creator.
                    int Kayit_Kullanici_Id = User.Id;
                    // Set by the type switch. It is the amount every payment check and the stored
                    // total are based on.
                    double Toplam_Tutar = 0;
                    // Stays 0 unless the type passes CheckDocumentTypes, in which case VergiTopla
                    // fills it from the lines.
                    double Toplam_KDV = 0;
                    // Discount total, filled only in the default branch of the type switch from
                    // the line discounts plus the document discount.
                    double Toplam_Iskonto = 0;
                    // Not changed anywhere in this method and stored as Verilen_Para.
                    double Verilen_Para = 0;
                    // Starts false, so a type that the switch does not set books its cash amounts
                    // into Alacak.
                    bool Cari_Artir = false;
                    string tempSeri = "";
                    string Seri = "";
                    // Branch used for the document and all of its lines and entries. It starts as
                    // the resolved user's branch.
                    int _Sube_Id = User.Sube_Id;
                    // Check date and check user, carried over from a held document only when
                    // nothing relevant changed.
                    DateTime? contolDate = null;
                    int? _Kontrol_Kullanici_Id = null;
                    // Terminal note. It starts as Description10 and is replaced by the held
                    // document's note or id on a single replacement.
                    string Terminal_Aciklama = Evrak.Description10;
                    // A non-empty invoice number must contain '-'. "ABC-12" gives series "ABC" and
                    // number "12". A value without a dash throws IndexOutOfRangeException here.
                    if (Evrak.InvoiceNumber != null)
                    {
                        if (Evrak.InvoiceNumber.Length > 0)
                        {

                            // Only the first two parts are used. "A-B-C" gives series "A" and
                            // number "B".
                            string[] Bol = Evrak.InvoiceNumber.Split('-');
                            Seri = Bol[0];
                            // A non-empty tempSeri marks the invoice number as supplied by the
                            // caller. Later it turns on the duplicate-number check and turns off
                            // automatic numbering.
                            tempSeri = Bol[1];
                        }
                    }
                    // When set, this centre is stored on the document and also overrides each
                    // line's own centre.
                    int? _Sorumlu_Merkezi_Id = Evrak.SorumlulukMerkezi_Id != null ? Evrak.SorumlulukMerkezi_Id : (int?)null;
                    DateTime? updateDate = null;
                    // The update user from the caller. On a replacement it is replaced by the
                    // resolved user before storing.
                    int? UpdateUserId = null;
                    if (Evrak.UpdateUserId != null)
                        UpdateUserId = Evrak.UpdateUserId;
                    if (Evrak.Date != null)
                    {
                        // The caller's date becomes the stored document date. Its time of day is
                        // kept unless it is exactly midnight.
                        Evrak_Tarih_Kayit_Zamani = (DateTime)Evrak.Date;

                        // Purchase invoices dated after today are rejected. Only the date part is
                        // compared, so any time later today is still allowed.
                        if (DocumentTypePurchase((EVRAK_TURLERI)Evrak.Document_Type, Evrak.Return))
                        {
                            if (Evrak_Tarih_Kayit_Zamani.Date.Add(new TimeSpan(0, 0, 0)) > DateTime.Now.Date.Add(new TimeSpan(0, 0, 0)))
                            {
                                result.Basarili = false;
                                result.Mesaj = "Alış faturasının tarihini kontrol ediniz.";
                                return result;
                            }
                        }

                        // An exact midnight time is moved to 00:00:01, so a date-only entry gets a
                        // non-zero time of day that can be told apart from other records.
                        if (Evrak_Tarih_Kayit_Zamani.Hour == 0 && Evrak_Tarih_Kayit_Zamani.Second == 0 && Evrak_Tarih_Kayit_Zamani.Minute == 0)
                            Evrak_Tarih_Kayit_Zamani = Evrak_Tarih_Kayit_Zamani.Date.Add(new TimeSpan(0, 0, 1));
                    }
                    #region Bekleme Guncelleme
                    // The held document being replaced. It is loaded only when exactly one id is
                    // replaced and stays null for new documents and multi-id replacements, which
                    // changes several later branches.
                    TBL_EVRAK BeklemeEvraki = null;
                    var Guncellendi = false;
                    if (UpdateDocument != null)
                    {
                        // Values are carried over from the held document only when exactly one
                        // document is replaced. With several, the new document is built from the
                        // input alone, although all of them are still deleted later.
                        if (UpdateDocument.DocumentId.Count == 1)
                        {
                            int Id = UpdateDocument.DocumentId[0];
                            // The held row is read straight from the database. A missing id leaves
                            // BeklemeEvraki null, but that id is still passed to the deletion
                            // after the commit.
                            BeklemeEvraki = Dao.Query<TBL_EVRAK>(x => x.Id == Id).FirstOrDefault();

                            if (BeklemeEvraki != null)
                            {
                                // A held return document forces deletion of the held originals
                                // later, even for types listed under
                                // IadeYeniEvrakYaratacakEvrakTurKodlar.
                                if (BeklemeEvraki.Iade == true)
                                    Guncellendi = true;
                                // The creator and creation time of the held document are kept, so
                                // replacing it does not change who entered it or when.
                                Kayit_Kullanici_Id = BeklemeEvraki.Kayit_Kullanici_Id;
                                d1 = BeklemeEvraki.Kayit_Tarih;
                                // Only a user of the first branch may keep a document that belongs
                                // to another branch. Anyone else moves it to their own branch.
                                if (LocalSettings.FirstOfficeId == User.Sube_Id && BeklemeEvraki.Sube_Id != User.Sube_Id)
                                {
                                    // Example: a first-branch user replacing a document of another
                                    // branch keeps that other branch as _Sube_Id.
                                    _Sube_Id = BeklemeEvraki.Sube_Id;
                                }
                                // Description and invoice number left empty by the caller are
                                // inherited from the held document.
                                if (Translate.NullToString(Evrak.InvoiceDescription).Length == 0)
                                {
                                    // Empty means null or zero length, as given by NullToString.
                                    Evrak.InvoiceDescription = BeklemeEvraki.Aciklama;
                                }
                                if (Translate.NullToString(Evrak.InvoiceNumber).Length == 0)
                                {
                                    // This happens after the split above, so Seri and tempSeri
                                    // keep the values from the caller's own number, which here was
                                    // empty.
                                    Evrak.InvoiceNumber = BeklemeEvraki.Fatura_No;
                                }

                                if (Evrak.Date == null)
                                {
                                    // The held document's date is kept when the caller gave none.
                                    // The midnight adjustment above does not apply to it.
                                    Evrak_Tarih_Kayit_Zamani = BeklemeEvraki.Evrak_Tarih;
                                }


                                // Aciklama10 keeps the held document's terminal note. If that is
                                // empty, the held id is stored so the replacement can be traced
                                // back to it.
                                Terminal_Aciklama = Translate.NullToString(BeklemeEvraki.Aciklama10).Length != 0 ? BeklemeEvraki.Aciklama10 : BeklemeEvraki.Id.ToString();

                                // When the type changes and the date was inherited unchanged, the
                                // date is reset to now. A converted document is then dated at
                                // conversion, not at the original entry.
                                if (BeklemeEvraki.Evrak_Tipi != Evrak.Document_Type)
                                {
                                    // Example: a held document of another type, with no new date
                                    // given, is redated to the current database time. One with a
                                    // caller date keeps that date.
                                    if (BeklemeEvraki.Evrak_Tarih == Evrak_Tarih_Kayit_Zamani && Evrak.Date == null)
                                        Evrak_Tarih_Kayit_Zamani = Dao.GetDate();
                                }


                                // A checked document keeps its check date only if the total and
                                // every line's stock code and main quantity are unchanged.
                                if (BeklemeEvraki.Kontrol_Tarih != null)
                                {
                                    // Starts true and is cleared by any failed comparison. Only a
                                    // value that stays true keeps the check date.
                                    bool Kontrol_Varsa_Miktar_Ve_Tutar_Esit = true;
                                    // Without a user argument the cached line-management
                                    // permission is used. Otherwise it is looked up for that user.
                                    var permissionHARETEKETDETAYLAR = LoggedInUser == null ? Welroria.Services.PermissionService.IslemSatırYonetim : Welroria.Services.PermissionService.GetPermission(Welroria.Services.PermissionService.Names[0], LoggedInUser.Id, -1);

                                    // Users without the delete right on lines are blocked outright
                                    // when the total or lines change. Users with it may change
                                    // them, but the check mark is then dropped.
                                    if (!permissionHARETEKETDETAYLAR.Value.Sil)
                                    {
                                        // The totals are compared after rounding to 2 decimals, so
                                        // 100.004 and 100.001 count as equal.
                                        if (Math.Round(BeklemeEvraki.Toplam_Tutar, 2) != Math.Round(Evrak.MainTotal, 2))
                                        {
                                            result.Mesaj = "Kontrol tarihi bulunan evraklarda Toplam Tutar değiştirilemez. Evrak güncellenemedi.";
                                            Kontrol_Varsa_Miktar_Ve_Tutar_Esit = false;
                                        }
                                        else
                                        {
                                            // The stored lines of the held document, read for this
                                            // comparison.
                                            var _UrunHareketler = Dao.Query<TBL_URUN_HAREKET>(x => x.Evrak_Id == BeklemeEvraki.Id).ToList();
                                            // A different line count fails the check even when all
                                            // stored lines are matched.
                                            if (Urunler.Count != _UrunHareketler.Count)
                                            {
                                                Kontrol_Varsa_Miktar_Ve_Tutar_Esit = false;
                                            }
                                            // Each stored line must find an incoming line with the
                                            // same stock code and the same main quantity.
                                            foreach (TBL_URUN_HAREKET urun in _UrunHareketler)
                                            {
                                                // Matching is by stock code and exact main quantity
                                                // only. Price changes on the same line pass this
                                                // check.
                                                var matchingProduct = Urunler.Where(x => x.StokKod == urun.StokKodu && x.Amount == urun.Ana_Miktar).FirstOrDefault();
                                                if (matchingProduct == null)
                                                    Kontrol_Varsa_Miktar_Ve_Tutar_Esit = false;

                                                // Stops at the first stored line that has no match.
                                                if (!Kontrol_Varsa_Miktar_Ve_Tutar_Esit) break;
                                            }
                                            // Setting this message blocks the whole save at the
                                            // permission step.
                                            if (!Kontrol_Varsa_Miktar_Ve_Tutar_Esit)
                                                result.Mesaj = "Kontrol tarihi bulunan evraklarda ürün değiştirilemez.";
                                        }
                                    }
                                    // This second pass decides whether the check date is carried
                                    // over. It runs for every user who reached this point without
                                    // a blocking message.
                                    if (Kontrol_Varsa_Miktar_Ve_Tutar_Esit)
                                    {
                                        // Runs for both kinds of user. For those with the delete
                                        // right it is the only comparison, and a mismatch then
                                        // only drops the check date.
                                        var _UrunHareketler = Dao.Query<TBL_URUN_HAREKET>(x => x.Evrak_Id == BeklemeEvraki.Id).ToList();
                                        if (Urunler.Count != _UrunHareketler.Count)
                                        {
                                            Kontrol_Varsa_Miktar_Ve_Tutar_Esit = false;

                                        }
                                        foreach (TBL_URUN_HAREKET urun in _UrunHareketler)
                                        {
                                            var matchingProduct = Urunler.Where(x => x.StokKod == urun.StokKodu && x.Amount == urun.Ana_Miktar).FirstOrDefault();
                                            if (matchingProduct == null)
                                                Kontrol_Varsa_Miktar_Ve_Tutar_Esit = false;

                                            if (!Kontrol_Varsa_Miktar_Ve_Tutar_Esit) break;
                                        }
                                        // Only an unchanged document inherits the check date and
                                        // the check user.
                                        if (Kontrol_Varsa_Miktar_Ve_Tutar_Esit)
                                        {
                                            contolDate = BeklemeEvraki.Kontrol_Tarih;
                                            _Kontrol_Kullanici_Id = BeklemeEvraki.Kontrol_Kullanici_Id;
                                        }
                                    }
                                }


                                // Once an e-invoice is approved, the total and the number of lines
                                // must stay the same. Any message set here stops the save at the
                                // permission step.
                                if (BeklemeEvraki.EFatura_Guid != null)
                                {
                                    // The checks apply only when the held document has both an
                                    // e-invoice GUID and an approval date.
                                    if (BeklemeEvraki.EFatura_Onay_Tarih != null)
                                    {
                                        // Rounded to two decimals, as in the check-date
                                        // comparison.
                                        if (Math.Round(BeklemeEvraki.Toplam_Tutar, 2) != Math.Round(Evrak.MainTotal, 2))
                                        {
                                            result.Mesaj = "e-Fatura işleminde Toplam Tutar değiştirilemez. Evrak güncellenemedi."; // Toplam tutar değiştirilmesine izin verme.
                                        }
                                        else
                                        {
                                            var _UrunHareketler = Dao.Query<TBL_URUN_HAREKET>(x => x.Evrak_Id == BeklemeEvraki.Id).ToList();
                                            // Only the number of lines is compared here, not their
                                            // codes, quantities or prices.
                                            if (Urunler.Count != _UrunHareketler.Count)
                                            {
                                                result.Mesaj = "e-Fatura işleminde ürün çeşit sayısı değiştirilemez. Evrak güncellenemedi.";
                                            }
                                        }
                                    }
                                }
                            }


                        }
                    }
                    #endregion
                    // The document type indexes the name table directly. A type missing from the
                    // table throws here.
                    var _PermissionDoc = Welroria.Business.Operation.Document.AllDocumentName[Evrak.Document_Type];

                    // The permission name is the configured format filled with the type's name. It
                    // is checked for the resolved user, so a save without a user checks the
                    // session user.
                    var Permission = PermissionService.GetPermission(string.Format(LocalSettings.IslemYetkiFormat, _PermissionDoc), User.Id, -1);
                    // The rights of that permission, such as add and update, read below.
                    var _Permission = Permission.Value;

                    // New documents need the add right, replacements need the update right.
                    var permission = UpdateDocument == null ? _Permission.Ekle : _Permission.Guncelle;

                    // Without the right, the message names the missing permission together with
                    // the type's name.
                    if (permission == true)
                    {
                        // Any message set so far, such as a missing shift date, a checked-document
                        // change or an e-invoice change, skips the save but still returns Basarili
                        // false as set by default.
                        if (result.Mesaj == null || result.Mesaj == "")
                        {
                            // Only documents without a customer are subject to the retail-account
                            // rule.
                            if (Evrak.Customer == null)
                            {
                                if (AppServices.ParametreService.RetailCurrentAccountClosed == true && CustomerValidDocumentType((EVRAK_TURLERI)Evrak.Document_Type))
                                {
                                    // Example: with list "0,2", type 0 may be saved without a
                                    // customer but type 13 is refused. An empty list refuses every
                                    // type that reaches this check.
                                    if (AppServices.ParametreService.RetailCurrentAccountClosedDocumentTypes.Length == 0 || AppServices.ParametreService.RetailCurrentAccountClosedDocumentTypes.Split(',').Where(x => x == Evrak.Document_Type.ToString()).FirstOrDefault() == null)
                                    {
                                        result.Basarili = false;
                                        result.Mesaj = "Cari seçmeniz gerekiyor.";
                                        return result;
                                    }
                                }
                            }
                            // The caller's update time. On a replacement it is overwritten with
                            // database time before storing.
                            if (Evrak.UpdateDate != null)
                            {
                                updateDate = Evrak.UpdateDate;
                            }

                            // This block fixes the total and Cari_Artir, the direction of the
                            // account entry: true books the amount as a debt on the cash side.
                            // Payment-style types (3, 4, 25, 28, 29) take their total from the
                            // cash lines converted by their rates.
                            switch (Evrak.Document_Type)
                            {
                                // Types 16, 18, 24, 26, 27 and 30 take the document's MainTotal.
                                // Only 16 writes Cari_Artir, and it writes false, the value it
                                // already had.
                                case 16:
                                    Toplam_Tutar = Evrak.MainTotal;
                                    Cari_Artir = false;
                                    break;
                                case 18:
                                    Toplam_Tutar = Evrak.MainTotal;
                                    break;
                                case 26:
                                    Toplam_Tutar = Evrak.MainTotal;
                                    break;
                                case 27:
                                    Toplam_Tutar = Evrak.MainTotal;
                                    break;
                                // Types 25, 29 and 3 set Cari_Artir true, and 28 and 4 set it
                                // false. All five sum the cash lines at their rates, so 50 at rate
                                // 30 plus 100 at rate 1 gives 1600.
                                case 25:
                                    Cari_Artir = true;
                                    // SafeCurrency must be set on every cash line for these types,
                                    // otherwise the sum throws.
                                    Toplam_Tutar = Kasa_Kayıtları.Sum(x => x.Tutar * x.SafeCurrency.Para_Birimi_Kur);
                                    break;
                                case 24:
                                    Toplam_Tutar = Evrak.MainTotal;
                                    break;
                                case 29:
                                    Cari_Artir = true;
                                    Toplam_Tutar = Kasa_Kayıtları.Sum(x => x.Tutar * x.SafeCurrency.Para_Birimi_Kur);
                                    break;
                                case 28:
                                    Toplam_Tutar = Kasa_Kayıtları.Sum(x => x.Tutar * x.SafeCurrency.Para_Birimi_Kur);
                                    Cari_Artir = false;
                                    break;
                                case 30:
                                    Toplam_Tutar = Evrak.MainTotal;
                                    break;
                                case 3:
                                    Toplam_Tutar = Kasa_Kayıtları.Sum(x => x.Tutar * x.SafeCurrency.Para_Birimi_Kur);
                                    Cari_Artir = true;
                                    break;
                                case 4:
                                    Toplam_Tutar = Kasa_Kayıtları.Sum(x => x.Tutar * x.SafeCurrency.Para_Birimi_Kur);
                                    Cari_Artir = false;
                                    break;
                                // Every other type takes MainTotal and builds its discount total
                                // from the lines. Types not named in the two checks below keep
                                // Cari_Artir false.
                                default:

                                    if (Evrak.Document_Type == 0 || Evrak.Document_Type == 2 || Evrak.Document_Type == 13)
                                    {
                                        // Types 0, 2 and 13 raise the balance on a sale and lower
                                        // it on a return. Types 1, 14, 19 and 20 do the reverse.
                                        Cari_Artir = !Iade;
                                    }

                                    if (Evrak.Document_Type == 1 || Evrak.Document_Type == 20 || Evrak.Document_Type == 14 || Evrak.Document_Type == 19)
                                    {
                                        Cari_Artir = Iade;
                                    }
                                    Toplam_Tutar = Evrak.MainTotal;
                                    // Tax is recomputed from the lines through VergiTopla once
                                    // the lines are read (below), overwriting this plain TaxTotal
                                    // sum. When not given, the discount-includes-tax flag comes
                                    // from the parameter list of document types.
                                    if (CheckDocumentTypes((EVRAK_TURLERI)Evrak.Document_Type, false))
                                    {
                                        Toplam_KDV = Urunler.Sum(x => x.TaxTotal);
                                        if (Evrak.IskontoKDVDahil == null)
                                        {
                                            // Writing the flag back onto Evrak means the later tax
                                            // calculation and each line's stored flag see the same
                                            // choice.
                                            Evrak.IskontoKDVDahil = AppServices.ParametreService.IskontoKDVDahilCalisacakEvrakTurler.Split(',').Where(a => a == Evrak.Document_Type.ToString()).Count() > 0;
                                        }
                                    }

                                    // Line discounts are converted by each line's rate before the
                                    // document discount is added. For example 10 at rate 2 plus 5
                                    // gives 25.
                                    Toplam_Iskonto = Urunler.Sum(x => x.DiscountTotal * x.CurrencyRate) + _Iskonto1;

                                    break;
                            }

                            // Points earned, stored on the document. Only positive product or
                            // register points raise it.
                            double Kazanilan_Puan = 0;
                            // Points spent, filled from the points register and stored on the
                            // document.
                            double Kullanilan_Puan = 0;
                            // Customer id used on customer entries and stored as Cari_Id. It is
                            // null without a customer.
                            int? Cari_Hesap_Id = null;
                            TBL_PARA_BIRIMI customerCurrency = null;
                            if (Evrak.Customer != null)
                            {

                                customerCurrency = Evrak.Customer.Para_Birimi;
                                Cari_Hesap_Id = Evrak.Customer.Id;
                            }
                            // Every document must carry a currency. This throws rather than
                            // returning a result.
                            if (Evrak.Currency == null)
                                throw new Exception("Evrak döviz cinsi gönderilmeli.");


                            int? Evrak_Para_Birimi_Id = null;
                            // The document currency rate, stored as Evrak_Orj_Kur.
                            double Evrak_Para_Birimi_Kur = Evrak.Currency.Para_Birimi_Kur;
                            // Not changed further in this method and stored as Evrak_Orj_Borc.
                            double Evrak_Orginal_Borc = 0;
                            // Document total in the document currency. For example 1000 at rate 20
                            // gives 50. A rate of 0 gives 0 instead of dividing by zero.
                            double Evrak_Toplam_Tutar = Evrak.Currency.Para_Birimi_Kur == 0 ? 0 : Toplam_Tutar / Evrak.Currency.Para_Birimi_Kur;
                            // Stays 0 for documents without a customer, or whose customer has no
                            // currency.
                            double Cari_Kur_Orjinal_Kur = 0;

                            if (Evrak.Customer != null)
                            {
                                if (customerCurrency != null)
                                {
                                    // The document's original-currency id is the customer's
                                    // currency, not the document currency.
                                    Evrak_Para_Birimi_Id = customerCurrency.Id;
                                    // The customer currency's current rate is read by name and
                                    // stored on the document as Orj_Kur.
                                    Cari_Kur_Orjinal_Kur = Welroria.Business.Data.PARA_BIRIMI.Read(customerCurrency.ParaBirimAdi).Kur;
                                }

                            }

                            #region Cari Hesap Hareket Ekleme
                            #region Kasalara Ekleme

                            // Null until the first cash entry is built. Its entries are later
                            // copied into Hesap_Hareket1, which is the list that is stored.
                            List<TBL_CARI_HESAP_HAREKET> Hesap_Hareket = null;
                            // Cash lines become account entries only for types SafeRun allows and
                            // only with a non-zero total. The customer and transfer pseudo-lines
                            // are handled in the next region.
                            if (Toplam_Tutar != 0 && SafeRun((EVRAK_TURLERI)Evrak.Document_Type))
                            {
                                // Lines named as the customer or transfer pseudo-entries are left
                                // out here. They are booked against accounts in the next region.
                                foreach (var _kasa in Kasa_Kayıtları.Where(x => x.Name != Resources.Ekran_MultiplePay_Cari && x.Name != Resources.Ekran_MultiplePay_Virman))
                                {

                                    if (Hesap_Hareket == null)
                                    {
                                        Hesap_Hareket = new List<TBL_CARI_HESAP_HAREKET>();
                                    }

                                    // Each cash register must belong to the document's branch. One
                                    // foreign register rejects the whole document before anything
                                    // is stored.
                                    if (Dao.Count<TBL_KASA>(Dao.And<TBL_KASA>(x => x.Id == _kasa.Kasa_Id, Dao.AddToSube<TBL_KASA>(_Sube_Id))) == 0)
                                    {
                                        result.Basarili = false;
                                        result.Mesaj = Welroria.Localization.Properties.Resources.ErrorMessage_UygunKasaTespitEdilemedi;
                                        result.Evrak_Id = -1;
                                        return result;
                                    }


                                    // Exactly one side receives the line amount, chosen by
                                    // Cari_Artir.
                                    double Borc = 0;
                                    double Alacak = 0;

                                    if (Cari_Artir)
                                    {
                                        Borc = _kasa.Tutar;
                                    }
                                    else
                                    {
                                        Alacak = _kasa.Tutar;
                                    }
                                    // Both sides are made non-negative. A negative line amount
                                    // then swaps them, so a refund books on the opposite side with
                                    // a positive value.
                                    Borc = Borc < 0 ? Borc * -1 : Borc;

                                    Alacak = Alacak < 0 ? Alacak * -1 : Alacak;

                                    // Example: Cari_Artir true and an amount of -40 give Borc 40
                                    // after the sign step, and the swap then turns this into
                                    // Alacak 40 and Borc 0.
                                    if (_kasa.Tutar < 0)
                                    {
                                        if (Alacak > 0)
                                        {
                                            Borc = Alacak;
                                            Alacak = 0;
                                        }
                                        else
                                        {
                                            Alacak = Borc;
                                            Borc = 0;
                                        }
                                        
                                    }

                                    // The amounts are converted to the main currency with the cash
                                    // line's own currency.
                                    double Ana_Borc = PARA_BIRIMI.ToMainCurrency(Borc, _kasa.SafeCurrency, true);
                                    double Ana_Alacak = PARA_BIRIMI.ToMainCurrency(Alacak, _kasa.SafeCurrency, true);
                                    // On the points register a positive debit counts as points
                                    // spent. A credit line on that register adds no entry.
                                    if (_kasa.Kasa_Id.ToString() == AppServices.ParametreService.PuanKasaKodu)
                                    {
                                        if (Ana_Borc > 0)
                                        {
                                            // Ana_Alacak is 0 in this branch, so the sum adds the
                                            // converted debit to the points spent.
                                            Kullanilan_Puan += Ana_Alacak + Ana_Borc;
                                        }
                                        else
                                        {
                                            continue;
                                        }
                                    }

                                    // Debit and credit are stored crossed over: the register entry
                                    // mirrors the customer movement, so a cash debit becomes the
                                    // entry's credit.
                                    Hesap_Hareket.Add(new TBL_CARI_HESAP_HAREKET()
                                    {
                                        Ana_Alacak = Ana_Borc,
                                        Ana_Borc = Ana_Alacak,
                                        Evrak_Cinsi = Evrak_Tipi,
                                        Kasa_Id = _kasa.Kasa_Id,
                                        Orj_Alacak = Borc,
                                        Orj_Borc = Alacak,
                                        Tarih = Evrak_Tarih_Kayit_Zamani,
                                        Kur = _kasa.SafeCurrency.Para_Birimi_Kur,
                                        Cari_Cinsi = _kasa.Payment_Type,
                                        Sube_Id = _Sube_Id,
                                        Taksit_Id = _kasa.TaksitId,
                                        CekSenet_Id = _kasa.CekId,
                                        Karsiliksiz = _kasa.Karsiliksiz,
                                        Evrak_Tarih = Evrak_Tarih_Kayit_Zamani,
                                        Vardiya_Id = Vardiya_Id
                                    });
                                }
                                // Payment documents also get a customer line for the full amount
                                // in the document currency. For example 100 at rate 30 with
                                // document rate 30 gives 100. The region below then books it
                                // against the customer.
                                if (DocumentTypeCustomerPay((EVRAK_TURLERI)Evrak.Document_Type))
                                {
                                    // The customer line is appended to the caller's own cash list.
                                    // The next region books it, and the list still contains it
                                    // after Save returns.
                                    Kasa_Kayıtları.Add(new QSafeRegister()
                                    {
                                        Karsiliksiz = Kasa_Kayıtları.Select(r => r.Karsiliksiz).FirstOrDefault(),
                                        CekId = Kasa_Kayıtları.Select(r => r.CekId).FirstOrDefault(),
                                        Date = Evrak_Tarih_Kayit_Zamani,
                                        Name = Resources.Ekran_MultiplePay_Cari,
                                        Tutar = Kasa_Kayıtları.Sum(x => x.Tutar * x.SafeCurrency.Para_Birimi_Kur / Evrak.Currency.Para_Birimi_Kur),
                                        SafeCurrency = Evrak.Currency
                                    });
                                }
                            }

                            // This is the list stored on the document. It starts with the cash
                            // entries and later gains customer, transfer and points entries.
                            List<TBL_CARI_HESAP_HAREKET> Hesap_Hareket1 = new List<TBL_CARI_HESAP_HAREKET>();

                            if (Hesap_Hareket != null && Hesap_Hareket.Count > 0)
                            {
                                // Copies the cash entries into the stored list. Hesap_Hareket
                                // itself is never attached to the document.
                                Hesap_Hareket1.AddRange(Hesap_Hareket.ToList());
                            }
                            #endregion
                            #region Cari Ödemelerini Ekleme
                            // The due-date module license is read once and applied to every
                            // customer line below.
                            LicenseResponse license = License.CheckLicense("VadeModule");
                            // && binds before ||, so type 10 always enters this block, even with a
                            // null cash list, and would throw on the next line in that case.
                            if (Kasa_Kayıtları != null && CustomerBalanceRun((EVRAK_TURLERI)Evrak.Document_Type) || Evrak.Document_Type == (int)EVRAK_TURLERI.Devir)
                            {

                                // Any line named as a transfer triggers the license check before a
                                // single customer entry is built.
                                if (Kasa_Kayıtları.Where(x => x.Name == Resources.Ekran_MultiplePay_Virman).Count() > 0)
                                {
                                    // Any transfer line requires the transfer module license.
                                    // Without it the whole save is refused.
                                    if (License.CheckLicense("VirmanModule").ActiveLicense == false)
                                    {
                                        result.Mesaj = Welroria.Localization.Properties.Resources.ErrorMessage_LicenseError;
                                        result.Basarili = false;
                                        result.Evrak_Id = -1;
                                        return result;
                                    }
                                }
                                // Books the customer and transfer pseudo-lines. For payment types
                                // this includes the customer line added above to the same list.
                                foreach (var kk in Kasa_Kayıtları.Where(x => x.Name == Resources.Ekran_MultiplePay_Cari || x.Name == Resources.Ekran_MultiplePay_Virman))
                                {
                                    double Orj_Borc = 0;
                                    double Orj_Alacak = 0;
                                    double Ana_Borc = 0;
                                    double Ana_Alacak = 0;

                                    // Transfer lines are booked to the account in Kasa_Id, not to
                                    // the document customer.
                                    bool Virman = kk.Name == Resources.Ekran_MultiplePay_Virman;

                                    // Without the due-date module, every customer line that has a
                                    // date gets the document date instead.
                                    if (!license.ActiveLicense)
                                        if (kk.Date != null)
                                            kk.Date = Evrak_Tarih_Kayit_Zamani;

                                    // Transfer lines, and documents without a customer, keep the
                                    // date they already have.
                                    if (Virman != true && Evrak.Customer != null)
                                    {
                                        // Customers with no fixed term but with a statement day
                                        // get the next statement day as due date when the line is
                                        // dated on the document date or has no date.
                                        if (Evrak.Customer.Vade == 0)
                                        {
                                            if (Evrak.Customer.HesapKesimGunu > 0)
                                            {
                                                // Compares dates only, so a line dated at any time
                                                // on the document day qualifies.
                                                if ((((DateTime)(kk.Date ?? Evrak_Tarih_Kayit_Zamani)).Date.Add(new TimeSpan(0, 0, 0)) == Evrak_Tarih_Kayit_Zamani.Date.Add(new TimeSpan(0, 0, 0))) || kk.Date == null)
                                                {
                                                    if (Evrak.Customer.HesapKesimGunu > 31)
                                                    {
                                                        // Statement days above 31 are capped at 31.
                                                        Evrak.Customer.HesapKesimGunu = 31;
                                                    }
                                                    // The statement-date search starts from the current
                                                    // database time, not from the document date.
                                                    DateTime hesapKesimTarihi = IslemZamani;
                                                    // Last day of the current month: the first day of
                                                    // the next month minus one day. December rolls over
                                                    // into January of the next year.
                                                    DateTime sonAyTarihi = new DateTime((IslemZamani.Month == 12 ? IslemZamani.Year + 1 : IslemZamani.Year), (IslemZamani.Month == 12 ? 1 : IslemZamani.Month + 1), 1).AddDays(-1);
                                                    // A statement day past the month's end becomes the
                                                    // month's last day. For example day 31 in a 30-day
                                                    // month gives the 30th.
                                                    if (Evrak.Customer.HesapKesimGunu > sonAyTarihi.Date.Day)
                                                        hesapKesimTarihi = sonAyTarihi;
                                                    else
                                                    {
                                                        // Walks forward from today until the day of month
                                                        // matches. On the 20th with day 15, this lands on
                                                        // the 15th of the next month. Today itself counts if
                                                        // it already matches. A next month that lacks the
                                                        // day ends the walk on its last day.
                                                        while (hesapKesimTarihi.Day != Math.Min(Evrak.Customer.HesapKesimGunu, DateTime.DaysInMonth(hesapKesimTarihi.Year, hesapKesimTarihi.Month)))
                                                        {
                                                            hesapKesimTarihi = hesapKesimTarihi.AddDays(1);
                                                        }
                                                    }
                                                    // The computed statement date becomes the line's
                                                    // date and later the entry's Tarih.
                                                    kk.Date = hesapKesimTarihi;
                                                }
                                            }
                                        }
                                    }
                                    // When true, the amount ends up in the entry's Ana_Alacak and
                                    // Orj_Alacak. Otherwise it ends up in Ana_Borc and Orj_Borc,
                                    // because the local original-amount names are crossed when the
                                    // entry is stored.
                                    bool newOdeme = DocumentCustomerBalanceDebt((EVRAK_TURLERI)Evrak.Document_Type, Evrak.Return);
                                    // The default rate is the document currency rate. Transfers
                                    // may replace it below.
                                    double Kur = Evrak.Currency.Para_Birimi_Kur;
                                    // A transfer to another account on a normal document is
                                    // allowed only when that account is in the main currency, and
                                    // then it uses rate 1. Any other currency throws.
                                    if (Evrak.Customer != null && Evrak.Customer.Id != kk.Kasa_Id && Virman == true && !VirmanEvraki((EVRAK_TURLERI)Evrak.Document_Type))
                                    {
                                        // The target account's currency is read by its id, and a
                                        // missing account gives 0 through FirstOrDefault.
                                        if (Dao.Select<TBL_CARI, int>(a => a.Para_Birimi_Id, a => a.Id == kk.Kasa_Id).FirstOrDefault() == PARA_BIRIMI.GetMainCurrency.Id)
                                        {
                                            Kur = 1;
                                        }
                                        else
                                        {
                                            throw new Exception("Evrak üzerinde cari virman işleminde evrakın carisinin döviz cinsi veya ana para birimine tanımlı cariye virman yapılabilmektedir. Virman evrakı ile işlemi yapabilirsiniz.");
                                        }
                                    }
                                    // On a transfer document a negative amount flips the direction
                                    // to the other side and becomes positive. The line's own rate
                                    // is used.
                                    if (VirmanEvraki((EVRAK_TURLERI)Evrak.Document_Type))
                                    {
                                        if (kk.Tutar < 0 && newOdeme == true)
                                        {
                                            newOdeme = false;
                                            kk.Tutar = kk.Tutar * -1;
                                        }

                                        // On transfer documents the line's own currency object
                                        // must be present, because its rate is read directly.
                                        Kur = kk.SafeCurrency.Para_Birimi_Kur;
                                    }
                                    if (newOdeme)
                                    {
                                        // Main-currency lines are divided by the rate to get the
                                        // original amount. For example 300 at rate 30 gives 10.
                                        // Foreign lines are multiplied instead.
                                        if (kk.SafeCurrency == null || kk.SafeCurrency.Id == PARA_BIRIMI.GetMainCurrency.Id)
                                        {
                                            Ana_Alacak = kk.Tutar;
                                            // A rate of 0 gives 0 instead of dividing by zero.
                                            Orj_Borc = Kur == 0 ? 0 : Ana_Alacak / Kur;
                                        }
                                        else
                                        {
                                            Orj_Borc = kk.Tutar;
                                            // Example: 10 in a foreign currency at rate 30 gives
                                            // 300 in the main currency.
                                            Ana_Alacak = Orj_Borc * Kur;
                                        }
                                    }
                                    else
                                    {
                                        if (kk.SafeCurrency == null || kk.SafeCurrency.Id == PARA_BIRIMI.GetMainCurrency.Id)
                                        {
                                            Ana_Borc = kk.Tutar;
                                            // Example: 300 in the main currency at rate 30 gives
                                            // 10 as the original amount on the credit side.
                                            Orj_Alacak = Kur == 0 ? 0 : Ana_Borc / Kur;
                                        }
                                        else
                                        {
                                            Orj_Alacak = kk.Tutar;
                                            // A foreign amount is taken as the original and
                                            // multiplied by the rate to get the main amount.
                                            Ana_Borc = Orj_Alacak * Kur;
                                        }
                                    }
                                    // All-zero lines are skipped, so zero-amount customer lines
                                    // leave no entry.
                                    if (Orj_Borc > 0 || Orj_Alacak > 0 || Ana_Alacak > 0 || Ana_Borc > 0)
                                        Hesap_Hareket1.Add(new TBL_CARI_HESAP_HAREKET()
                                        {
                                            Ana_Alacak = Ana_Alacak,
                                            Ana_Borc = Ana_Borc,
                                            Orj_Alacak = Orj_Borc,
                                            Orj_Borc = Orj_Alacak,
                                            Evrak_Cinsi = Evrak_Tipi,
                                            Kur = kk.SafeCurrency == null ? Evrak.Currency.Para_Birimi_Kur : kk.SafeCurrency.Para_Birimi_Kur,
                                            Tarih = kk.Date ?? Evrak_Tarih_Kayit_Zamani,
                                            Cari_Id = Virman ? kk.Kasa_Id : Cari_Hesap_Id == null ? kk.Kasa_Id : Cari_Hesap_Id,
                                            Cari_Cinsi = Evrak.Customer != null ? Evrak.Customer.Cari_Turu : Dao.Select<TBL_CARI, int>(a => a.Cari_Turu, a => a.Id == kk.Kasa_Id).FirstOrDefault(),
                                            Sube_Id = _Sube_Id,
                                            CekSenet_Id = kk.CekId == null ? (int?)null : kk.CekId,
                                            Karsiliksiz = kk.Karsiliksiz,
                                            Evrak_Tarih = Evrak_Tarih_Kayit_Zamani,
                                            Vardiya_Id = Vardiya_Id
                                        });
                                }
                            }
                            #endregion
                            #region Puan Ekleme
                            //  Müşteri için puan hesaplaması
                            double Customer_Point = 0;
                            // The points register id, held as text. An empty value turns off every
                            // points step below, because no register id can match it.
                            string PuanKasaKodu = AppServices.ParametreService.PuanKasaKodu;

                            // The raw register amount for type 10, used both for the points entry
                            // and for Customer_Point.
                            double PuanKasaTutar = 0;

                            // On type 10, an amount on the points register becomes a points-only
                            // entry: positive values are points credit, negative values points
                            // debit. Evrak.Customer must not be null here.
                            if (Evrak.Document_Type == (int)EVRAK_TURLERI.Devir && PuanKasaKodu.Length > 0)
                            {
                                // Only the first line on that register counts, and its points
                                // entry goes to the document customer.
                                var puan = Kasa_Kayıtları.Where(a => a.Kasa_Id == Translate.ToInt(PuanKasaKodu)).FirstOrDefault();
                                if (puan != null)
                                {
                                    PuanKasaTutar = puan.Tutar;
                                    Hesap_Hareket1.Add(new TBL_CARI_HESAP_HAREKET()
                                    {
                                        Ana_Alacak = 0,
                                        Ana_Borc = 0,
                                        Orj_Alacak = 0,
                                        Orj_Borc = 0,
                                        Puan_Borc = PuanKasaTutar < 0 ? PuanKasaTutar * -1 : 0,
                                        Puan_Alacak = PuanKasaTutar > 0 ? PuanKasaTutar : 0,
                                        Evrak_Cinsi = Evrak_Tipi,
                                        Kur = 1,
                                        Tarih = Evrak_Tarih_Kayit_Zamani,
                                        Cari_Id = Cari_Hesap_Id,
                                        Cari_Cinsi = Evrak.Customer.Cari_Turu,
                                        Sube_Id = _Sube_Id,
                                        CekSenet_Id = null,
                                        Karsiliksiz = false,
                                        Evrak_Tarih = Evrak_Tarih_Kayit_Zamani,
                                        Vardiya_Id = Vardiya_Id
                                    });
                                    // Adds the register amount to Customer_Point before the paid
                                    // amount is subtracted below.
                                    Customer_Point += PuanKasaTutar;
                                }
                            }

                            // Points to give, or with a negative value points to take back.
                            // Register lines and product groups both feed it.
                            double Musteriye_Verilecek_Puan = 0;
                            // True when points are given or spent through the register. It then
                            // blocks earning points from products and enables the
                            // settled-remainder shortcuts below.
                            bool Puan_Kasa_Ekle = false;

                            if (Translate.NullToString(PuanKasaKodu).Length > 0)
                            {
                                if (Kasa_Kayıtları != null)
                                {
                                    // The register id parsed from the text parameter, compared
                                    // with each line's Kasa_Id.
                                    int KasaKodu = Translate.ToInt(PuanKasaKodu);

                                    // A negative amount on the points register means points are
                                    // given to the customer. For example -50 gives 50.
                                    Musteriye_Verilecek_Puan = Kasa_Kayıtları.Where(a => a.Kasa_Id == KasaKodu).Sum(a => a.Tutar * -1);
                                    // Example: register lines of -50 and -20 give 70 points to
                                    // give and turn the flag on.
                                    Puan_Kasa_Ekle = Musteriye_Verilecek_Puan > 0;
                                    // A positive register amount means points were spent. It
                                    // becomes Kullanilan_Puan, and earning points from products is
                                    // then suppressed.
                                    if (Musteriye_Verilecek_Puan < 0)
                                    {
                                        // Example: a register total of 30 gives -30 above, so 30
                                        // points count as spent.
                                        Kullanilan_Puan = Musteriye_Verilecek_Puan * -1;
                                        Musteriye_Verilecek_Puan = 0;
                                        Puan_Kasa_Ekle = true;
                                    }
                                }
                            }

                            // The remainder is computed only when cash lines were passed.
                            if (Kasa_Kayıtları != null)
                            {
                                // The remaining balance is the total minus the paid cash at each
                                // line's rate. For a positive total only positive lines count. For
                                // a negative total all non-zero lines count.
                                Customer_Point += Translate.ToTotal(Translate.ToTotal(Toplam_Tutar) - Translate.ToTotal(Kasa_Kayıtları.Where(Toplam_Tutar < 0 ? (Func<QSafeRegister, bool>)(x => x.Tutar * (x.SafeCurrency != null ? x.SafeCurrency.Para_Birimi_Kur : 1) != 0) : (x => x.Tutar > 0)).Sum(x => x.Tutar * (x.SafeCurrency != null ? x.SafeCurrency.Para_Birimi_Kur : 1))));
                                // A remainder of exactly zero skips the adjustments below.
                                if (Customer_Point != 0)
                                {
                                    int KasaKodu = Translate.ToInt(PuanKasaKodu);
                                    // Negative non-points lines such as change given back are
                                    // subtracted so they do not show up as an unpaid balance.
                                    Customer_Point -= Kasa_Kayıtları.Where(a => a.Tutar < 0 && a.Kasa_Id != KasaKodu).Sum(a => a.Tutar * a.SafeCurrency.Para_Birimi_Kur);

                                    // A remainder equal to the points given or spent is treated as
                                    // settled, not as an unpaid balance.
                                    if (Customer_Point == Musteriye_Verilecek_Puan && Puan_Kasa_Ekle)
                                    {
                                        // Example: 20 points given and a remainder of 20 make the
                                        // remainder 0.
                                        Customer_Point = 0;
                                    }
                                    // The spent points are rounded through ToTotal before they are
                                    // compared with the negated remainder.
                                    if (Customer_Point * -1 == Translate.ToTotal(Kullanilan_Puan) && Puan_Kasa_Ekle)
                                    {
                                        Customer_Point = 0;
                                    }

                                }
                            }
                            else
                            {
                                // Without a cash list the whole total counts as unpaid, so a
                                // cash-run type with a total beyond ±0.01 raises an exception
                                // below.
                                Customer_Point = Toplam_Tutar;
                            }
                            // On cash-run types other than payments and type 16, a remainder
                            // beyond ±0.01 throws. For example a total of 100 with 99.98 paid
                            // passes, but 99.5 paid throws.
                            if (DocumentTypeCustomerPay((EVRAK_TURLERI)Evrak.Document_Type) == false && Evrak.Document_Type != (int)EVRAK_TURLERI.KasaTransfer)
                            {
                                if (SafeRun((EVRAK_TURLERI)Evrak.Document_Type))
                                {
                                    if (Customer_Point > 0.01 || Customer_Point < -0.01)
                                        throw new Exception("Cari hesap ödemesi eksik. " + (Translate.ToTotal(Toplam_Tutar) - Translate.ToTotal(Kasa_Kayıtları.Where(x => x.Tutar > 0).Sum(x => x.Tutar))).ToString());
                                }
                            }
                            #region Sync Account Check
                            // For types listed as not synchronised, customer entries keep their
                            // row but lose all amounts, so the customer balance stays unchanged.
                            if (AppServices.ParametreService.SYNCNotSendDocumentType.Split(',').Where(r => r != null && r == Evrak.Document_Type.ToString()).Count() == 1)
                            {
                                // Only entries that have a customer are cleared. Register entries
                                // keep their amounts.
                                foreach (var item in Hesap_Hareket1.Where(a => a.Cari_Id != null).ToList())
                                {
                                    item.Orj_Alacak = 0;
                                    item.Orj_Borc = 0;
                                    item.Ana_Alacak = 0;
                                    item.Ana_Borc = 0;
                                }
                            }
                            #endregion
                            #endregion

                            #region Ürün Hareket Ekleme
                            // Stays null when the document has no lines. Otherwise it holds one
                            // movement per line.
                            List<TBL_URUN_HAREKET> Urun_Hareketler = null;
                            // The store id of each line, used later for the no-check store rule.
                            List<int> Depolar = new List<int>();
                            // Charged prices that differ from the stored special price. They are
                            // applied only after a successful commit.
                            List<QProductPriceClass> PriceList = new List<QProductPriceClass>();

                            // Id of the order document with Siparis_Guid. It is 0 when no order
                            // matches.
                            int SiparisEvrakId = 0;
                            // The caller's GUID is kept so the client can refer to the saved
                            // document. A new one is made only when it is empty.
                            Guid Evrak_UUID = Evrak.Evrak_Guid == Guid.Empty ? Guid.NewGuid() : Evrak.Evrak_Guid;

                            // Without Siparis_Guid no order is looked up and no order links are
                            // made.
                            if (Evrak.Siparis_Guid != null)
                                SiparisEvrakId = Dao.Select<TBL_EVRAK, int>(a => a.Id, a => a.Evrak_Guid == Evrak.Siparis_Guid).FirstOrDefault();

                            // Same rule as for IskontoKDVDahil above: an explicit flag wins,
                            // otherwise the parameter list of types decides.
                            bool _Fiyatlar_KDVsiz_VeriliyorsaIskonto_KDVli_Alinir = Evrak.IskontoKDVDahil == null ? AppServices.ParametreService.IskontoKDVDahilCalisacakEvrakTurler.Split(',').Where(a => a == Evrak.Document_Type.ToString()).Count() > 0 : (bool)Evrak.IskontoKDVDahil;
                            // Every line's tax rate must appear in this comma list, compared as
                            // text. Checking is by ToString, so "18" does not match "18.0".
                            var izinliVergiOranlari = AppServices.ParametreService.SirketKDVIzinliOran.Split(',').Where(a => a != null && a.Length > 0).ToList();

                            // Name of the transit store. An empty name turns the transit routing
                            // off and gives -1.
                            var NakliyeDepoAdi = AppServices.ParametreService.DepoTransferNakliyeDepoAdi;

                            // With a transit store configured, transfer receipts go to the transit
                            // store instead of the target store.
                            int NakliyeDepoId = NakliyeDepoAdi.Length > 0 ? Dao.Select<TBL_DEPO, int>(a => a.Id, a => a.DepoAd == NakliyeDepoAdi).FirstOrDefault() : -1;

                            // Without lines, no stock movement, product points or card price
                            // update happens.
                            if (Urunler != null && Urunler.Count > 0)
                            {


                                Urun_Hareketler = new List<TBL_URUN_HAREKET>();

                                // Whether this type and return flag earn points from products.
                                bool urunPuanYaz = EvrakPuanHesapla((EVRAK_TURLERI)Evrak.Document_Type, Evrak.Return);
                                // The cost update right: the cached value when no user was passed,
                                // otherwise looked up for that user, as with the line permission
                                // above.
                                var UrunMaliyetYonetim = LoggedInUser == null ? Welroria.Services.PermissionService.MaliyetYonetim : Welroria.Services.PermissionService.GetPermission(Welroria.Services.PermissionService.Names[20], LoggedInUser.Id, -1);

                                // Each line is checked and turned into one movement. Any rejection
                                // returns before the document is committed.
                                foreach (QProduct _urun in Urunler)
                                {
                                    // One line with a rate outside the list rejects the whole
                                    // document.
                                    if (izinliVergiOranlari.Count(a => a == _urun.TaxRate.ToString()) == 0)
                                    {
                                        result.Mesaj = _urun.StokKod + " stok kodu ile gönderilen vergi oranı izinli listede bulunmuyor.";

                                        result.Basarili = false;
                                        return result;
                                    }

                                    // The card is loaded by stock code together with its unit. A
                                    // missing card rejects the document with
                                    // ErrorMessage_UrunEksikSatis.
                                    TBL_URUN UrunKart = Dao.Query<TBL_URUN>(x => x.StokKod == _urun.StokKod, x => x.Birim).FirstOrDefault();
                                    if (UrunKart != null)
                                    {

                                        // Product points are earned only when no points are paid
                                        // or spent on this document. Group rate 5 on net price 10
                                        // × 3 gives 1.5 points, made negative when Cari_Artir is
                                        // false.
                                        if (!Puan_Kasa_Ekle && urunPuanYaz && Kullanilan_Puan == 0)
                                        {
                                            // The rate comes from the card's product group. A rate
                                            // of 0 or a missing group gives no points.
                                            double grupPuanOran = Dao.Select<TBL_URUN_GRUP, double>(a => a.Puan_Oran, a => a.Id == UrunKart.Grup_Id).FirstOrDefault();
                                            if (grupPuanOran > 0)
                                            {
                                                double urunPuanTutar = _urun.NetFiyat * _urun.Amount * (grupPuanOran / 100);
                                                if (Cari_Artir == false)
                                                    urunPuanTutar *= -1;
                                                Musteriye_Verilecek_Puan += urunPuanTutar;
                                            }
                                        }

                                        // With only a tax-included price given, the net price is
                                        // derived from the product's sales tax. For example 120 at
                                        // 20% gives 100.
                                        if (_urun.Fiyat == 0 && _urun.FiyatVergili > 0)
                                            _urun.Fiyat = _urun.FiyatVergili / ((1) + UrunKart.Satis_KDV / 100d);

                                        // A tax rate of -1 means "take the product card's sales
                                        // rate". This happens after the allowed-rate check, so -1
                                        // must itself be in that list.
                                        if (_urun.TaxRate == -1)
                                            _urun.TaxRate = UrunKart.Satis_KDV;

                                        TBL_URUN_HAREKET hareket = new TBL_URUN_HAREKET();

                                        TBL_URUN_VERGI_DETAY urunVergi = new TBL_URUN_VERGI_DETAY();
                                        urunVergi.OIV_Oran = 0;
                                        urunVergi.OIV_Tutar = 0;
                                        urunVergi.OTV_Oran = 0;
                                        urunVergi.OTV_Tutar = 0;
                                        urunVergi.Tevkifat_Kodu = "";
                                        urunVergi.Tevkifat_Oran2 = "";
                                        // The tax detail row is attached only for a positive
                                        // withholding rate. Otherwise the line has no tax detail
                                        // list.
                                        if (_urun.TevkifatOran > 0)
                                        {
                                            urunVergi.Tevkifat_Oran = _urun.TevkifatOran;
                                            urunVergi.Tevkifat_Oran2 = _urun.TevkifatOran2;
                                            // The withheld amount is the line tax multiplied
                                            // directly by the withholding rate.
                                            urunVergi.Tevkifat_Tutar = _urun.TaxTotal * _urun.TevkifatOran;
                                            urunVergi.Tevkifat_Kodu = _urun.TevkifatKodu;
                                            hareket.Urun_Vergiler = new List<TBL_URUN_VERGI_DETAY>();
                                            hareket.Urun_Vergiler.Add(urunVergi);
                                        }

                                        hareket.Ana_Miktar = _urun.Amount;
                                        hareket.Evrak_Miktar = _urun.DocumentAmount;


                                        // The exemption code comes from the line, or from the card
                                        // when the line gives none.
                                        hareket.KDV_Muafiyet_Kodu = _urun.IstisnaKodu != null && _urun.IstisnaKodu.Length > 0 ? _urun.IstisnaKodu : UrunKart.KDV_Muafiyet_Kodu;
                                        // Every line stores the document-wide choice of whether
                                        // discounts include tax.
                                        hareket.IskontoKDVDahil = _Fiyatlar_KDVsiz_VeriliyorsaIskonto_KDVli_Alinir;

                                        if (Evrak.Siparis_Guid != null)
                                        {
                                            // Each delivered quantity is added to the matching
                                            // order line. A link row records this delivery against
                                            // the order GUID.
                                            TBL_URUN_HAREKET _h = Dao.Query<TBL_URUN_HAREKET>(a => a.Evrak_Id == SiparisEvrakId && a.Urun_Id == UrunKart.Id).FirstOrDefault();
                                            if (_h != null)
                                            {
                                                // Only the first order line for the same product
                                                // receives the delivered quantity.
                                                _h.Karsilanan_Miktar += hareket.Ana_Miktar;
                                                Workspace.Refresh(_h);
                                            }

                                            // A link row is added for every delivered line, even
                                            // when no matching order line was found.
                                            var UrunSiparisKarsiliklari = new TBL_URUN_SIPARIS_KARSILIK();
                                            UrunSiparisKarsiliklari.Siparis_UUID = (Guid)Evrak.Siparis_Guid;
                                            UrunSiparisKarsiliklari.Evrak_UUID = Evrak_UUID;
                                            UrunSiparisKarsiliklari.Siparis_Karsilik_Miktar = hareket.Ana_Miktar;
                                            UrunSiparisKarsiliklari.Urun_Id = UrunKart.Id;
                                            Workspace.Add<TBL_URUN_SIPARIS_KARSILIK>(UrunSiparisKarsiliklari);
                                        }


                                        // A card without a unit rejects the document, naming the
                                        // stock code.
                                        if (UrunKart.Birim == null)
                                        {
                                            result.Basarili = false;
                                            result.Mesaj = string.Format(Welroria.Localization.Properties.Resources.ErrorMessage_Satis_UrunBirimTespitEdilemedi, _urun.StokKod);
                                            return result;
                                        }

                                        // Both unit ids start as the card's unit.
                                        hareket.Ana_Birim_Id = UrunKart.Birim.Id;
                                        hareket.Evrak_Birim_Id = UrunKart.Birim.Id;

                                        // When the document unit differs, the unit id is found by
                                        // name. An unknown name gives 0.
                                        if (_urun.Unit != _urun.DocumentUnit)
                                        {
                                            // The document unit is looked up by name, and the
                                            // document quantity is set again from DocumentAmount.
                                            hareket.Evrak_Birim_Id = Dao.Select<TBL_URUN_BIRIM, int>(x => x.Id, x => x.BirimAdi == _urun.DocumentUnit).FirstOrDefault();
                                            hareket.Evrak_Miktar = _urun.DocumentAmount;
                                        }

                                        if (Translate.NullToString(_urun.StoreName).Length > 0)
                                        {
                                            // The store name is resolved with the resolved user.
                                            hareket.Depo_Id = DEPOLAR.ReadId(_urun.StoreName, User);

                                            // A store name that resolves to 0 rejects the
                                            // document.
                                            if (hareket.Depo_Id == 0)
                                            {
                                                result.Mesaj = "Depo kodu hatalı.";
                                                result.Basarili = false;
                                                return result;
                                            }
                                        }
                                        else
                                        {
                                            // Lines without a store name use the resolved user's
                                            // store.
                                            hareket.Depo_Id = User.Depo_Id;
                                        }
                                        // Records every line's store, duplicates included, for the
                                        // no-check store rule before storing.
                                        Depolar.Add(hareket.Depo_Id);
                                        hareket.Tarih = Evrak_Tarih_Kayit_Zamani;
                                        hareket.Iskonto_Tutar = _urun.DiscountTotal;
                                        // A discount text is kept when given. Otherwise the
                                        // numeric rate is stored as text.
                                        hareket.Iskonto_Oran = (_urun.DiscountText == null || _urun.DiscountText == "") ? _urun.DiscountRate.ToString() : _urun.DiscountText;
                                        hareket.Kdv_Oran = _urun.TaxRate;
                                        // Cost tax starts as the card's purchase tax and is
                                        // replaced by the line rate when the card cost is updated.
                                        hareket.Maliyet_KDV = UrunKart.Alis_KDV;

                                        // When a rate is set but no tax amount is given, tax is
                                        // computed on (price × quantity − discount) × rate. A
                                        // tax-included discount is first reduced to net. For
                                        // example 100×2, discount 20, rate 20%, exchange rate 1
                                        // gives 36.
                                        hareket.Kdv_Tutar = (_urun.TaxRate > 0) && (_urun.TaxTotal == 0) ? ((_urun.Fiyat * _urun.Amount - (_Fiyatlar_KDVsiz_VeriliyorsaIskonto_KDVli_Alinir ? _urun.DiscountTotal / ((1) + _urun.TaxRate / 100d) : _urun.DiscountTotal)) * _urun.CurrencyRate) * (_urun.TaxRate / 100d) : _urun.TaxTotal;


                                        // Purchases and purchase delivery notes that are not
                                        // returns get purchase-side prices and may update the
                                        // card.
                                        if (((int)EVRAK_TURLERI.Alis == Evrak.Document_Type || (int)EVRAK_TURLERI.AlisIrsaliyesi == Evrak.Document_Type) && Evrak.Return == false)
                                        {
                                            // True when this type is listed as having tax-included
                                            // net prices. The net price is then used as given;
                                            // otherwise it passes through GetProductTaxApply with
                                            // the line rate.
                                            var Maliyet_Alis_KDV_Durum = AppServices.ParametreService.NetFiyatKDVDahilCalisacakEvrakTurleri.Split(',').Where(a => a == Evrak.Document_Type.ToString()).Count() > 0;

                                            // Card prices and cost are updated only on non-return
                                            // purchases with a positive total and when the user
                                            // has the cost update right.
                                            if (Toplam_Tutar > 0)
                                            {
                                                // On purchases, Orj_Fiyat holds the card's sales
                                                // price and Orj_Maliyet holds the line's purchase
                                                // price.
                                                hareket.Ana_Fiyat = PARA_BIRIMI.ToMainCurrency(UrunKart.Satis_Fiyat, _urun.Currency, true);
                                                hareket.Orj_Fiyat = UrunKart.Satis_Fiyat;
                                                hareket.Orj_Maliyet = _urun.Fiyat;
                                                hareket.Orj_Fiyat_VergiDahil = _urun.FiyatVergili;
                                                hareket.Ana_Fiyat_VergiDahil = PARA_BIRIMI.ToMainCurrency(_urun.FiyatVergili, _urun.Currency, true);
                                                // Without the cost update right, the line still gets
                                                // its prices but the card stays unchanged.
                                                if (UrunMaliyetYonetim.Value.Guncelle == true)
                                                {
                                                    if (_urun.NetFiyat == 0)
                                                    {
                                                        Maliyet_Alis_KDV_Durum = false;
                                                        // A missing net price is derived from price,
                                                        // discount and quantity, and is then treated as
                                                        // excluding tax.
                                                        _urun.NetFiyat = (_urun.Fiyat - (_Fiyatlar_KDVsiz_VeriliyorsaIskonto_KDVli_Alinir ? _urun.DiscountTotal / ((1) + _urun.TaxRate / 100d) : _urun.DiscountTotal) / _urun.Amount);
                                                    }

                                                    // With tax-included prices configured, the new cost
                                                    // is the line price passed through
                                                    // GetProductTaxApply. Otherwise it is the line price
                                                    // as given.
                                                    double Yeni_Fiyat = AppServices.ParametreService.FiyatlarKdvDahil ? URUNLER.GetProductTaxApply(_urun.Fiyat, _urun.TaxRate) : _urun.Fiyat;

                                                    // Card cost before this document. It is used for the
                                                    // history row and for the special-price clearing
                                                    // check.
                                                    double Eski_Fiyat = UrunKart.Alis_Fiyat;

                                                    // The new net cost, with tax applied unless the
                                                    // type's net prices already include it.
                                                    double Yeni_Fiyat_2 = (Maliyet_Alis_KDV_Durum == false) ? URUNLER.GetProductTaxApply(_urun.NetFiyat, _urun.TaxRate) : _urun.NetFiyat;
                                                    bool _FiyatGuncellendi = false;
                                                    // When true, the card cost is left alone for this
                                                    // line.
                                                    bool IrsaliyeMaliyetGuncelleme = false;
                                                    // Card cost is left alone for delivery notes when
                                                    // that is switched off, for free lines with a
                                                    // discount of 100% or more when that is switched
                                                    // off, or for all purchases when purchase cost
                                                    // updating is off.
                                                    if ((int)EVRAK_TURLERI.AlisIrsaliyesi == Evrak.Document_Type && AppServices.ParametreService.IrsaliyeMaliyetGuncellemeKapali == true)
                                                        IrsaliyeMaliyetGuncelleme = true;

                                                    if (AppServices.ParametreService.BedelsizUrunKartMaliyetGuncellemeKapali == true && _urun.DiscountRate >= 100)
                                                        IrsaliyeMaliyetGuncelleme = true;

                                                    if (AppServices.ParametreService.AlislardaStokKartMaliyetGuncelle == false)
                                                    {
                                                        if ((int)EVRAK_TURLERI.Alis == Evrak.Document_Type || (int)EVRAK_TURLERI.AlisIrsaliyesi == Evrak.Document_Type)
                                                        {
                                                            IrsaliyeMaliyetGuncelleme = true;

                                                        }
                                                    }


                                                    // The card is changed only when no rule above
                                                    // switched cost updating off.
                                                    if (IrsaliyeMaliyetGuncelleme == false)
                                                    {
                                                        // The card is written only if net cost, cost or
                                                        // purchase discount changed. A price history row is
                                                        // recorded first with the old cost.
                                                        if (Yeni_Fiyat_2 != UrunKart.NetAlisFiyat || Yeni_Fiyat != UrunKart.Alis_Fiyat || UrunKart.AlisIndirimOran != _urun.DiscountRate)
                                                        {

                                                            // The history row goes through the application-wide
                                                            // workspace, not through this method's workspace.
                                                            URUNLER.UrunFiyatGuncellemeKayit(new QUrunFiyatGuncellemeKayit()
                                                            {
                                                                EskiFiyat = UrunKart.Alis_Fiyat,
                                                                Guncel_Fiyat = Yeni_Fiyat,
                                                                Satis_Fiyat = false,
                                                                Urun_Id = UrunKart.Id
                                                            }, null, AppServices.Workspace);
                                                            // Card cost, net cost, purchase discount and
                                                            // purchase tax all take the line's values.
                                                            UrunKart.Alis_Fiyat = Yeni_Fiyat;
                                                            UrunKart.NetAlisFiyat = Yeni_Fiyat_2;
                                                            UrunKart.AlisIndirimOran = _urun.DiscountRate;
                                                            UrunKart.Alis_KDV = _urun.TaxRate;
                                                            // The line's cost tax follows the updated card.
                                                            hareket.Maliyet_KDV = UrunKart.Alis_KDV;
                                                            UrunKart.Maliyet_Guncelleme_Tarih = DateTime.Now;
                                                            UrunKart.Maliyet_Guncelleme_Kullanici_Id = User.Id;

                                                            // Group-based price list discounts are recalculated
                                                            // from the new net cost within this workspace.
                                                            var sonuc = CARI_FIYAT_TIPLERI.GrupFiyatListesiBazliUrunIskontoKaydet(new QGrupFiyatListesiBazliUrunIskontoKaydetQuery()
                                                            {
                                                                Grup_Id = UrunKart.Grup_Id,
                                                                NetAlisFiyat = UrunKart.NetAlisFiyat,
                                                                Urun_Id = UrunKart.Id,
                                                                User = User,
                                                                Workspace = Workspace
                                                            });

                                                            if (!sonuc.Successful)
                                                            {
                                                                sonuc.ErrorMessage = "Grup bazlı fiyat listesi oluşturma yapılamadı.";
                                                            }
                                                            _FiyatGuncellendi = true;
                                                        }
                                                        // A sales price on the line updates the card's sales
                                                        // price when it differs, even if the cost did not
                                                        // change.
                                                        if (_urun.UrunSatisFiyat != null)
                                                        {
                                                            if (UrunKart.Satis_Fiyat != _urun.UrunSatisFiyat)
                                                            {
                                                                UrunKart.Satis_Fiyat = (double)_urun.UrunSatisFiyat;

                                                                UrunKart.Fiyat_GuncellemeTarih = DateTime.Now;
                                                                UrunKart.Fiyat_GuncellemeKullaniciId = User.Id;
                                                                _FiyatGuncellendi = true;
                                                            }
                                                        }

                                                        // The card is handed to the workspace only when a
                                                        // cost or a sales price changed.
                                                        if (_FiyatGuncellendi)
                                                        {
                                                            // The loaded unit navigation is cleared before
                                                            // Refresh, so the unit row is not saved again along
                                                            // with the card.
                                                            UrunKart.Birim = null;
                                                            UrunKart.GuncellemeTarih = DateTime.Now;
                                                            UrunKart.GuncellemeKullaniciId = User.Id;
                                                            Workspace.Refresh<TBL_URUN>(UrunKart);
                                                        }

                                                        // When the cost changes at two-decimal precision,
                                                        // all customer special prices for the product are
                                                        // removed.
                                                        if (AppServices.ParametreService.GirisIslemindeDegisenUrunlerinOzelFiyatlariniTemizle && Translate.ToTotal(Yeni_Fiyat) != Translate.ToTotal(Eski_Fiyat))
                                                        {
                                                            foreach (int _PriceListID in Dao.Select<TBL_CARI_FIYATTIPI_URUN, int>(x => x.Id, x => x.Urun_Id == UrunKart.Id).ToList())
                                                            {
                                                                // Deletes each special price by id using a stub
                                                                // entity. The deletions become part of the main
                                                                // commit.
                                                                Workspace.Delete<TBL_CARI_FIYATTIPI_URUN>(new TBL_CARI_FIYATTIPI_URUN() { Id = _PriceListID });
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Sales and other types store tax-included prices from
                                            // the line.
                                            hareket.Orj_Fiyat_VergiDahil = _urun.FiyatVergili;
                                            hareket.Ana_Fiyat_VergiDahil = PARA_BIRIMI.ToMainCurrency(_urun.FiyatVergili, _urun.Currency, true);
                                            // Lines with the miscellaneous stock code take their
                                            // cost from the card's purchase price instead.
                                            if (AppServices.ParametreService.MuhtelifStokKodu != _urun.StokKod)
                                            {
                                                if (Evrak.Customer != null)
                                                {
                                                    // For sales with a customer price type, the price
                                                    // actually charged is collected. After a successful
                                                    // commit it overwrites the stored customer price,
                                                    // but only for types without a formula and only when
                                                    // the price differs.
                                                    if (_urun.PriceTypeId != null || Evrak.Customer.FiyatTipi_Id != null)
                                                    {
                                                        // Prices are collected only when the last charged
                                                        // price is to become the agreed special price.
                                                        if (AppServices.ParametreService.LastPriceSpecialPriceAgreed)
                                                        {
                                                            // The price is collected tax-included or net,
                                                            // following the FiyatlarKdvDahil parameter.
                                                            double price = AppServices.ParametreService.FiyatlarKdvDahil ? _urun.FiyatVergili : _urun.Fiyat;
                                                            // The line's own price type wins over the customer's
                                                            // price type.
                                                            int FiyatTipiId = _urun.PriceTypeId != null ? (int)_urun.PriceTypeId : (int)Evrak.Customer.FiyatTipi_Id;

                                                            string FiyatFormul = Dao.Select<TBL_CARI_FIYATTIPI, string>(x => x.FiyatFormul, x => x.Id == FiyatTipiId).FirstOrDefault();

                                                            if (FiyatFormul == null || FiyatFormul.Length == 0)
                                                            {
                                                                // The current special price for this customer, type
                                                                // and product. An equal charged price is not
                                                                // collected.
                                                                var eskiFiyat = FIYAT_TIPLERI.GetProductCustomerPrice(Evrak.Customer.Id, null, null, FiyatTipiId, UrunKart.Id);
                                                                if (price != eskiFiyat.Price)
                                                                {
                                                                    PriceList.Add(new QProductPriceClass()
                                                                    {
                                                                        ProductId = UrunKart.Id,
                                                                        Price = price
                                                                    });
                                                                }
                                                            }
                                                        }
                                                    }
                                                }

                                                double Eski_Fiyat_2 = AppServices.ParametreService.FiyatlarKdvDahil ? UrunKart.NetAlisFiyat : UrunKart.NetAlisFiyat;

                                                // Sales lines store the line price converted to the
                                                // main currency, and the card's net cost as
                                                // Orj_Maliyet.
                                                hareket.Ana_Fiyat = PARA_BIRIMI.ToMainCurrency(_urun.Fiyat, _urun.Currency, true);
                                                hareket.Orj_Fiyat = _urun.Fiyat;
                                                hareket.Orj_Maliyet = Eski_Fiyat_2;
                                            }
                                            else
                                            {
                                                double Eski_Fiyat = !AppServices.ParametreService.FiyatlarKdvDahil ? UrunKart.Alis_Fiyat * ((
                                                        1) + (UrunKart.Alis_KDV / 100d)) : UrunKart.Alis_Fiyat;

                                                double Eski_Fiyat_2 = hareket.Orj_Fiyat_VergiDahil - hareket.Orj_Fiyat_VergiDahil *
                                                    (Eski_Fiyat / 100);

                                                hareket.Ana_Fiyat = PARA_BIRIMI.ToMainCurrency(_urun.Fiyat, _urun.Currency, true);
                                                hareket.Orj_Fiyat = _urun.Fiyat;
                                                hareket.Orj_Maliyet = (UrunKart.AlisIndirimOran == 0) ? Eski_Fiyat_2 : Eski_Fiyat_2 - Eski_Fiyat_2 * (UrunKart.AlisIndirimOran / 100);



                                            }
                                        }
                                        // Lines without a currency use rate 1 and the product
                                        // card's currency.
                                        if (_urun.Currency != null)
                                        {
                                            // The line currency's rate and id are stored on the
                                            // movement.
                                            hareket.Kur = _urun.Currency.Para_Birimi_Kur;
                                            hareket.Doviz_Cinsi_Id = _urun.Currency.Id;
                                        }
                                        else
                                        {
                                            hareket.Kur = 1;

                                            // The currency id falls back to the card's currency.
                                            hareket.Doviz_Cinsi_Id = UrunKart.Para_Birimi_Id;
                                        }
                                        // Every line is booked to the document's branch.
                                        hareket.Sube_Id = _Sube_Id;
                                        hareket.Urun_Id = UrunKart.Id;
                                        hareket.StokKodu = _urun.StokKod;
                                        hareket.Barkod = _urun.Barkod;
                                        hareket.Satir_Aciklama = _urun.Description == null ? "" : _urun.Description;
                                        hareket.Satir_Isim = _urun.Satir_Isim;
                                        // The document's responsibility centre wins over the
                                        // line's own centre.
                                        hareket.SorumlulukMerkezi_Id = _Sorumlu_Merkezi_Id != null ? _Sorumlu_Merkezi_Id : _urun.SorumlulukMerkeziId;
                                        // Size ids below 1 mean "no size" and are stored as null.
                                        hareket.Beden_Id = _urun.Beden_Id < 1 ? (int?)null : _urun.Beden_Id;
                                        if (_urun.SalesRepresentativeId != null)
                                            hareket.Plasiyer_Id = _urun.SalesRepresentativeId;
                                        // A plate number attaches one fuel record, on the line's
                                        // branch, to the movement.
                                        if (_urun.Plaka != null && _urun.Plaka.Length > 0)
                                        {
                                            if (hareket.Yakit_Hareketleri == null)
                                                hareket.Yakit_Hareketleri = new List<TBL_YAKIT_HAREKET>();
                                            hareket.Yakit_Hareketleri.Add(new TBL_YAKIT_HAREKET()
                                            {
                                                Filo_Kodu = _urun.Filo_Kodu,
                                                Filo_Unvan = _urun.Filo_Unvan,
                                                Islem_Numarasi = _urun.Yakit_IslemNumarasi,
                                                Plaka = _urun.Plaka,
                                                Tarih = _urun.Yakit_Tarih,
                                                Sube_Id = hareket.Sube_Id
                                            });
                                        }


                                        // Exactly one summary row is created for each line. Store
                                        // transfers add a second row below.
                                        hareket.Urun_Hareket_Ozet = new List<TBL_URUN_HAREKET_OZET>();
                                        hareket.Urun_Hareket_Ozet.Add(new TBL_URUN_HAREKET_OZET());

                                        int LotId = -1;
                                        // An unknown lot number on a lot-tracked product creates a
                                        // new lot. ExpirationDate must then have a value,
                                        // otherwise Value throws.
                                        if (Translate.NullToString(_urun.LotNumber).Length > 0 && UrunKart.LotTakip == true)
                                        {
                                            // The lot id is found by number and stock code. A
                                            // value below 1 means not found.
                                            LotId = URUNLER.GetLotId(_urun.LotNumber, _urun.StokKod);
                                            if (LotId < 1)
                                                LotId = URUNLER.AddProductLot(hareket.Urun_Id, _urun.LotNumber, _urun.ExpirationDate.Value, _urun.LotAciklama);
                                        }

                                        // Only stock-keeping products and services get movement
                                        // quantities. Other card kinds get a summary row with all
                                        // quantities at zero.
                                        if (DocumentProductStockUpdate((ProductType)UrunKart.Kart_Turu) == true || UrunKart.Kart_Turu == (int)ProductType.Hizmet)
                                        {
                                            // SatinAlma, FaturasizAlisIade, ZReport,
                                            // Depolar_Arasi_Transfer and Konsinye_Giris book
                                            // outflow, or inflow on a return. Alis,
                                            // AlisIrsaliyesi, Konsinye_Cikis and type 20 do the
                                            // opposite, and unlisted types leave the row at zero.
                                            switch (Evrak.Document_Type)
                                            {
                                                case (int)EVRAK_TURLERI.SatinAlma:
                                                    if (Iade)
                                                    {
                                                        hareket.Urun_Hareket_Ozet[0].Ana_Giris = hareket.Ana_Miktar;
                                                        hareket.Urun_Hareket_Ozet[0].Orj_Giris = hareket.Evrak_Miktar;
                                                    }
                                                    else
                                                    {
                                                        hareket.Urun_Hareket_Ozet[0].Ana_Cikis = hareket.Ana_Miktar;
                                                        hareket.Urun_Hareket_Ozet[0].Orj_Cikis = hareket.Evrak_Miktar;
                                                    }
                                                    break;
                                                case (int)EVRAK_TURLERI.FaturasizAlisIade:
                                                    if (Iade)
                                                    {
                                                        hareket.Urun_Hareket_Ozet[0].Ana_Giris = hareket.Ana_Miktar;
                                                        hareket.Urun_Hareket_Ozet[0].Orj_Giris = hareket.Evrak_Miktar;
                                                    }
                                                    else
                                                    {
                                                        hareket.Urun_Hareket_Ozet[0].Ana_Cikis = hareket.Ana_Miktar;
                                                        hareket.Urun_Hareket_Ozet[0].Orj_Cikis = hareket.Evrak_Miktar;
                                                    }
                                                    break;
                                                case (int)EVRAK_TURLERI.ZReport:
                                                    if (Iade)
                                                    {
                                                        hareket.Urun_Hareket_Ozet[0].Ana_Giris = hareket.Ana_Miktar;
                                                        hareket.Urun_Hareket_Ozet[0].Orj_Giris = hareket.Evrak_Miktar;
                                                    }
                                                    else
                                                    {
                                                        hareket.Urun_Hareket_Ozet[0].Ana_Cikis = hareket.Ana_Miktar;
                                                        hareket.Urun_Hareket_Ozet[0].Orj_Cikis = hareket.Evrak_Miktar;
                                                    }
                                                    // A Z report that bundles other documents records
                                                    // both in and out, so its net stock effect is zero
                                                    // and the bundled documents keep their own
                                                    // movements.
                                                    if (Evrak.Bagli_UUID != null)
                                                    {
                                                        if (Evrak.Bagli_UUID.Count > 0)
                                                        {
                                                            hareket.Urun_Hareket_Ozet[0].Ana_Giris = hareket.Urun_Hareket_Ozet[0].Ana_Cikis;
                                                            hareket.Urun_Hareket_Ozet[0].Orj_Giris = hareket.Urun_Hareket_Ozet[0].Orj_Cikis;
                                                        }
                                                    }
                                                    break;
                                                case (int)EVRAK_TURLERI.Alis:
                                                    if (Iade)
                                                    {
                                                        hareket.Urun_Hareket_Ozet[0].Ana_Cikis = hareket.Ana_Miktar;
                                                        hareket.Urun_Hareket_Ozet[0].Orj_Cikis = hareket.Evrak_Miktar;
                                                    }
                                                    else
                                                    {
                                                        hareket.Urun_Hareket_Ozet[0].Ana_Giris = hareket.Ana_Miktar;
                                                        hareket.Urun_Hareket_Ozet[0].Orj_Giris = hareket.Evrak_Miktar;
                                                    }
                                                    break;
                                                case (int)EVRAK_TURLERI.AlisIrsaliyesi:
                                                    // Delivery notes move stock only when that parameter
                                                    // is on.
                                                    if (AppServices.ParametreService.IrsaliyeEvraklarindaStokCalistir)
                                                    {
                                                        if (Iade)
                                                        {
                                                            hareket.Urun_Hareket_Ozet[0].Ana_Cikis = hareket.Ana_Miktar;
                                                            hareket.Urun_Hareket_Ozet[0].Orj_Cikis = hareket.Evrak_Miktar;
                                                        }
                                                        else
                                                        {
                                                            hareket.Urun_Hareket_Ozet[0].Ana_Giris = hareket.Ana_Miktar;
                                                            hareket.Urun_Hareket_Ozet[0].Orj_Giris = hareket.Evrak_Miktar;
                                                        }
                                                    }
                                                    break;
                                                // Sales delivery notes follow the same parameter.
                                                // They book outflow, or inflow on a return.
                                                case (int)EVRAK_TURLERI.SatisIrsaliyesi:
                                                    if (AppServices.ParametreService.IrsaliyeEvraklarindaStokCalistir)
                                                    {
                                                        if (Iade)
                                                        {
                                                            hareket.Urun_Hareket_Ozet[0].Ana_Giris = hareket.Ana_Miktar;
                                                            hareket.Urun_Hareket_Ozet[0].Orj_Giris = hareket.Evrak_Miktar;
                                                        }
                                                        else
                                                        {
                                                            hareket.Urun_Hareket_Ozet[0].Ana_Cikis = hareket.Ana_Miktar;
                                                            hareket.Urun_Hareket_Ozet[0].Orj_Cikis = hareket.Evrak_Miktar;
                                                        }
                                                    }
                                                    break;
                                                case (int)EVRAK_TURLERI.Depolar_Arasi_Transfer:
                                                    if (Iade)
                                                    {
                                                        hareket.Urun_Hareket_Ozet[0].Ana_Giris = hareket.Ana_Miktar;
                                                        hareket.Urun_Hareket_Ozet[0].Orj_Giris = hareket.Evrak_Miktar;
                                                    }
                                                    else
                                                    {
                                                        hareket.Urun_Hareket_Ozet[0].Ana_Cikis = hareket.Ana_Miktar;
                                                        hareket.Urun_Hareket_Ozet[0].Orj_Cikis = hareket.Evrak_Miktar;
                                                    }
                                                    break;
                                                case (int)EVRAK_TURLERI.Konsinye_Giris:
                                                    if (Iade)
                                                    {
                                                        hareket.Urun_Hareket_Ozet[0].Ana_Giris = hareket.Ana_Miktar;
                                                        hareket.Urun_Hareket_Ozet[0].Orj_Giris = hareket.Evrak_Miktar;
                                                    }
                                                    else
                                                    {
                                                        hareket.Urun_Hareket_Ozet[0].Ana_Cikis = hareket.Ana_Miktar;
                                                        hareket.Urun_Hareket_Ozet[0].Orj_Cikis = hareket.Evrak_Miktar;
                                                    }
                                                    break;
                                                case (int)EVRAK_TURLERI.Konsinye_Cikis:
                                                    if (Iade)
                                                    {
                                                        hareket.Urun_Hareket_Ozet[0].Ana_Cikis = hareket.Ana_Miktar;
                                                        hareket.Urun_Hareket_Ozet[0].Orj_Cikis = hareket.Evrak_Miktar;
                                                    }
                                                    else
                                                    {
                                                        hareket.Urun_Hareket_Ozet[0].Ana_Giris = hareket.Ana_Miktar;
                                                        hareket.Urun_Hareket_Ozet[0].Orj_Giris = hareket.Evrak_Miktar;
                                                    }
                                                    break;
                                                case 20:
                                                    if (Iade)
                                                    {
                                                        hareket.Urun_Hareket_Ozet[0].Ana_Cikis = hareket.Ana_Miktar;
                                                        hareket.Urun_Hareket_Ozet[0].Orj_Cikis = hareket.Evrak_Miktar;
                                                    }
                                                    else
                                                    {
                                                        hareket.Urun_Hareket_Ozet[0].Ana_Giris = hareket.Ana_Miktar;
                                                        hareket.Urun_Hareket_Ozet[0].Orj_Giris = hareket.Evrak_Miktar;
                                                    }
                                                    break;
                                                case (int)EVRAK_TURLERI.Sayim:
                                                    // Count differences are signed: a negative quantity
                                                    // is an outflow booked as a positive amount.
                                                    if (hareket.Evrak_Miktar < 0)
                                                    {
                                                        hareket.Urun_Hareket_Ozet[0].Ana_Cikis = hareket.Ana_Miktar * -1;
                                                        hareket.Urun_Hareket_Ozet[0].Orj_Cikis = hareket.Evrak_Miktar * -1;
                                                    }
                                                    else
                                                    {
                                                        hareket.Urun_Hareket_Ozet[0].Ana_Giris = hareket.Ana_Miktar;
                                                        hareket.Urun_Hareket_Ozet[0].Orj_Giris = hareket.Evrak_Miktar;
                                                    }
                                                    break;

                                            }
                                            // Services are always recorded as inflow, whatever the
                                            // document type.
                                            if (UrunKart.Kart_Turu == (int)ProductType.Hizmet)
                                            {
                                                hareket.Urun_Hareket_Ozet[0].Ana_Cikis = 0;
                                                hareket.Urun_Hareket_Ozet[0].Orj_Cikis = 0;
                                                hareket.Urun_Hareket_Ozet[0].Ana_Giris = hareket.Ana_Miktar;
                                                hareket.Urun_Hareket_Ozet[0].Orj_Giris = hareket.Evrak_Miktar;
                                            }
                                        }

                                        // Size and main unit are copied onto the summary row for
                                        // every card kind.
                                        hareket.Urun_Hareket_Ozet[0].Beden_Id = hareket.Beden_Id;
                                        hareket.Urun_Hareket_Ozet[0].Ana_Birim_Id = hareket.Ana_Birim_Id;
                                        // Type 6 takes its first summary row from the source store
                                        // and adds a second row, for the target or transit store,
                                        // in the opposite direction.
                                        if (Evrak.Document_Type == (int)EVRAK_TURLERI.DepoTransfer)
                                        {
                                            // The source store is resolved by name without a user.
                                            hareket.Urun_Hareket_Ozet[0].Depo_Id = DEPOLAR.ReadId(Evrak.SourceStore, null);
                                        }
                                        else
                                        {
                                            hareket.Urun_Hareket_Ozet[0].Depo_Id = hareket.Depo_Id;
                                        }
                                        hareket.Urun_Hareket_Ozet[0].Orj_Birim_Id = hareket.Evrak_Birim_Id;
                                        hareket.Urun_Hareket_Ozet[0].Sube_Id = hareket.Sube_Id;
                                        hareket.Urun_Hareket_Ozet[0].Urun_Id = hareket.Urun_Id;
                                        // The lot link is set only for a lot that was found or
                                        // created.
                                        if (LotId > 0)
                                            hareket.Urun_Hareket_Ozet[0].LotParti_Id = LotId;


                                        if (Evrak.Document_Type == (int)EVRAK_TURLERI.DepoTransfer)
                                        {
                                            // Second summary row, for the receiving side of the
                                            // transfer.
                                            hareket.Urun_Hareket_Ozet.Add(new TBL_URUN_HAREKET_OZET());

                                            // Inflow on a normal transfer, outflow on a return.
                                            if (Iade)
                                            {
                                                hareket.Urun_Hareket_Ozet[1].Ana_Cikis = hareket.Ana_Miktar;
                                                hareket.Urun_Hareket_Ozet[1].Orj_Cikis = hareket.Evrak_Miktar;
                                            }
                                            else
                                            {
                                                hareket.Urun_Hareket_Ozet[1].Ana_Giris = hareket.Ana_Miktar;
                                                hareket.Urun_Hareket_Ozet[1].Orj_Giris = hareket.Evrak_Miktar;
                                            }

                                            hareket.Urun_Hareket_Ozet[1].Ana_Birim_Id = hareket.Ana_Birim_Id;
                                            if (Evrak.Document_Type == (int)EVRAK_TURLERI.DepoTransfer)
                                            {
                                                // A configured transit store takes the receiving
                                                // row. Otherwise the target store is resolved by
                                                // name.
                                                if (NakliyeDepoId > 0)
                                                    hareket.Urun_Hareket_Ozet[1].Depo_Id = NakliyeDepoId;
                                                else
                                                    hareket.Urun_Hareket_Ozet[1].Depo_Id = DEPOLAR.ReadId(Evrak.TargetStore, null);
                                            }
                                            else
                                            {
                                                hareket.Urun_Hareket_Ozet[1].Depo_Id = hareket.Depo_Id;
                                            }
                                            hareket.Urun_Hareket_Ozet[1].Orj_Birim_Id = hareket.Evrak_Birim_Id;
                                            hareket.Urun_Hareket_Ozet[1].Sube_Id = hareket.Sube_Id;
                                            hareket.Urun_Hareket_Ozet[1].Urun_Id = hareket.Urun_Id;
                                            hareket.Urun_Hareket_Ozet[1].Beden_Id = hareket.Beden_Id;
                                            if (LotId > 0)
                                                hareket.Urun_Hareket_Ozet[1].LotParti_Id = LotId;
                                        }

                                        // Serials are handled only when the line lists them.
                                        if (_urun.Series != null)
                                        {
                                            // Serials are recorded only for lines that actually
                                            // move stock. A serial that cannot be registered
                                            // rejects the whole document.
                                            if (hareket.Urun_Hareket_Ozet[0].Ana_Cikis > 0 || hareket.Urun_Hareket_Ozet[0].Ana_Giris > 0)
                                            {
                                                hareket.Seri_Hareket = new List<TBL_URUN_SERIHAREKET>();
                                                foreach (string _seri in _urun.Series)
                                                {
                                                    // A successful registration returns the serial's id,
                                                    // which links the movement to that serial.
                                                    SerialResult Seri_Ayarlari = URUN_SERILER.Add(new Serial()
                                                    {
                                                        Seri = _seri,
                                                        Urun_Id = UrunKart.Id
                                                    });
                                                    if (!Seri_Ayarlari.Successful)
                                                    {
                                                        result.Basarili = false;

                                                        result.Mesaj = Welroria.Localization.Properties.Resources.ErrorMessage_SerialNotFoundId;

                                                        return result;
                                                    }
                                                    hareket.Seri_Hareket.Add(new TBL_URUN_SERIHAREKET()
                                                    {
                                                        Seri_Id = Seri_Ayarlari.SerialId,
                                                        Sube_Id = hareket.Sube_Id,
                                                        Urun_Id = UrunKart.Id
                                                    });
                                                }
                                            }
                                        }

                                        // Only fully built lines are added. Any rejection above
                                        // has already returned.
                                        Urun_Hareketler.Add(hareket);
                                    }
                                    else
                                    {
                                        // The card lookup failed, so the document is refused and
                                        // the stock code is named.
                                        result.Basarili = false;
                                        result.Mesaj = string.Format(Welroria.Localization.Properties.Resources.ErrorMessage_UrunEksikSatis, _urun.StokKod);

                                        return result;
                                    }

                                }
                            }
                            // The lines' rate -1 and tax-included price are resolved above.
                            if (CheckDocumentTypes((EVRAK_TURLERI)Evrak.Document_Type, false))
                                Toplam_KDV = VergiTopla(Urunler.Select(r => new VergiUrun()
                                {
                                    Indirim = r.DiscountTotal,
                                    KDVOran = r.TaxRate,
                                    Kur = r.Currency == null ? 1 : r.Currency.Para_Birimi_Kur,
                                    Tutar = r.Fiyat * r.Amount
                                }).ToList(), Evrak.IskontoKDVDahil);

                            // Points earned or returned get two entries: an amount entry on the
                            // points register and a points-only entry on the customer. Type 10 was
                            // handled earlier.
                            if (Musteriye_Verilecek_Puan != 0 && Evrak.Customer != null && PuanKasaKodu.Length > 0 && Evrak.Document_Type != (int)EVRAK_TURLERI.Devir)
                            {
                                if (Hesap_Hareket == null)
                                {
                                    Hesap_Hareket = new List<TBL_CARI_HESAP_HAREKET>();
                                }

                                if (Musteriye_Verilecek_Puan > 0)
                                {
                                    // Only positive values count as earned points stored on the
                                    // document.
                                    Kazanilan_Puan += Musteriye_Verilecek_Puan;
                                }
                                // Register entry: positive points become Ana_Borc and Orj_Borc,
                                // negative ones the credit side, at rate 1. Example: 12 points
                                // give both debits 12.
                                Hesap_Hareket1.Add(new TBL_CARI_HESAP_HAREKET()
                                {
                                    Ana_Alacak = Musteriye_Verilecek_Puan < 0 ? Musteriye_Verilecek_Puan * -1 : 0,
                                    Ana_Borc = Musteriye_Verilecek_Puan > 0 ? Musteriye_Verilecek_Puan : 0,
                                    Orj_Alacak = Musteriye_Verilecek_Puan < 0 ? Musteriye_Verilecek_Puan * -1 : 0,
                                    Orj_Borc = Musteriye_Verilecek_Puan > 0 ? Musteriye_Verilecek_Puan : 0,
                                    Evrak_Cinsi = Evrak_Tipi,
                                    Kur = 1,
                                    Tarih = Evrak_Tarih_Kayit_Zamani,
                                    Kasa_Id = Translate.ToInt(PuanKasaKodu),
                                    Cari_Cinsi = Evrak_Tipi,
                                    Sube_Id = _Sube_Id,
                                    CekSenet_Id = null,
                                    Karsiliksiz = false,
                                    Evrak_Tarih = Evrak_Tarih_Kayit_Zamani,
                                    Vardiya_Id = Vardiya_Id
                                });

                                // Customer entry with no money amounts: positive points go to
                                // Puan_Alacak, negative ones to Puan_Borc. Example: -8 gives
                                // Puan_Borc 8.
                                Hesap_Hareket1.Add(new TBL_CARI_HESAP_HAREKET()
                                {
                                    Ana_Alacak = 0,
                                    Ana_Borc = 0,
                                    Orj_Alacak = 0,
                                    Orj_Borc = 0,
                                    Puan_Borc = Musteriye_Verilecek_Puan < 0 ? Musteriye_Verilecek_Puan * -1 : 0,
                                    Puan_Alacak = Musteriye_Verilecek_Puan > 0 ? Musteriye_Verilecek_Puan : 0,
                                    Evrak_Cinsi = Evrak_Tipi,
                                    Kur = 1,
                                    Tarih = Evrak_Tarih_Kayit_Zamani,
                                    Cari_Id = Cari_Hesap_Id,
                                    Cari_Cinsi = Evrak.Customer.Cari_Turu,
                                    Sube_Id = _Sube_Id,
                                    CekSenet_Id = null,
                                    Karsiliksiz = false,
                                    Evrak_Tarih = Evrak_Tarih_Kayit_Zamani,
                                    Vardiya_Id = Vardiya_Id
                                });
                            }
                            // Points spent become a points debit on the customer.
                            if (Kullanilan_Puan > 0 && Evrak.Customer != null && PuanKasaKodu.Length > 0 && Evrak.Document_Type != (int)EVRAK_TURLERI.Devir)
                            {
                                if (Hesap_Hareket == null)
                                {
                                    Hesap_Hareket = new List<TBL_CARI_HESAP_HAREKET>();
                                }
                                // Negated so that spent points land on Puan_Borc. Example: 30
                                // spent gives Puan_Borc 30.
                                double Puan = Kullanilan_Puan * -1;

                                Hesap_Hareket1.Add(new TBL_CARI_HESAP_HAREKET()
                                {
                                    Ana_Alacak = 0,
                                    Ana_Borc = 0,
                                    Orj_Alacak = 0,
                                    Orj_Borc = 0,
                                    Puan_Borc = Puan < 0 ? Puan * -1 : 0,
                                    Puan_Alacak = Puan > 0 ? Puan : 0,
                                    Evrak_Cinsi = Evrak_Tipi,
                                    Kur = 1,
                                    Tarih = Evrak_Tarih_Kayit_Zamani,
                                    Cari_Id = Cari_Hesap_Id,
                                    Cari_Cinsi = Evrak.Customer.Cari_Turu,
                                    Sube_Id = _Sube_Id,
                                    CekSenet_Id = null,
                                    Karsiliksiz = false,
                                    Evrak_Tarih = Evrak_Tarih_Kayit_Zamani,
                                    Vardiya_Id = Vardiya_Id
                                });
                            }
                            #endregion

                            // Each check below may set this false with a message. The document is
                            // built and stored only while it stays true.
                            bool Kayit_Uygun = true;
                            // Whether the credit limit check applies to this document.
                            bool Customer_Maksimum_Limiti = false;
                            // Types 0, 13 and 14 are checked against the credit limit, type 2 only
                            // when delivery notes run customer balances. Returns flip this, except
                            // on type 10.
                            switch (Evrak.Document_Type)
                            {
                                // Types not listed start unchecked, so a return of such a type
                                // becomes checked when the flip below turns false into true.
                                case 13:
                                    Customer_Maksimum_Limiti = true;
                                    break;
                                case 0:
                                    Customer_Maksimum_Limiti = true;
                                    break;
                                case 1:
                                    Customer_Maksimum_Limiti = false;
                                    break;
                                case 2:
                                    Customer_Maksimum_Limiti = AppServices.ParametreService.IrsaliyeIslemCariCalistir;
                                    break;
                                case 3:
                                    Customer_Maksimum_Limiti = false;
                                    break;
                                case 4:
                                    Customer_Maksimum_Limiti = false;
                                    break;
                                case 14:
                                    Customer_Maksimum_Limiti = true;
                                    break;
                            }

                            // The print flag is taken from the caller and stored as Yazdir.
                            int Printing_Is = Evrak.Printing;

                            if (Iade == true && Evrak.Document_Type != (int)EVRAK_TURLERI.Devir)
                                Customer_Maksimum_Limiti = !Customer_Maksimum_Limiti;

                            // -1.5 marks "not computed yet", so the balance note below can tell
                            // whether the limit check already produced these values.
                            double secilenEvrakCariBorcuTutarı = -1.5;
                            double CariBakiye = -1.5;
                            // Runs only when the limit parameter is on, the type qualifies and a
                            // customer is set.
                            if (AppServices.ParametreService.CustomerLimitControl && Customer_Maksimum_Limiti && Evrak.Customer != null)
                            {
                                // The overdue check applies only to customers with a payment term.
                                if (Evrak.Customer.Vade > 0)
                                {
                                    if (AppServices.ParametreService.VadesiGectiyseCikisKapaliGunOran > 0)
                                    {
                                        // The customer's payment table supplies the overdue amount
                                        // and the overdue days.
                                        RIsletmeOdemeTablo IsletmeOdemeTablo = Welroria.Business.Data.Dapper.FINANS.CariOdemeTablosu(new QCariOdemeTablosu() { Cari_Id = Evrak.Customer.Id });
                                        // An error from the payment table blocks the save and
                                        // passes its message on.
                                        if (IsletmeOdemeTablo.ErrorMessage != null && IsletmeOdemeTablo.ErrorMessage.Length > 0)
                                        {
                                            result.Mesaj = IsletmeOdemeTablo.ErrorMessage;
                                            result.Basarili = false;
                                            Kayit_Uygun = false;
                                        }
                                        else
                                        {
                                            // Overdue days count only when there is an overdue
                                            // amount.
                                            int VadesiGecenGun = IsletmeOdemeTablo.VadesiGecenTutar > 0 ? IsletmeOdemeTablo.VadesiGecenGun : 0;
                                            // Overdue days may exceed the term by the given
                                            // percentage. For example term 30 at 50% allows 45
                                            // days, so 46 overdue days block the save.
                                            double CustomerVade = (Evrak.Customer.Vade * (1 + (AppServices.ParametreService.VadesiGectiyseCikisKapaliGunOran / 100)));
                                            if (VadesiGecenGun > CustomerVade)
                                            {
                                                Kayit_Uygun = false;
                                                result.Mesaj = string.Format(Welroria.Localization.Properties.Resources.ErrorMessage_VadesiGecenCikisKapali, VadesiGecenGun, IsletmeOdemeTablo.VadesiGecenTutar, Evrak.Customer.Para_Birimi.ParaBirimAdi);
                                                result.Basarili = false;
                                            }

                                        }
                                    }
                                }
                                // Customer entries with an original debit. The first one's account
                                // decides whose limit is checked.
                                List<TBL_CARI_HESAP_HAREKET> cariOdemeler = Hesap_Hareket1.Where(a => a.Cari_Id != null && a.Orj_Borc > 0).ToList();
                                // 0 when there is no debit entry. A non-null account is guaranteed
                                // by the filter above.
                                int OdemeCariId = cariOdemeler.Count > 0 ? cariOdemeler.Select(a => a.Cari_Id).FirstOrDefault().Value : 0;
                                // When the single entry is a payment to another account, that
                                // account's limit is checked against its balance up to the end of
                                // today.
                                if (cariOdemeler.Count == 1 && Hesap_Hareket1.Count == 1 && OdemeCariId != Evrak.Customer.Id)
                                {
                                    // The other account's limit is read by its id. A missing
                                    // account gives 0.
                                    double cariLimit = Dao.Select<TBL_CARI, double>(a => a.ToplamLimit, a => a.Id == OdemeCariId).FirstOrDefault();
                                    double cariÖdemeTutarı = cariOdemeler.Sum(x => x.Orj_Borc);
                                    // Only the first replaced id is excluded from the balance, so
                                    // the replaced document is not counted twice.
                                    double _tempCariBorcu = CARILER.CustomerBalance(new QCariBakiyeBilgi
                                    {
                                        Haric_Tutulacak_Evrak_Id = UpdateDocument != null ? UpdateDocument.DocumentId.FirstOrDefault() : 0,
                                        Cari_Id = OdemeCariId,
                                        Tarih = DateTime.Now.Date.Add(new TimeSpan(23, 59, 59))
                                    });

                                    // Exceeding the limit only marks the save as rejected. The
                                    // document is not stored.
                                    if (cariÖdemeTutarı + _tempCariBorcu > cariLimit)
                                    {
                                        Kayit_Uygun = false;
                                        result.Basarili = Kayit_Uygun;
                                        result.Mesaj = Resources.ErrorMessage_Limit;


                                    }
                                }
                                else
                                {
                                    // Sum of customer debits on this document. A zero sum skips
                                    // the balance lookup.
                                    secilenEvrakCariBorcuTutarı = Hesap_Hareket1.Where(a => a.Cari_Id != null && a.Orj_Borc > 0).Sum(x => x.Orj_Borc);
                                    if(secilenEvrakCariBorcuTutarı != 0)
                                    {
                                        // This balance includes entries dated up to a hundred
                                        // years ahead, unlike the end-of-today cut used for other
                                        // accounts.
                                        double _tempCariBorcu = CARILER.CustomerBalance(new QCariBakiyeBilgi
                                        {
                                            Haric_Tutulacak_Evrak_Id = UpdateDocument != null ? UpdateDocument.DocumentId.FirstOrDefault() : 0,
                                            Cari_Id = Evrak.Customer.Id,
                                            Tarih = DateTime.Now.AddYears(100).Date.Add(new TimeSpan(23, 59, 59))
                                        });
                                        CariBakiye = _tempCariBorcu;
                                        // Example: debits of 300 and a balance of 800 exceed a
                                        // limit of 1000, so the save is blocked.
                                        if (secilenEvrakCariBorcuTutarı + _tempCariBorcu > Evrak.Customer.ToplamLimit)
                                        {
                                            Kayit_Uygun = false;
                                            result.Basarili = Kayit_Uygun;
                                            result.Mesaj = Resources.ErrorMessage_Limit;
                                        }
                                    }
                                }
                            }
                            // Writes the customer balance into the document note when that
                            // parameter is on.
                            if(AppServices.ParametreService.CariBakiyesiniIslemSonundaAciklamaSekizYaz && Evrak.Customer != null)
                            {
                                // The same -1.5 marker triggers a fresh balance calculation when
                                // the limit check did not run.
                                if(secilenEvrakCariBorcuTutarı == -1.5)
                                    secilenEvrakCariBorcuTutarı = Hesap_Hareket1.Where(a => a.Cari_Id != null).Sum(x => x.Orj_Borc - x.Orj_Alacak);
                                // Balance from the stored entries, looked up by customer code,
                                // plus this document's net amount.
                                if (CariBakiye == -1.5)
                                    CariBakiye = CARILER.CustomerBalance(Evrak.Customer.CariKod) + Hesap_Hareket1.Where(a => a.Cari_Id != null).Sum(x => x.Orj_Borc - x.Orj_Alacak);

                                // The note written here can be overwritten by the e-mail or SMS
                                // results below.
                                Evrak.Aciklama9 = Translate.ToTotalToString(CariBakiye);
                            }
                            // Sales types other than 13, and purchases, may require an invoice
                            // number, depending on their parameters.
                            if((DocumentTypeBuy((EVRAK_TURLERI)Evrak.Document_Type) && Evrak.Document_Type != 13 && AppServices.ParametreService.SatisFaturaIrsaliyeEvrakNoZorunlu)
                                || (DocumentTypePurchase((EVRAK_TURLERI)Evrak.Document_Type, Evrak.Return) && AppServices.ParametreService.InvoiceNumberNotEmpty))
                            {
                                // A missing number blocks the save and sets Evrak_Id to -1.
                                if(Evrak.InvoiceNumber == null || Evrak.InvoiceNumber.Length == 0)
                                {
                                    result.Evrak_Id = -1;
                                    result.Basarili = false;
                                    result.Mesaj = Resources.ErrorMessage_InvoiceNumberNotEmpty;
                                    Kayit_Uygun = false;
                                }
                            }
                            // Duplicate numbers are checked only for numbers the caller supplied.
                            // When replacing, a number already used by one of the replaced
                            // documents is allowed.
                            if (Evrak.InvoiceNumber != null && Evrak.InvoiceNumber.Length > 0 && tempSeri.Length > 0 && AppServices.ParametreService.InvoiceNumberControl)
                            {
                                // A true result leads to the duplicate message, so it signals that
                                // the number is already in use for this type and customer.
                                if (ControlInvoice(Evrak.InvoiceNumber, Evrak.Document_Type, Evrak.Customer != null ? Evrak.Customer.Id : (int?)null))
                                {
                                    if (UpdateDocument != null)
                                    {
                                        // Example: replacing a document that already holds "ABC-5"
                                        // allows "ABC-5" to be saved again.
                                        if (Dao.Query<TBL_EVRAK>(r => r.Fatura_No == Evrak.InvoiceNumber && UpdateDocument.DocumentId.Contains(r.Id)).FirstOrDefault() == null)
                                        {
                                            result.Evrak_Id = -1;
                                            result.Basarili = false;
                                            result.Mesaj = string.Format(Welroria.Localization.Properties.Resources.ErrorMessage_InvoiceExiting, Evrak.InvoiceNumber);
                                            Kayit_Uygun = false;
                                        }
                                    }
                                    else
                                    {
                                        result.Evrak_Id = -1;
                                        result.Basarili = false;
                                        result.Mesaj = string.Format(Welroria.Localization.Properties.Resources.ErrorMessage_InvoiceExiting, Evrak.InvoiceNumber);
                                        Kayit_Uygun = false;
                                    }
                                }
                            }

                            #region Teknik Servis Kontrol
                            // Each service record may be closed only once per type. A return is
                            // allowed once, and only as long as no earlier return exists for it.
                            if (Evrak.TeknikServis_Guid != null && Evrak.TeknikServis_Guid != Guid.Empty && Evrak.Document_Type != (int)EVRAK_TURLERI.IptalAlisveris && DocumentTypeCustomerPay((EVRAK_TURLERI)Evrak.Document_Type) == false)
                            {
                                if (Dao.Query<TBL_TEKNIK_SERVIS_EVRAK_ESLESTIR>(a => a.Teknik_Servis_Guid == Evrak.TeknikServis_Guid && a.Evrak_Tipi == Evrak.Document_Type).Count() > 0)
                                {
                                    if (Evrak.Return == true)
                                    {
                                        // All service links of this type are read to look for an
                                        // earlier return.
                                        var list = Dao.Query<TBL_TEKNIK_SERVIS_EVRAK_ESLESTIR>(a => a.Teknik_Servis_Guid == Evrak.TeknikServis_Guid && a.Evrak_Tipi == Evrak.Document_Type).ToList();
                                        bool sonuc = false;
                                        foreach (var _ts in list)
                                        {
                                            // True as soon as one linked document is a stored
                                            // return.
                                            sonuc = Dao.Count<TBL_EVRAK>(a => a.Evrak_Guid == _ts.Guid && a.Iade == true) > 0;

                                            if (sonuc == true)
                                                break;
                                        }
                                        if (sonuc == true)
                                        {
                                            Kayit_Uygun = false;
                                            result.Mesaj = "Teknik servis iade evrakı bulunmaktadır.Mükerrer iade evrakı oluşturulamaz";
                                        }
                                    }
                                    else
                                    {
                                        // A second non-return document for the same service record
                                        // and type is refused.
                                        Kayit_Uygun = false;
                                        result.Mesaj = "Teknik servis eşleştirilmiş evrak bulunmaktadır. Aynı teknik servis evrakı sonlandırılamaz";
                                    }
                                }
                                else
                                {
                                    // An unlinked service GUID must still exist as a service
                                    // record.
                                    if (Dao.Query<TBL_TEKNIK_SERVIS_EVRAK>(a => a.Guid == Evrak.TeknikServis_Guid).FirstOrDefault() == null)
                                    {
                                        result.Mesaj = "Teknik servis evrakı tespit edilemedi. Guid : " + Evrak.TeknikServis_Guid.ToString();
                                        Kayit_Uygun = false;
                                    }
                                }
                            }
                            #endregion

                            // All checks passed. Only now is the number generated and the document
                            // built.
                            if (Kayit_Uygun == true)
                            {

                                #region Fatura No Alma veya Kaydetme

                                // A number is generated only when the caller gave none and
                                // tracking is on. The series is the given prefix, then the
                                // terminal series, then the branch series.
                                if (Translate.NullToString(tempSeri).Length == 0 && AppServices.ParametreService.TrackInvoiceNumber)
                                {
                                    if (DocumentTypeBuy((EVRAK_TURLERI)Evrak_Tipi) || DocumentTypeCustomerPay((EVRAK_TURLERI)Evrak_Tipi) || VirmanEvraki((EVRAK_TURLERI)Evrak.Document_Type) || (int)EVRAK_TURLERI.SifreliSatis == Evrak.Document_Type)
                                    {
                                        // A caller number like "ABC-" gives series "ABC" with an
                                        // empty number part, so a number is generated under that
                                        // series.
                                        if (AppServices.ParametreService.FaturaNumarasiEvrakSeriMevcutsaTakipEt == false || Seri.Length > 0)
                                        {
                                            // Numbers are shared between the type and a paired
                                            // type. For password sales the pair is the user's
                                            // default type, otherwise password sales.
                                            int Evrak_TipiTemp = Evrak_Tipi;
                                            if ((int)EVRAK_TURLERI.SifreliSatis == Evrak_Tipi)
                                                Evrak_TipiTemp = Welroria.Services.AppServices.CurrentLoggedInUser.VarsayilanEvrak;
                                            else
                                                Evrak_TipiTemp = (int)EVRAK_TURLERI.SifreliSatis;

                                            // Example: series "ABC" gives prefix "ABC-". Without a
                                            // series, the terminal series or else the branch
                                            // series is used, also followed by a dash.
                                            string Seri_ = Seri.Length > 0 ? Seri + "-" :
                                                (LocalSettings.Terminal.TerminalEntegrasyonSeri != null && LocalSettings.Terminal.TerminalEntegrasyonSeri.Length > 0 ?
                                                LocalSettings.Terminal.TerminalEntegrasyonSeri :
                                                AppServices.AktifSube.EntegrasyonEvrakSeri) + "-";

                                            // The latest number with this prefix across both
                                            // paired types, taken by entry time rather than by
                                            // numeric value.
                                            string FaturaNo = Dao.Select<TBL_EVRAK, QDBEvrakBasitBilgi1>(x => new QDBEvrakBasitBilgi1()
                                            {
                                                Fatura_No = x.Fatura_No,
                                                Tarih = x.Kayit_Tarih,
                                                Id = x.Id
                                            },
                                                x => x.Fatura_No.Length > 0 && x.Fatura_No.StartsWith(Seri_) && (x.Evrak_Tipi == Evrak_TipiTemp || x.Evrak_Tipi == Evrak_Tipi)).OrderByDescending(x => x.Tarih).Select(x => x.Fatura_No).FirstOrDefault();

                                            // Every dash in the prefix is removed, so a series
                                            // that itself contains a dash yields numbers with a
                                            // different prefix.
                                            Seri_ = Seri_.Replace("-", String.Empty);
                                            int Sayac = 0;
                                            string _FaturaNo = FaturaNo == null ? Seri_ + "-" + 0 : FaturaNo;
                                            do
                                            {
                                                // Takes the number of the most recently entered
                                                // document and increments it, skipping any value
                                                // already taken. For example "ABC-41" becomes
                                                // "ABC-42", or "ABC-43" if 42 exists. Without a
                                                // previous number it starts at 1.
                                                Evrak.InvoiceNumber = Seri_ + "-" + (Translate.ToInt(_FaturaNo.Substring(Seri_.Length + 1)) + 1);
                                                _FaturaNo = Evrak.InvoiceNumber;
                                                // Counts documents of either paired type that
                                                // already hold the candidate number. Any hit repeats
                                                // the loop with the next value.
                                                Sayac = Dao.Count<TBL_EVRAK>(x => x.Fatura_No == Evrak.InvoiceNumber && (x.Evrak_Tipi == Evrak_Tipi || x.Evrak_Tipi == Evrak_TipiTemp));
                                            }
                                            while (Sayac > 0);
                                        }
                                    }
                                }
                                #endregion

                                // The stored document, filled from the values computed above.
                                TBL_EVRAK yeniEvrak = new TBL_EVRAK();

                                if (UpdateDocument != null)
                                {
                                    // Replacement time and user come from the database clock and
                                    // the resolved user, overriding the caller's values.
                                    updateDate = Dao.GetDate();
                                    UpdateUserId = User.Id;
                                }
                                // When every line's store is in the no-check list, the document is
                                // marked as checked by the current user.
                                if (AppServices.ParametreService.EvrakKontrolYapilmayacakDepoKodlar.Length > 0)
                                {
                                    // Store ids parsed from the comma list.
                                    List<int> EvrakKontroluYapilmayacakDepolar = AppServices.ParametreService.EvrakKontrolYapilmayacakDepoKodlar.Split(',').Select(r => Translate.ToInt(r)).ToList();
                                    // Example: lines in stores 3 and 5 with list 3,5,7 mark the
                                    // document as checked, while a line in store 4 does not. A
                                    // document without lines also qualifies.
                                    if (Depolar.Distinct().ToList().Where(r => EvrakKontroluYapilmayacakDepolar.Contains(r) == false).Count() == 0)
                                    {
                                        yeniEvrak.Kontrol_Kullanici_Id = User.Id;
                                        yeniEvrak.Kontrol_Tarih = Dao.GetDate();
                                    }
                                }
                                yeniEvrak.SorumlulukMerkezi_Id = _Sorumlu_Merkezi_Id;
                                yeniEvrak.Guncelleme_Tarih = updateDate;
                                yeniEvrak.Aciklama = Evrak.InvoiceDescription;
                                yeniEvrak.Iskonto1 = Evrak.Discount;
                                // The customer currency rate read by name, or 0 without one.
                                yeniEvrak.Orj_Kur = Cari_Kur_Orjinal_Kur;
                                // Attaches the stored entry list, which holds cash, customer,
                                // transfer and points entries.
                                yeniEvrak.Hesap_Hareket = Hesap_Hareket1;
                                yeniEvrak.Evrak_Orj_Borc = Evrak_Orginal_Borc;
                                yeniEvrak.Evrak_Orj_Id = Evrak_Para_Birimi_Id;
                                yeniEvrak.Evrak_Orj_Kur = Evrak_Para_Birimi_Kur;
                                // Document total in the document currency, computed earlier from
                                // the document rate.
                                yeniEvrak.Evrak_Orj_Tutar = Evrak_Toplam_Tutar;
                                if (Cari_Hesap_Id != null)
                                { yeniEvrak.Cari_Id = Cari_Hesap_Id; }
                                yeniEvrak.Evrak_Tarih = Evrak_Tarih_Kayit_Zamani;
                                yeniEvrak.Evrak_Tipi = Evrak_Tipi;
                                yeniEvrak.Iade = Iade;
                                // Creator and creation time come from the held document on a
                                // single replacement.
                                yeniEvrak.Kayit_Kullanici_Id = Kayit_Kullanici_Id;
                                yeniEvrak.Kayit_Tarih = d1;
                                // Earned and spent points, as collected from the register and the
                                // products.
                                yeniEvrak.Kazanilan_Puan = Kazanilan_Puan;
                                yeniEvrak.Kullanilan_Puan = Kullanilan_Puan;
                                yeniEvrak.Sube_Id = _Sube_Id;
                                yeniEvrak.Toplam_Iskonto = Toplam_Iskonto;
                                // Tax total from the line calculation for qualifying types,
                                // otherwise 0.
                                yeniEvrak.Toplam_KDV = Toplam_KDV;
                                // Only the total passes through ToTotal. Tax and discount totals
                                // are stored as computed.
                                yeniEvrak.Toplam_Tutar = Translate.ToTotal(Toplam_Tutar);
                                yeniEvrak.Urun_Hareketler = Urun_Hareketler;
                                yeniEvrak.Verilen_Para = Verilen_Para;
                                yeniEvrak.Yazdir = Printing_Is;
                                yeniEvrak.Iskonto1 = _Iskonto1;
                                // The invoice number as given, inherited or generated above.
                                yeniEvrak.Fatura_No = Evrak.InvoiceNumber;
                                yeniEvrak.Guncelleyen_Kullanici_Id = UpdateUserId;
                                yeniEvrak.Sevk_Tarih = Evrak.ShippingDate;
                                yeniEvrak.Aciklama1 = Evrak.Description2;
                                yeniEvrak.Aciklama2 = Evrak.Description3;
                                yeniEvrak.Aciklama3 = Evrak.Description4;
                                yeniEvrak.Aciklama4 = Evrak.Description5;
                                yeniEvrak.Aciklama5 = Evrak.Description6;
                                yeniEvrak.Aciklama6 = Evrak.Description7;
                                yeniEvrak.Aciklama7 = Evrak.Description8;
                                yeniEvrak.Aciklama8 = Evrak.Description9;
                                yeniEvrak.Aciklama9 = Evrak.Aciklama9;
                                // The terminal note, or the held document's note or id on a
                                // replacement.
                                yeniEvrak.Aciklama10 = Terminal_Aciklama;
                                yeniEvrak.Kargo = Evrak.Kargo;
                                yeniEvrak.Kargo_Takip_Numarasi = Evrak.KargoNumarasi;
                                // Documents are active unless the caller says otherwise.
                                yeniEvrak.Aktif = Evrak.Aktif == null ? true : (bool)Evrak.Aktif;
                                // A delivery account id of 0 is stored as no account.
                                if (Evrak.Teslim_Cari_Id != null && Evrak.Teslim_Cari_Id == 0)
                                    Evrak.Teslim_Cari_Id = null;
                                yeniEvrak.Teslimat_Cari_Id = Evrak.Teslim_Cari_Id;
                                // The terminal is taken from local settings, not from the caller.
                                yeniEvrak.Terminal_Id = LocalSettings.Terminal.TerminalId;
                                // The shift is stored only when one was resolved.
                                if (Vardiya_Id != null)
                                    yeniEvrak.Vardiya_Id = Vardiya_Id;
                                yeniEvrak.Kargo_Guid = Evrak.Kargo_Guid;
                                yeniEvrak.Kargo_Gonderim_Guid = Evrak.Kargo_Gonderim_Guid;
                                // A replacement keeps the held document's GUID and e-invoice
                                // state, so external references stay valid.
                                if (BeklemeEvraki != null)
                                {
                                    yeniEvrak.EFatura_Fatura_Numarasi = BeklemeEvraki.EFatura_Fatura_Numarasi;
                                    yeniEvrak.EFatura_Guid = BeklemeEvraki.EFatura_Guid;
                                    yeniEvrak.EFatura_Hata_Mesaj = BeklemeEvraki.EFatura_Hata_Mesaj;
                                    yeniEvrak.EFatura_Onay_Kullanici_Id = BeklemeEvraki.EFatura_Onay_Kullanici_Id;
                                    yeniEvrak.EFatura_Onay_Tarih = BeklemeEvraki.EFatura_Onay_Tarih;
                                    yeniEvrak.EFatura_Onay_Terminal = BeklemeEvraki.EFatura_Onay_Terminal;
                                    yeniEvrak.EFatura_Turu = BeklemeEvraki.EFatura_Turu;
                                    yeniEvrak.Evrak_Guid = BeklemeEvraki.Evrak_Guid;
                                }
                                else
                                {
                                    yeniEvrak.Evrak_Guid = Evrak_UUID;
                                }

                                // A carried-over check date and user override the no-check store
                                // marking above.
                                if (contolDate != null)
                                {
                                    yeniEvrak.Kontrol_Tarih = contolDate;
                                    yeniEvrak.Kontrol_Kullanici_Id = _Kontrol_Kullanici_Id;
                                }

                                // E-invoice values on the input override those of the held
                                // document.
                                if (Evrak.EFatura_Guid != null)
                                {
                                    yeniEvrak.EFatura_Guid = Evrak.EFatura_Guid;
                                    yeniEvrak.EFatura_Onay_Tarih = Evrak.EFatura_Onay_Tarih;
                                    yeniEvrak.EFatura_Onay_Kullanici_Id = yeniEvrak.Kayit_Kullanici_Id;
                                    yeniEvrak.EFatura_Fatura_Numarasi = Evrak.EFatura_Fatura_Numarasi;
                                    yeniEvrak.EFatura_Onay_Terminal = yeniEvrak.Terminal_Id;
                                    yeniEvrak.EFatura_Turu = yeniEvrak.EFatura_Turu;
                                }


                                #region Masa servis
                                // A table id of 0 means no table.
                                if (Evrak.TableId != 0)
                                {
                                    yeniEvrak.Masa_Id = Evrak.TableId;
                                }
                                if (Evrak.Adisyon_MasaAdi != null)
                                {
                                    if (Evrak.Adisyon_MasaAdi.Length > 0)
                                        yeniEvrak.Adisyon_Masa_Numarasi = Evrak.Adisyon_MasaAdi;
                                }
                                // The bill GUID is stored whenever one is given.
                                if (Evrak.Adisyon_GUID != null)
                                    yeniEvrak.Adisyon_UUID = Evrak.Adisyon_GUID;
                                if (Translate.NullToString(Evrak.Adisyon_Belge_Numarasi).Length > 0)
                                    yeniEvrak.Adisyon_Belge_Numarasi = Evrak.Adisyon_Belge_Numarasi;
                                // Source and target stores are resolved by name without a user, as
                                // for the summary rows.
                                if (Evrak.Document_Type == (int)EVRAK_TURLERI.DepoTransfer)
                                {
                                    yeniEvrak.Kaynak_Depo_Id = DEPOLAR.ReadId(Evrak.SourceStore, null);
                                    yeniEvrak.Hedef_Depo_Id = DEPOLAR.ReadId(Evrak.TargetStore, null);
                                }
                                #endregion

                                #region Evrak işlem aşaması

                                // A type of -1 sets a message and skips storing, so Basarili stays
                                // false.
                                if (yeniEvrak.Evrak_Tipi == -1)
                                {
                                    result.Mesaj = "Evrak tipi seçiniz.";
                                    result.Basarili = false;
                                }
                                else
                                {
                                    // Linked delivery notes are pointed at this invoice, and their
                                    // stock and account entries are removed so the movements are
                                    // not counted twice.
                                    if (Evrak.Irsaliye_UUID != null)
                                    {
                                        // Each linked delivery note is looked up by its GUID.
                                        foreach (Guid iu in Evrak.Irsaliye_UUID)
                                        {
                                            TBL_EVRAK evr = Dao.Query<TBL_EVRAK>(a => a.Evrak_Guid == iu).FirstOrDefault();
                                            if (evr != null)
                                            {
                                                // Fatura_UUID is written only when it differs from
                                                // the new document's GUID.
                                                if (evr.Fatura_UUID != yeniEvrak.Evrak_Guid)
                                                {
                                                    evr.Fatura_UUID = yeniEvrak.Evrak_Guid;
                                                    Workspace.Refresh(evr);
                                                }
                                            }
                                            // The delete requests join the main commit.
                                            Workspace.Delete<TBL_URUN_HAREKET_OZET>(a => a.Evrak_Id == evr.Id);
                                            Workspace.Delete<TBL_CARI_HESAP_HAREKET>(a => a.Evrak_Id == evr.Id);
                                        }

                                    }
                                    if (Evrak.Bagli_UUID != null)
                                    {
                                        // With full Z-report sync, the total is moved to the
                                        // original-amount field and the booked total is set to 0.
                                        if (yeniEvrak.Evrak_Tipi == (int)EVRAK_TURLERI.ZReport && AppServices.ParametreService.ZReportEnabledAllDocumentSYNC == true)
                                        {
                                            yeniEvrak.Evrak_Orj_Tutar = yeniEvrak.Toplam_Tutar;
                                            yeniEvrak.Toplam_Tutar = 0;
                                        }
                                        // Bundled documents point to this document through
                                        // Fatura_UUID and keep their own movements.
                                        foreach (Guid iu in Evrak.Bagli_UUID)
                                        {
                                            TBL_EVRAK evr = Dao.Query<TBL_EVRAK>(a => a.Evrak_Guid == iu).FirstOrDefault();
                                            if (evr != null)
                                            {
                                                evr.Fatura_UUID = yeniEvrak.Evrak_Guid;
                                                Workspace.Refresh(evr);
                                            }
                                        }
                                    }
                                    // The document and its lines, summaries and entries are saved
                                    // in one commit together with the linked changes and table
                                    // clearing.
                                    Workspace.Add(yeniEvrak);

                                    // Tables settled by this document lose their customer and
                                    // their open movements within the same commit.
                                    if (Evrak.TableOrderId != null)
                                    {
                                        foreach (var id in Evrak.TableOrderId)
                                        {
                                            TBL_MASA Masa_Bul = Dao.Query<TBL_MASA>(x => x.Id == id).FirstOrDefault();
                                            if (Masa_Bul != null)
                                            {
                                                Masa_Bul.Cari_Id = null;
                                                Workspace.Refresh(Masa_Bul);
                                            }
                                            // Table movements are removed by table id, even when
                                            // no table row with that id was found.
                                            Workspace.Delete<TBL_MASA_HAREKET>(r => r.MasaId == id);
                                        }
                                    }
                                    // All work after this point happens after the main commit.
                                    // Failures there do not roll back the saved document.
                                    if (Workspace.CommitChanges())
                                    {


                                        #region Teknik Servis Evrak Kontrol
                                        // Linking runs after the main commit, so the new document
                                        // id is known.
                                        if (Evrak.TeknikServis_Guid != null && Evrak.Document_Type != (int)EVRAK_TURLERI.IptalAlisveris)
                                        {
                                            // Links this document to the service record under a
                                            // fresh GUID. The duplicate check above looks for
                                            // these links on later saves.
                                            TBL_TEKNIK_SERVIS_EVRAK_ESLESTIR _ts = new TBL_TEKNIK_SERVIS_EVRAK_ESLESTIR()
                                            {
                                                Evrak_Id = yeniEvrak.Id,
                                                Evrak_Tipi = yeniEvrak.Evrak_Tipi,
                                                Guid = Guid.NewGuid(),
                                                Teknik_Servis_Guid = (Guid)Evrak.TeknikServis_Guid
                                            };
                                            Workspace.Add(_ts);
                                            // Part prices are updated only when the document has
                                            // lines.
                                            if (Urun_Hareketler != null)
                                            {
                                                if (Urun_Hareketler.Count > 0)
                                                {
                                                    // Part prices on the service record are updated to
                                                    // the tax-included price of the matching product
                                                    // line.
                                                    foreach (var uh in Dao.Query<TBL_TEKNIK_SERVIS_PARCA_HAREKET>(a => a.Evrak_Guid == _ts.Teknik_Servis_Guid).ToList())
                                                    {
                                                        // Matched by product id. Parts without a matching
                                                        // line keep their price.
                                                        var _h = Urun_Hareketler.Where(a => a.Urun_Id == uh.Parca_Id).FirstOrDefault();
                                                        if (_h != null)
                                                        {
                                                            uh.Fiyat = _h.Ana_Fiyat_VergiDahil;
                                                            Workspace.Refresh(uh);
                                                        }
                                                    }
                                                }
                                            }
                                            // The link and the part prices are committed
                                            // separately from the main save.
                                            Workspace.CommitChanges();
                                            // The closing status is found by the parameter's
                                            // status name. It is 0 when no status has that name,
                                            // and then no status change is made.
                                            int OtomatikKapatmaTeknikServisDurumID = Dao.Select<TBL_TEKNIK_SERVIS_DURUM, int>(a => a.Id, a => a.DurumAdi == AppServices.ParametreService.TeknikServiSonDurumAdi).FirstOrDefault();
                                            if (OtomatikKapatmaTeknikServisDurumID > 0)
                                            {
                                                // The status change happens only when the service
                                                // add-on is loaded.
                                                if (AddonService.TeknikServisModule != null)
                                                {
                                                    AddonService.TeknikServisModule.TeknikServisDurumHareketEkle(new QTeknikServisDurumHareketEkle()
                                                    {
                                                        tsEvrakDurumHareket = new TeknikServisEvrakDurumHareket()
                                                        {
                                                            DurumId = OtomatikKapatmaTeknikServisDurumID,
                                                            Guid = _ts.Teknik_Servis_Guid,
                                                            Mesaj = "Evrak otomatik kapatılmıştır."
                                                        }

                                                    });
                                                }
                                            }
                                        }
                                        #endregion

                                        // Runs when internal e-mail is configured, or when
                                        // customer e-mail is configured and the customer has an
                                        // address.
                                        if (AppServices.ParametreService.EmailSendDocumentPrinterName.Length > 0 || (AppServices.ParametreService.EmailSendDocumentCustomerPrinterName.Length > 0 && Evrak.Customer != null &&
                                            Evrak.Customer.Email != null && Evrak.Customer.Email.Length > 0))
                                        {
                                            // Nothing is sent when the e-mail add-on is not
                                            // loaded.
                                            if (AddonService.EmailModule != null)
                                            {
                                                // The document is reloaded so the e-mail and SMS
                                                // results can be written to Aciklama9 and committed
                                                // separately.
                                                var evrak = Dao.Query<TBL_EVRAK>(r => r.Id == yeniEvrak.Id).FirstOrDefault();
                                                // The stored row is reloaded so the send results can
                                                // be written onto it.
                                                if (evrak != null)
                                                {
                                                    // Cleared even when neither e-mail is then sent, for
                                                    // example for an excluded type without a matching
                                                    // customer rule.
                                                    evrak.Aciklama9 = "";
                                                    string EvrakTuru = yeniEvrak.Evrak_Tipi.ToString();
                                                    // Internal e-mail goes out unless the type is
                                                    // excluded. The customer e-mail goes out only for
                                                    // listed types and when an address exists.
                                                    if (AppServices.ParametreService.EmailSendDocumentPrinterName.Length > 0 && AppServices.ParametreService.EmailGonderilmeyecekEvrakTurleri.Split(',').Where(r => r != null && r == EvrakTuru).Count() == 0)
                                                    {
                                                        // Internal e-mail, sent by document id.
                                                        REmailSendResponse mailResult = AddonService.EmailModule.SendDocument(new QSendDocument()
                                                        {
                                                            Customer = false,
                                                            DocumentId = yeniEvrak.Id
                                                        });
                                                        // On success the note holds the address used,
                                                        // otherwise the error text.
                                                        if (mailResult.Successful)
                                                        {
                                                            evrak.Aciklama9 = mailResult.EmailAdress;
                                                        }
                                                        else
                                                        {
                                                            evrak.Aciklama9 = mailResult.ErrorMessage;
                                                        }
                                                    }

                                                    // Customer e-mail requires the type to appear
                                                    // exactly once in the customer list.
                                                    if (AppServices.ParametreService.EmailSendDocumentCustomerPrinterName.Length > 0 && AppServices.ParametreService.CariKartEmailGonderilecekEvrakTurleri.Split(',').Where(r => r != null && r == EvrakTuru).Count() == 1 &&
                                                        Evrak.Customer != null && Evrak.Customer.Email != null && Evrak.Customer.Email.Length > 0)
                                                    {
                                                        REmailSendResponse mailResult = AddonService.EmailModule.SendDocument(new QSendDocument()
                                                        {
                                                            Customer = true,
                                                            DocumentId = yeniEvrak.Id
                                                        });
                                                        if (mailResult.Successful)
                                                        {
                                                            // The customer address is appended directly after
                                                            // the internal result.
                                                            evrak.Aciklama9 += mailResult.EmailAdress;
                                                        }
                                                        else
                                                        {
                                                            // A customer failure is appended after a "Cari"
                                                            // label.
                                                            evrak.Aciklama9 = evrak.Aciklama9 + " Cari : " + mailResult.ErrorMessage;
                                                        }
                                                    }
                                                    // The note is committed on its own.
                                                    Workspace.Refresh(evrak);
                                                    Workspace.CommitChanges();
                                                }
                                            }
                                        }
                                        #region SMS
                                        // SMS runs only when the add-on is loaded and the header,
                                        // printer, user name and password parameters are present.
                                        if (AddonService.SMSModule != null &&
                                            AppServices.ParametreService.SMSBaslik != null &&
                                            AppServices.ParametreService.SMSCariHesapYaziciAdi != null &&
                                            AppServices.ParametreService.SMSKullaniciAdi != null &&
                                            AppServices.ParametreService.SMSKullaniciSifre != null &&
                                            AppServices.ParametreService.SMSCariHesapYaziciAdi.Length > 0)
                                        {
                                            // Reloaded separately from the e-mail step.
                                            var evrak = Dao.Query<TBL_EVRAK>(r => r.Id == yeniEvrak.Id).FirstOrDefault();
                                            if (evrak != null)
                                            {
                                                // SMS is sent only when there is a customer debt
                                                // entry, and it replaces any e-mail note in
                                                // Aciklama9.
                                                if (Hesap_Hareket1.Where(a => a.Cari_Id != null && a.Ana_Borc > 0).Count() > 0)
                                                {
                                                    // Clears any e-mail result before the SMS result is
                                                    // written.
                                                    evrak.Aciklama9 = "";

                                                    // The message is sent by document id.
                                                    RSendSMSResponse rt = AddonService.SMSModule.SendSMS(new QSendSMSInfo()
                                                    {
                                                        DocumentId = evrak.Id
                                                    });
                                                    // On success the note holds the result message,
                                                    // otherwise the error text.
                                                    if (rt.Successful)
                                                    {
                                                        evrak.Aciklama9 = rt.ResultMessage;
                                                    }
                                                    else
                                                    {
                                                        evrak.Aciklama9 = rt.ErrorMessage;
                                                    }



                                                    // The SMS note is committed on its own.
                                                    Workspace.Refresh(evrak);
                                                    Workspace.CommitChanges();
                                                }
                                            }
                                        }
                                        #endregion


                                        #region Bekleme Guncelleme
                                        // Replacement cleanup runs only after the new document was
                                        // committed.
                                        if (UpdateDocument != null)
                                        {
                                            // Decides whether the held documents are deleted.
                                            bool Iade_Guncelleme_Tamamlandi = false;
                                            // The e-invoice detail row is moved to the new
                                            // document before the held one is deleted, so it is
                                            // not removed with it.
                                            if (BeklemeEvraki != null && BeklemeEvraki.EFatura_Guid != null)
                                            {
                                                // Only the first detail row of the held document is
                                                // moved.
                                                var eFaturaEvrakDetay = Dao.Query<TBL_EVRAK_EFATURA_DETAY>(a => a.Evrak_Id == BeklemeEvraki.Id).FirstOrDefault();
                                                if (eFaturaEvrakDetay != null)
                                                {
                                                    eFaturaEvrakDetay.Evrak_Id = yeniEvrak.Id;
                                                    Workspace.Refresh(eFaturaEvrakDetay);
                                                    // A failed commit only records a message, and the
                                                    // replacement goes on.
                                                    if (Workspace.CommitChanges() == false)
                                                    {
                                                        result.Mesaj = "e-Fatura Detay kayıtları güncellenirken hata oluştu";
                                                    }
                                                }
                                            }
                                            // By default the held documents are deleted.
                                            Iade_Guncelleme_Tamamlandi = true;
                                            // For listed return types, the held documents are kept
                                            // and the return is stored as an additional document,
                                            // unless the held one was itself a return.
                                            if (yeniEvrak.Iade && AppServices.ParametreService.IadeYeniEvrakYaratacakEvrakTurKodlar != null && AppServices.ParametreService.IadeYeniEvrakYaratacakEvrakTurKodlar.Length > 0 && AppServices.ParametreService.IadeYeniEvrakYaratacakEvrakTurKodlar.Split(',').Where(x => x == yeniEvrak.Evrak_Tipi.ToString()).FirstOrDefault() != null)
                                                Iade_Guncelleme_Tamamlandi = false;

                                            // A held document that was itself a return is always
                                            // deleted.
                                            if (Guncellendi == true)
                                                Iade_Guncelleme_Tamamlandi = true;

                                            // The held documents are deleted with the update flag
                                            // and without a permission check.
                                            if (Iade_Guncelleme_Tamamlandi == true)
                                            {
                                                // If the originals cannot be deleted, the new
                                                // document is deleted again, so both versions do not
                                                // stay active.
                                                if (!DeleteAll(new QDeleteDocumentsInfo()
                                                {
                                                    DocumentUpdate = true,
                                                    DocumentId = UpdateDocument.DocumentId,
                                                    PermissionControl = false
                                                }).Basarili)
                                                {
                                                    // The new document is removed again without a
                                                    // permission check.
                                                    Delete(new QDeleteDocumentInfo()
                                                    {
                                                        DocumentId = yeniEvrak.Id,
                                                        PermissionControl = false
                                                    });
                                                    // Basarili false with an empty invoice number tells
                                                    // the caller that the replacement did not happen.
                                                    result.Mesaj = "Evrak silinirken hata oluştu";
                                                    result.Basarili = false;
                                                    result.InvoiceNumber = "";
                                                    return result;
                                                }
                                            }
                                        }
                                        #endregion
                                        // Number, id and GUID of the stored document are returned
                                        // to the caller.
                                        result.InvoiceNumber = yeniEvrak.Fatura_No;
                                        result.Evrak_Id = yeniEvrak.Id;
                                        result.Evrak_Guid = yeniEvrak.Evrak_Guid;
                                        result.Basarili = true;
                                    }
                                    else
                                    {
                                        // A failed main commit returns Basarili false without a
                                        // message.
                                        result.Basarili = false;
                                    }

                                    // Customer special prices are updated only after a successful
                                    // save, and only when a user is logged in.
                                    if (result.Basarili && PriceList.Count > 0)
                                    {
                                        // Only customers with a price type get their special
                                        // prices updated, even when a line gave its own price
                                        // type.
                                        if (Evrak.Customer != null)
                                        {
                                            if (Evrak.Customer.FiyatTipi_Id != null)
                                            {
                                                if (AppServices.CurrentLoggedInUser != null)
                                                {
                                                    // Every collected price is written for the
                                                    // customer's price type.
                                                    FIYAT_TIPLERI.UpdateCustomerProductPriceAll(Evrak.Customer.Id, (int)Evrak.Customer.FiyatTipi_Id, PriceList, true, false);

                                                }
                                            }
                                        }
                                    }

                                    #endregion
                                }

                            }



                            #endregion
                        }



                    }
                    else
                    {
                        // The missing right is reported together with the type's name, and
                        // Evrak_Id is set to -1.
                        result.Mesaj = Resources.ErrorMessage_PermissionNotFound + " " + _PermissionDoc;
                        result.Basarili = false;
                        result.Evrak_Id = -1;
                    }
                }
                // Drops the reference to the workspace used by this save.
                Workspace = null;
                // A full collection is forced after each save to release the workspace.
                GC.Collect();
            }
            else
            {
                // Shown when neither a valid license nor the remaining document allowance applies.
                result.Mesaj = Resources.DemoHasExpired;
                result.Basarili = false;
                result.Evrak_Id = -1;
            }
            // Returns the response built along whichever path was taken.
            return result;
        }
    }
}
