/*
 * Reads and writes the safe accounts (TBL_KASA) and posts documents that move money in or out of
 * them. Most lookups are scoped with Dao.AddToSube; GetCurrency, GetirEntegrasyonKodu and the
 * movement check in Delete are not. Create, update and delete stage changes in
 * AppServices.Workspace and then call CommitChanges. KasaDevirBakiye and CreatePay build a
 * QDocument with QSafeRegister lines and hand both to EVRAK.Save. Most QResponse-returning methods
 * set Successful to whether ErrorMessage is still null, so any message, including one from a
 * caught exception, reports failure.
 */
using Welroria.Business.Convert;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.LoggingService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Welroria.Business.Data
{
    public class KASALAR
    {
        /// <summary>
        /// Counts the accounts in the branch scope, narrowed to one Kasa_Cinsi when a payment type
        /// is given.
        /// </summary>
        public static int Count(Types.PaymentType? _paymentType = null)
        {
          Expression<Func<TBL_KASA, bool>> where = null;

          if (_paymentType != null)
          {
            // The enum is cast to int before the lambda, so the expression compares Kasa_Cinsi
            // with a captured int local.
            var paymentId = (int)_paymentType;
            where = x => x.Kasa_Cinsi == paymentId;
            where = Dao.And<TBL_KASA>(where, Dao.AddToSube<TBL_KASA>());
          }
          else
            where = Dao.AddToSube<TBL_KASA>();

            return Dao.Count(where);
        }

        /// <summary>
        /// Name matching ignores case here by the column's Turkish collation. (A LOWER of both
        /// sides folded the I of the name to i but the column's to ı: "ZIRAAT BANKASI" was missed.)
        /// </summary>
        public static QPriceCurrency GetCurrency(string paymentSafeName)
        {
            // Matches the account by exact name without the branch filter and takes its currency's
            // name. It returns the first currency PARA_BIRIMI.AllRead yields for that name, or
            // null when it yields none.
            return PARA_BIRIMI.AllRead(
                   Dao.SingleWithCache<TBL_KASA>(x => x.KasaAdi == paymentSafeName, x => x.Para_Birimi).Para_Birimi.ParaBirimAdi).ToList().FirstOrDefault();
        }

        /// <summary>
        /// Posts a type 10 document for an account's balance; it needs the DevirYonetim add
        /// permission. A caller-supplied Bakiye is used as given, while 0 makes the method derive
        /// it from the account's movements.
        /// </summary>
        public static QCustomerResponse KasaDevirBakiye(QKasaDevirBilgi DevirBilgi)
        {
            QCustomerResponse response = new QCustomerResponse();
            try
            {
                if (PermissionService.DevirYonetim.Value.Ekle)
                {
                    // Movement filter used only when the balance has to be computed from
                    // Orj_Alacak minus Orj_Borc.
                    Expression<Func<TBL_CARI_HESAP_HAREKET, bool>> where = (TBL_CARI_HESAP_HAREKET x) => x.Kasa_Id == DevirBilgi.Kasa_Id;
                    TBL_KASA Kasa = Dao.Query<TBL_KASA>((TBL_KASA a) => a.Id == DevirBilgi.Kasa_Id, new Expression<Func<TBL_KASA, object>>[0]).FirstOrDefault();
                    // Passes only when the account exists and has a positive Id.
                    if ((Kasa == null) ? false : Kasa.Id > 0)
                    {
                        if (DevirBilgi.Bakiye == 0.0)
                        {
                            // Credit minus debit over every movement of the account. Example:
                            // credits 400 and debits 650 give -250.
                            double toplam = Translate.ToTotal(Dao.Sum<TBL_CARI_HESAP_HAREKET>((TBL_CARI_HESAP_HAREKET x) => x.Orj_Alacak - x.Orj_Borc, where));
                            // A total of exactly 0 falls to the else branch and ends as Bakiye 0
                            // with Alacak false.
                            if (toplam > 0.0)
                            {
                                DevirBilgi.Bakiye = toplam;
                                DevirBilgi.Alacak = true;
                            }
                            else
                            {
                                // Stores the magnitude, so -250 becomes Bakiye 250 with Alacak
                                // false; the sign survives only in the flag.
                                DevirBilgi.Bakiye = toplam * -1.0;
                                DevirBilgi.Alacak = false;
                            }
                        }
                        // Return is the inverse of Alacak, so a credit balance saves a non-return
                        // document and a debit balance a return.
                        QDocument document = new QDocument
                        {
                            Document_Type = 10,
                            Currency = Dao.Query<TBL_PARA_BIRIMI>((TBL_PARA_BIRIMI x) => x.Id == Kasa.Para_Birimi_Id, new Expression<Func<TBL_PARA_BIRIMI, object>>[0]).Select(delegate (TBL_PARA_BIRIMI x)
                            {
                                return new QPriceCurrency
                                {
                                    AnaParaBirimi = x.AnaParaBirimi,
                                    Id = x.Id,
                                    Para_Birim_Sembol = x.ParaBirimSembol,
                                    Para_Birimi_Ad = x.ParaBirimAdi,
                                    Para_Birimi_Kur = x.Kur
                                };
                            }).FirstOrDefault(),
                            Date = DateTime.Now,
                            Return = !DevirBilgi.Alacak,
                            Discount = 0.0
                        };
                        // MainTotal converts through the account currency's rate, for example
                        // Bakiye 100 at Kur 30 gives 3000. If the currency row is missing,
                        // Currency is null, and the resulting exception is caught below and
                        // becomes the message.
                        document.MainTotal = DevirBilgi.Bakiye * document.Currency.Para_Birimi_Kur;
                        document.Total = DevirBilgi.Bakiye;
                        List<QSafeRegister> list = new List<QSafeRegister>();
                        // A single positive register line carries the whole balance on the account
                        // with Payment_Type 0.
                        list.Add(new QSafeRegister
                        {
                            Name = Resources.Ekran_MultiplePay_Cash,
                            Kasa_Id = DevirBilgi.Kasa_Id,
                            SafeCurrency = document.Currency,
                            Tutar = DevirBilgi.Bakiye,
                            Payment_Type = 0
                        });
                        // Saved with an empty product list; a failed save copies the save's
                        // message into the response.
                        QDocumentEditResponse editResponse = EVRAK.Save(new List<QProduct>(), document, list, false);
                        if (!editResponse.Basarili)
                            response.ErrorMessage = editResponse.Mesaj;
                    }
                    else
                        response.ErrorMessage = string.Format("{0} Kasa tespit edilemedi.", DevirBilgi.Kasa_Id);
                }
                else
                    response.ErrorMessage = Resources.ErrorMessage_PermissionNotFound;
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "KasaDevirBakiye", "", true);
                response.ErrorMessage = ex.Message;
            }
            response.Successful = response.ErrorMessage == null;
            return response;
        }

        /// <summary>
        /// Returns the account names in the branch scope, optionally limited to one payment type.
        /// </summary>
        public static List<string> GetNames(Types.PaymentType? _paymentType = null)
        {
            Expression<Func<TBL_KASA, bool>> where = null;

            if (_paymentType != null)
            {
                where = x => x.Kasa_Cinsi == (int)_paymentType;
                where = Dao.And<TBL_KASA>(where, Dao.AddToSube<TBL_KASA>());
            }
            else
                where = Dao.AddToSube<TBL_KASA>();

            return Dao.Query<TBL_KASA>(where)
                      .Select(x => x.KasaAdi).ToList();
        }

        public static string GetName(int paymentId)
        {
            // Resolves an id to its name within the branch scope, through the cached single-row
            // lookup.
            return Dao.SingleWithCache<TBL_KASA>(Dao.And<TBL_KASA>(x => x.Id == paymentId, Dao.AddToSube<TBL_KASA>())).KasaAdi;
        }

        /// <summary>
        /// Records a transfer between two accounts found by name, or from an account to a customer
        /// when Cari_Id is positive. At least one account must resolve unless a customer is given.
        /// Rule breaks are thrown and caught, so the exception text becomes ErrorMessage.
        /// </summary>
        public static QResponse CreatePay(QPay pay)
        {
            QResponse result = new QResponse();
            result.ErrorMessage = null;
            try
            {
                TBL_KASA Source = Get(pay.SourceSafe);
                TBL_KASA Target = Get(pay.TargetSafe);
                if ((Source == null || Target == null) && pay.Cari_Id == 0)
                    result.ErrorMessage = Resources.ErrorMessage_DogruKasaSecin;
                else
                {
                    // The cheque/note rules apply only when both accounts resolved and CekSenet_Id
                    // is positive: the accounts must differ, their currencies must match, and the
                    // target's Kasa_Cinsi must not be 2, 3 or 4.
                    if (((Source != null && Target != null) && pay.CekSenet_Id > 0) && Source.Id == Target.Id)
                        throw new Exception("Çek/Senet bulunduğu kasa ile tahsil edilen kasa aynı olamaz.");
                    else if (((Source != null && Target != null) && pay.CekSenet_Id > 0) && Target.Para_Birimi_Id != Source.Para_Birimi_Id)
                        throw new Exception("Çek/Senet döviz cinsi ile tahsil edilen kasanın döviz cinsi aynı olmalıdır.");
                    else if ((Source != null && Target != null) && pay.CekSenet_Id > 0 && (Target.Kasa_Cinsi == 3 || Target.Kasa_Cinsi == 4 || Target.Kasa_Cinsi == 2))
                        throw new Exception("Tahsil edilen kasa Nakit,Kredi veya Banka türünde olmalıdır.");

                    // Whether amounts are in the main currency is decided by the source account
                    // only.
                    bool IsMainCurrency = Source.Para_Birimi_Id == PARA_BIRIMI.GetMainCurrency.Id;

                    QDocument SafePay = new QDocument();
                    // Type 16 is posted between accounts and type 18 when a customer is involved.
                    SafePay.Document_Type = 16;
                    if (pay.Cari_Id > 0)
                        SafePay.Document_Type = 18;

                    SafePay.Currency = PARA_BIRIMI.ToCurrency(PARA_BIRIMI.Read(Source.Para_Birimi_Id));
                    SafePay.Currency.Para_Birimi_Kur = pay.Rate;
                    SafePay.Customer = null;
                    SafePay.Date = DateTime.Now;
                    SafePay.Return = false;
                    SafePay.Discount = 0;
                    // In main currency, pay.Total is already the main amount and Total is derived.
                    // Example: 300 at Rate 30 gives MainTotal 300 and Total 10. Otherwise 10 at
                    // Rate 30 gives MainTotal 300 and Total 10. A Rate of 0 makes the
                    // main-currency Total a double infinity, not an exception.
                    SafePay.MainTotal = IsMainCurrency ? pay.Total : pay.Total * SafePay.Currency.Para_Birimi_Kur;
                    SafePay.Total = IsMainCurrency ? pay.Total / pay.Rate : pay.Total;
                    SafePay.Vardiya_Id = pay.Vardiya_Id;
                    SafePay.UpdateUserId = pay.Update_User_Id;

                    if (Source != null && Target != null)
                    {
                        SafePay.TargetSafeId = Source.Id;
                        SafePay.SourceSafeId = Target.Id;
                    }

                    // Invoice data overrides the document date, and its Aciklama1 to Aciklama8
                    // fill Description2 to Description9 in order.
                    if (pay.Invoice != null)
                    {
                        SafePay.Date = pay.Invoice.InvoiceDate;
                        SafePay.InvoiceNumber = pay.Invoice.InvoiceNumber;
                        SafePay.InvoiceDescription = pay.Invoice.InvoiceDesc;
                        SafePay.ShippingDate = pay.Invoice.ShippingDate;

                        SafePay.Description2 = pay.Invoice.Aciklama1;
                        SafePay.Description3 = pay.Invoice.Aciklama2;
                        SafePay.Description4 = pay.Invoice.Aciklama3;
                        SafePay.Description5 = pay.Invoice.Aciklama4;
                        SafePay.Description6 = pay.Invoice.Aciklama5;
                        SafePay.Description7 = pay.Invoice.Aciklama6;
                        SafePay.Description8 = pay.Invoice.Aciklama7;
                        SafePay.Description9 = pay.Invoice.Aciklama8;
                    }

                    List<QSafeRegister> SafeRegisters = new List<QSafeRegister>();

                    // The first line credits the source account in the main currency with
                    // MainTotal, or in the source currency with Total.
                    SafeRegisters.Add(new QSafeRegister
                    {
                        Date = DateTime.Now,
                        Kasa_Id = Source.Id,
                        Payment_Type = Source.Kasa_Cinsi,
                        Name = "",
                        SafeCurrency = IsMainCurrency ? PARA_BIRIMI.GetMainCurrency : SafePay.Currency,
                        Tutar = IsMainCurrency ? SafePay.MainTotal : SafePay.Total
                    });

                    // The second line is the negative counterpart in the other currency choice.
                    // For main currency, 300 at rate 30 gives lines of +300 main and -10 in
                    // SafePay.Currency.
                    SafeRegisters.Add(new QSafeRegister
                    {
                        Date = DateTime.Now,
                        Name = "",
                        SafeCurrency = !IsMainCurrency ? PARA_BIRIMI.GetMainCurrency : SafePay.Currency,
                        Tutar = !IsMainCurrency ? (SafePay.MainTotal * -1) : (SafePay.Total * -1)
                    });

                    if (Target != null)
                    {
                        SafeRegisters[1].Kasa_Id = Target.Id;
                        SafeRegisters[1].Payment_Type = Target.Kasa_Cinsi;
                    }

                    // When a customer is given, the second line's Kasa_Id holds the customer id,
                    // replacing any target account id set just above.
                    if (pay.Cari_Id > 0)
                    {
                        SafeRegisters[1].Kasa_Id = pay.Cari_Id;
                        SafeRegisters[1].Name = Resources.Ekran_MultiplePay_Cari;
                    }

                    // Both lines carry the cheque/note id, so the save sees it on each side.
                    if (pay.CekSenet_Id > 0)
                    {
                        SafeRegisters[0].CekId = pay.CekSenet_Id;
                        SafeRegisters[1].CekId = pay.CekSenet_Id;
                    }

                    // A failed save yields a generic message, not the save's own text; success
                    // returns the new document id.
                    QDocumentEditResponse Response = EVRAK.Save(null, SafePay, SafeRegisters, false, null, pay.User);
                    if (Response.Basarili == false)
                        result.ErrorMessage = Resources.ErrorMessage_TahsilatYapilamadi;
                    else
                        result.DocumentId = Response.Evrak_Id;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "SafePay", "", true);
                result.ErrorMessage = ex.Message;
            }
            result.Successful = result.ErrorMessage == null;
            return result;
        }

        /// <summary>
        /// Same filter as Get; returns 0 when no account matches. A null name leaves only the
        /// branch filter.
        /// </summary>
        public static int GetId(string paymentSafeName)
        {
            Expression<Func<TBL_KASA, bool>> filter = null;
            if (paymentSafeName != null)
            {
                filter = (TBL_KASA x) => x.KasaAdi == paymentSafeName;
                filter = Dao.And<TBL_KASA>(filter, Dao.AddToSube<TBL_KASA>());
            }
            else
                filter = Dao.AddToSube<TBL_KASA>();

            TBL_KASA kasa = Dao.SingleWithCache<TBL_KASA>(filter);
            int result;
            if (kasa == null)
                result = 0;
            else
                result = kasa.Id;
            return result;
        }

        /// <summary>
        /// Updates the account found by KasaAdi, or creates one when none matches. Updating needs
        /// the KasaYonetim update permission and creating needs the add permission. The branch is
        /// set from the current user only on creation.
        /// </summary>
        public static QResponse Refresh(string KasaAdi, string YeniKasaAdi, int Kasa_Cinsi, int Para_Birimi_Id, bool Giris, bool Cikis, string EntegrasyonKasaKodu, int? OdemeModulId, int? YazarkasaKrediKartiSira)
        {
            QResponse Response = new QResponse();
            Response.Successful = true;
            // Turning null into an empty string keeps Get from falling back to its branch-only
            // filter.
            var _KasaAdi = KasaAdi == null ? "" : KasaAdi;
            TBL_KASA Kasa = Get(_KasaAdi);
            if (Kasa != null)
            {
                if (PermissionService.KasaYonetim.Value.Guncelle)
                {
                    // The account is renamed to YeniKasaAdi, and every listed field is
                    // overwritten.
                    Kasa.KasaAdi = YeniKasaAdi;
                    Kasa.Kasa_Cinsi = Kasa_Cinsi;
                    Kasa.Para_Birimi_Id = Para_Birimi_Id;
                    Kasa.Giris = Giris;
                    Kasa.Cikis = Cikis;
                    Kasa.EntegrasyonKasaKod = EntegrasyonKasaKodu;
                    Kasa.OdemeModulId = OdemeModulId;
                    Kasa.YazarkasaKrediSira = YazarkasaKrediKartiSira;
                    AppServices.Workspace.Refresh<TBL_KASA>(Kasa);
                }
                else
                {
                    Response.Successful = false;
                    Response.ErrorMessage = Resources.ErrorMessage_PermissionNotFound;
                }
            }
            else
                if (PermissionService.KasaYonetim.Value.Ekle)
            {
                Kasa = new TBL_KASA();
                Kasa.KasaAdi = YeniKasaAdi;
                Kasa.Kasa_Cinsi = Kasa_Cinsi;
                Kasa.Para_Birimi_Id = Para_Birimi_Id;
                Kasa.Giris = Giris;
                Kasa.Cikis = Cikis;
                Kasa.Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id;
                Kasa.EntegrasyonKasaKod = EntegrasyonKasaKodu;
                Kasa.OdemeModulId = OdemeModulId;
                Kasa.YazarkasaKrediSira = YazarkasaKrediKartiSira;
                AppServices.Workspace.Add<TBL_KASA>(Kasa);
            }
            else
            {
                Response.Successful = false;
                Response.ErrorMessage = Resources.ErrorMessage_PermissionNotFound;
            }
            // The && short-circuits, so CommitChanges runs only when no permission check failed.
            Response.Successful = Response.Successful && AppServices.Workspace.CommitChanges();
            return Response;
        }

        public static string GetirEntegrasyonKodu(int KasaId)
        {
            // Looks up by id without the branch filter; yields null when no account has that id.
            return Dao.Select<TBL_KASA, string>(x => x.EntegrasyonKasaKod, x => x.Id == KasaId).FirstOrDefault();
        }

        /// <summary>
        /// A null name leaves only the branch filter, so the single-row lookup runs over the whole
        /// branch.
        /// </summary>
        public static TBL_KASA Get(string paymentSafeName)
        {
            Expression<Func<TBL_KASA, bool>> filter = null;
            if (paymentSafeName != null)
            {
                filter = (TBL_KASA x) => x.KasaAdi == paymentSafeName;
                filter = Dao.And<TBL_KASA>(filter, Dao.AddToSube<TBL_KASA>());
            }
            else
                filter = Dao.AddToSube<TBL_KASA>();

            return Dao.SingleWithCache<TBL_KASA>(filter);
        }

        /// <summary>
        /// The account id is resolved by name within the current branch. Deletion is refused while
        /// any movement references the account; a name that matches nothing resolves to id 0.
        /// </summary>
        public static QResponse Delete(string safeName)
        {
            QResponse Response = new QResponse();
            if (PermissionService.KasaYonetim.Value.Sil)
            {
                int KasaId = Dao.Select<TBL_KASA, int>(x => x.Id, Dao.And<TBL_KASA>(x => x.KasaAdi == safeName, Dao.AddToSube<TBL_KASA>())).FirstOrDefault();
                // Movements are counted by account id across all branches, not only the current
                // one.
                if (Dao.Count<TBL_CARI_HESAP_HAREKET>(x => x.Kasa_Id == KasaId) == 0)
                {
                    AppServices.Workspace.Delete<TBL_KASA>(x => x.Id == KasaId);
                    // A failed commit reports Successful false without setting an ErrorMessage.
                    Response.Successful = AppServices.Workspace.CommitChanges();
                }
                else
                {
                    Response.Successful = false;
                    Response.ErrorMessage = Resources.Message_IslemBasarisiz;
                }
            }
            else
            {
                Response.Successful = false;
                Response.ErrorMessage = Resources.ErrorMessage_PermissionNotFound;
            }
            return Response;
        }
    }
}
