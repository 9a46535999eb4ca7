/*
 * Produces the next free customer barcode and merges one customer card into another. YeniBarkod
 * starts from the highest-Id customer whose barcode begins with the fixed prefix plus the
 * configured flag code. It steps that value up and re-queries until no customer holds it as
 * barcode or code. CariKartBirlestir finds both cards by code and checks delete permissions and
 * matching currency. It then moves each group of dependent records from the first card to the
 * second, one workspace commit per group, and finally deletes the first card. Both methods catch
 * exceptions, log them and report failure through their return value instead of throwing.
 */
using Welroria.Business.Data.Model;
using Welroria.Business.Data.Model.Cari;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Masa;
using Welroria.Infrastructure.Data.Model.Teknik_Servis;
using Welroria.Services;
using Welroria.Localization.Properties;
using Welroria.Services.LoggingService;
using Welroria.Persistance.Data;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welroria.Business.Data
{
    public partial class CARILER
    {
        /// <summary>
        /// Returns a value not yet used as any customer's barcode or customer code. Returns an
        /// empty string when any step throws, so callers must treat "" as failure.
        /// </summary>
        public static string YeniBarkod()
        {
            string Karekod = "";
            try
            {
                // The flag code is written into the barcode at index 4, right after the
                // four-character prefix. Its length decides how many characters are overwritten
                // there.
                var flagCode = AppServices.ParametreService.CustomerBarcodeFlagCode;
                // The base for the next number is the matching customer with the largest Id, not
                // the one with the largest barcode value.
                var matchingCustomer = Dao.Query<TBL_CARI, QCariBasitBilgi>(x => x.Barkod != null && x.Barkod.StartsWith("1073" + flagCode), x => new QCariBasitBilgi { Cari_Id = x.Id, Cari_Barkod = x.Barkod, CariKodu = x.CariKod })
                    .OrderByDescending(x => x.Cari_Id)
                    .FirstOrDefault();

                if (matchingCustomer != null)
                {
                    Karekod = (matchingCustomer.Cari_Barkod == null || matchingCustomer.Cari_Barkod.Length == 0) ? matchingCustomer.CariKodu : matchingCustomer.Cari_Barkod;
                    // Drops the last character, adds one to the rest as a number and appends "0".
                    // For example, "1073500000000127" becomes 107350000000012 + 1, giving
                    // "1073500000000130", which is then passed through CustomerCodeGenerate. A
                    // non-numeric value, or one outside Int64 range, makes Convert.ToInt64 throw,
                    // which ends in the catch with an empty result.
                    Karekod = (System.Convert.ToInt64(Karekod.Remove(Karekod.Length - 1, 1)) + 1).ToString() + "0";
                    Karekod = CustomerCodeGenerate(Karekod);
                }
                else
                {
                    Karekod = "1073000000000000";
                }

                // Overwrites the characters after the prefix with the flag code while keeping the
                // length. With flag "5", "1073000000000000" becomes "1073500000000000".
                Karekod = Karekod.Remove(4, flagCode.Length).Insert(4,flagCode);

                // isGenerated forces at least one pass, so even the seed value is checked against
                // existing customers before it is returned.
                bool isGenerated = false;
                while (matchingCustomer != null || isGenerated == false)
                {
                    isGenerated = true;
                   
                    // On the first pass matchingCustomer still holds the prefix query's result, so
                    // when one was found the candidate advances once more before its first check.
                    // Later passes advance only after a collision.
                    if (matchingCustomer != null)
                    {
                        Karekod = (System.Convert.ToInt64(Karekod.Remove(Karekod.Length - 1, 1)) + 1).ToString() + "0";
                        Karekod = Karekod.Remove(4, flagCode.Length).Insert(4, flagCode);
                        Karekod = CustomerCodeGenerate(Karekod);
                    }        
                    // A candidate counts as taken if it equals either an existing barcode or an
                    // existing customer code. The loop ends only when this query finds nothing.
                    matchingCustomer = Dao.Query<TBL_CARI, QCariBasitBilgi>(x => x.Barkod == Karekod || x.CariKod == Karekod, x => new QCariBasitBilgi { Cari_Id = x.Id, Cari_Barkod = x.Barkod, CariKodu = x.CariKod })
                        .OrderByDescending(x => x.Cari_Id)
                        .FirstOrDefault();
                }
                }
                catch (Exception ex)
            {
                // Any failure, whether a database error or a failed number conversion, is logged
                // and turned into an empty result rather than rethrown.
                Logger.WriteLog(ex);
                Karekod = "";
            }
            return Karekod;
        }

        /// <summary>
        /// Cari kart birleştirme
        /// </summary>
        /// <param name="cariKartBirlestir"></param>
        /// <returns></returns>
        public static RCariKartBirlestir CariKartBirlestir(QCariKartBirlestir cariKartBirlestir)
        {
            // HataMesaj doubles as the success flag: it stays null only when every step succeeded,
            // and each later transfer step runs only while it is still null.
            RCariKartBirlestir result = new RCariKartBirlestir();

            result.HataMesaj = null;

            try
            {
                // Cari1 (Ilk_Cari_Kodu) is the source card that will be emptied and deleted. Cari2
                // (Son_Cari_Kodu) receives its records and survives. Only the first row found for
                // each code is used.
                var Cari1 = Dao
                    .Select<TBL_CARI, QCariBasitBilgi>(a => new QCariBasitBilgi() { Cari_Turu = a.Cari_Turu, Cari_Id = a.Id, CariKodu = a.CariKod, Para_Birimi_Id = a.Para_Birimi_Id, CariAdi = a.Unvan }, a => a.CariKod == cariKartBirlestir.Ilk_Cari_Kodu)
                    .FirstOrDefault();

                // When either code matches no card, HataMesaj names the missing code through
                // ErrorMessage_CariTespitEdilemedi and nothing is changed.
                if (Cari1 != null)
                {
                    var Cari2 = Dao
                        .Select<TBL_CARI, QCariBasitBilgi>(a => new QCariBasitBilgi() { Cari_Turu = a.Cari_Turu, Cari_Id = a.Id, CariKodu = a.CariKod, Para_Birimi_Id = a.Para_Birimi_Id, CariAdi = a.Unvan }, a => a.CariKod == cariKartBirlestir.Son_Cari_Kodu)
                        .FirstOrDefault();

                    if (Cari2 != null)
                    {
                        // The customer type row is looked up by an Id one above Cari_Turu. Its
                        // name fills LocalSettings.PermissionFormat to build the permission key
                        // for that card type.
                        var permissionFormat1 = Dao
                                .Select<TBL_CARI_TIPI, string>(a => a.Cari_Tipi, a => a.Id == Cari1.Cari_Turu + 1)
                                .FirstOrDefault();
                        var permissionFormat2 = Dao
                              .Select<TBL_CARI_TIPI, string>(a => a.Cari_Tipi, a => a.Id == Cari2.Cari_Turu + 1)
                              .FirstOrDefault();

                        // Both permissions are read for the current user before the same-card
                        // check, so these lookups run even when the merge is then rejected.
                        var permission1 = PermissionService.GetPermission(String.Format(LocalSettings.PermissionFormat, permissionFormat1), AppServices.CurrentLoggedInUser.Id, -1);
                        var permission2 = PermissionService.GetPermission(String.Format(LocalSettings.PermissionFormat, permissionFormat2), AppServices.CurrentLoggedInUser.Id, -1);

                        // Merging a card into itself is rejected before any record is touched.
                        if (Cari1.Cari_Id == Cari2.Cari_Id)
                            result.HataMesaj = "Birleştirilecek cariler farklı olmalıdır.";
                        else if (!permission1.Value.Sil || !permission2.Value.Sil || !PermissionService.CariYonetim.Value.Sil)
                        {
                            // Delete rights are required on both card types and on customer
                            // management as a whole, since the merge ends by deleting the source
                            // card.
                            result.HataMesaj = Resources.ErrorMessage_PermissionNotFound;
                        }
                        else
                        {
                            // Records are repointed without any conversion of amounts, so the
                            // merge is allowed only between cards in the same currency.
                            if (Cari1.Para_Birimi_Id == Cari2.Para_Birimi_Id)
                            {
                                //Evrakları transfer ediyor
                                var evrakWorkspace = WorkspaceFactory.Create();

                                // Each group follows the same pattern: load every row pointing at
                                // Cari1, set its Cari_Id to Cari2, register it with Refresh, then
                                // commit. A failed commit sets HataMesaj, and all later groups and
                                // the final delete are skipped.
                                var evraklar = Dao.Query<TBL_EVRAK>(a => a.Cari_Id == Cari1.Cari_Id).ToList();

                                for (int i = 0; i < evraklar.Count; i++)
                                {
                                    evraklar[i].Cari_Id = Cari2.Cari_Id;

                                    evrakWorkspace.Refresh<TBL_EVRAK>(evraklar[i]);
                                }

                                // Each group commits through its own workspace, and this method
                                // does not revert groups already committed when a later group
                                // fails.
                                if (!evrakWorkspace.CommitChanges())
                                    result.HataMesaj = "Evrak transferi sırasında hata oluştu";

                                evrakWorkspace = null;

                                //Cari hesap hareketlerini transfer ediyor
                                if (result.HataMesaj == null)
                                {
                                    var workspace = WorkspaceFactory.Create();

                                    // Account movements are moved one-to-one with no duplicate
                                    // check, so Cari2 ends up with the movements of both cards.
                                    var cariHesapHareketleri = Dao.Query<TBL_CARI_HESAP_HAREKET>(a => a.Cari_Id == Cari1.Cari_Id).ToList();

                                    for (int i = 0; i < cariHesapHareketleri.Count; i++)
                                    {
                                        cariHesapHareketleri[i].Cari_Id = Cari2.Cari_Id;

                                        workspace.Refresh<TBL_CARI_HESAP_HAREKET>(cariHesapHareketleri[i]);
                                    }

                                    if (!workspace.CommitChanges())
                                        result.HataMesaj = "Cari Hesap Hareketleri transferi sırasında hata oluştu";

                                    workspace = null;
                                }

                                //Cari mutabakatları transfer ediyor
                                if (result.HataMesaj == null)
                                {
                                    var workspace = WorkspaceFactory.Create();

                                    // Reconciliation records are moved the same way, with no check
                                    // against Cari2's existing ones.
                                    var cariMutabakatlar = Dao.Query<TBL_CARI_MUTABAKAT>(a => a.Cari_Id == Cari1.Cari_Id).ToList();

                                    for (int i = 0; i < cariMutabakatlar.Count; i++)
                                    {
                                        cariMutabakatlar[i].Cari_Id = Cari2.Cari_Id;

                                        workspace.Refresh<TBL_CARI_MUTABAKAT>(cariMutabakatlar[i]);
                                    }

                                    if (!workspace.CommitChanges())
                                        result.HataMesaj = "Cari Mutabakat transferi sırasında hata oluştu";

                                    workspace = null;
                                }

                                //Cari fiyat listelerini transfer ediyor
                                if (result.HataMesaj == null)
                                {
                                    var workspace = WorkspaceFactory.Create();

                                    // Price rows with a null Cari_Id are excluded, so only
                                    // customer-specific prices are considered.
                                    var cariFiyatListeleri = Dao.Query<TBL_CARI_FIYATTIPI_URUN>(a => a.Cari_Id != null && a.Cari_Id == Cari1.Cari_Id).ToList();

                                    for (int i = 0; i < cariFiyatListeleri.Count; i++)
                                    {
                                        int Urun_Id = cariFiyatListeleri[i].Urun_Id;
                                        int Sube_Id = cariFiyatListeleri[i].Sube_Id;
                                        int Fiyat_Tipi_Id = cariFiyatListeleri[i].Fiyat_Tipi_Id;

                                        // When Cari2 already has a price for the same product,
                                        // branch and price type, the source row is deleted instead
                                        // of moved, so the target keeps its own price for that
                                        // key.
                                        if (Dao.Count<TBL_CARI_FIYATTIPI_URUN>(a => a.Cari_Id != null && a.Cari_Id == Cari2.Cari_Id && a.Urun_Id == Urun_Id && a.Fiyat_Tipi_Id == Fiyat_Tipi_Id && a.Sube_Id == Sube_Id) > 0)
                                        {
                                            workspace.Delete<TBL_CARI_FIYATTIPI_URUN>(cariFiyatListeleri[i]);
                                        }
                                        else
                                        {
                                            cariFiyatListeleri[i].Cari_Id = Cari2.Cari_Id;
                                            workspace.Refresh<TBL_CARI_FIYATTIPI_URUN>(cariFiyatListeleri[i]);
                                        }
                                    }

                                    if (!workspace.CommitChanges())
                                        result.HataMesaj = "Cari Mutabakat transferi sırasında hata oluştu";

                                    workspace = null;
                                }

                                //Cari masaları transfer ediyor
                                if (result.HataMesaj == null)
                                {
                                    var workspace = WorkspaceFactory.Create();

                                    // Tables linked to Cari1 are simply repointed to Cari2.
                                    var masalar = Dao.Query<TBL_MASA>(a => a.Cari_Id == Cari1.Cari_Id).ToList();

                                    for (int i = 0; i < masalar.Count; i++)
                                    {
                                        masalar[i].Cari_Id = Cari2.Cari_Id;

                                        workspace.Refresh<TBL_MASA>(masalar[i]);
                                    }

                                    if (!workspace.CommitChanges())
                                        result.HataMesaj = "Masaları transfer sırasında hata oluştu";

                                    workspace = null;
                                }

                                //Cari ürün tedarikçi stok kodu transfer ediyor
                                if (result.HataMesaj == null)
                                {
                                    var workspace = WorkspaceFactory.Create();

                                    // Supplier product-code mappings follow the same
                                    // keep-or-delete rule as prices, keyed by product and supplier
                                    // product code.
                                    var query = Dao.Query<TBL_URUN_TEDARIKCI_ESLESTIRME>(a => a.Cari_Id == Cari1.Cari_Id).ToList();

                                    for (int i = 0; i < query.Count; i++)
                                    {
                                        // A mapping that Cari2 already has for this product and
                                        // code is deleted from Cari1 rather than duplicated on
                                        // Cari2.
                                        if (Dao.Count<TBL_URUN_TEDARIKCI_ESLESTIRME>(a => a.Cari_Id == Cari2.Cari_Id && a.Urun_Id == query[i].Urun_Id && a.Tedarikci_Urun_Kodu == query[i].Tedarikci_Urun_Kodu) > 0)
                                        {
                                            workspace.Delete<TBL_URUN_TEDARIKCI_ESLESTIRME>(query[i]);
                                        }
                                        else
                                        {
                                            query[i].Cari_Id = Cari2.Cari_Id;

                                            workspace.Refresh<TBL_URUN_TEDARIKCI_ESLESTIRME>(query[i]);
                                        }
                                    }

                                    if (!workspace.CommitChanges())
                                        result.HataMesaj = "Ürün tedarikçi kod eşleştirmeleri transferi sırasında hata oluştu";

                                    workspace = null;
                                }

                                //Cari sorumluluk merkezlerini transfer ediyor
                                if (result.HataMesaj == null)
                                {
                                    var workspace = WorkspaceFactory.Create();

                                    // Responsibility centres are repointed without any duplicate
                                    // check.
                                    var list = Dao.Query<TBL_SORUMLULUK_MERKEZI>(a => a.Cari_Id == Cari1.Cari_Id).ToList();

                                    for (int i = 0; i < list.Count; i++)
                                    {
                                        list[i].Cari_Id = Cari2.Cari_Id;

                                        workspace.Refresh<TBL_SORUMLULUK_MERKEZI>(list[i]);
                                    }

                                    if (!workspace.CommitChanges())
                                        result.HataMesaj = "Cari Sorumluluk Merkezi transferi sırasında hata oluştu";

                                    workspace = null;
                                }

                                //Cari belgeleri transfer ediyor
                                if (result.HataMesaj == null)
                                {
                                    var workspace = WorkspaceFactory.Create();

                                    // Documents attached to Cari1 are repointed to Cari2
                                    // unchanged.
                                    var list = Dao.Query<TBL_BELGE>(a => a.Cari_Id == Cari1.Cari_Id).ToList();

                                    for (int i = 0; i < list.Count; i++)
                                    {
                                        list[i].Cari_Id = Cari2.Cari_Id;

                                        workspace.Refresh<TBL_BELGE>(list[i]);
                                    }

                                    if (!workspace.CommitChanges())
                                        result.HataMesaj = "Cari Belge transferi sırasında hata oluştu";

                                    workspace = null;
                                }

                                //Teknik servis evrağı transferi yapıyor - Cari_Id
                                if (result.HataMesaj == null)
                                {
                                    var workspace = WorkspaceFactory.Create();

                                    // Technical service documents reference the card twice: as the
                                    // owner in Cari_Id and as the delivery party in
                                    // Teslim_Cari_Id. Both references are repointed through the
                                    // same workspace, with a commit after each pass.
                                    var list = Dao.Query<TBL_TEKNIK_SERVIS_EVRAK>(a => a.Cari_Id == Cari1.Cari_Id).ToList();

                                    for (int i = 0; i < list.Count; i++)
                                    {
                                        list[i].Cari_Id = Cari2.Cari_Id;

                                        workspace.Refresh<TBL_TEKNIK_SERVIS_EVRAK>(list[i]);
                                    }

                                    if (!workspace.CommitChanges())
                                        result.HataMesaj = "Cari Teknik servis evrak transferi sırasında hata oluştu";

                                    //Teknik servis evrağı transferi yapıyor - Teslim_Cari_Id
                                    list = Dao.Query<TBL_TEKNIK_SERVIS_EVRAK>(a => a.Teslim_Cari_Id != null && a.Teslim_Cari_Id == Cari1.Cari_Id).ToList();

                                    // This pass loads only documents whose delivery party is Cari1
                                    // and changes only that field. The owner field was already
                                    // handled by the first pass.
                                    for (int i = 0; i < list.Count; i++)
                                    {
                                        list[i].Teslim_Cari_Id = Cari2.Cari_Id;

                                        workspace.Refresh<TBL_TEKNIK_SERVIS_EVRAK>(list[i]);
                                    }

                                    if (!workspace.CommitChanges())
                                        result.HataMesaj = "Cari Teknik servis evrak transferi sırasında hata oluştu";

                                    workspace = null;
                                }

                                //Cari Kartını siler
                                if (result.HataMesaj == null)
                                {
                                    var workspace = WorkspaceFactory.Create();

                                    // Deleting the source card runs only after every transfer
                                    // above committed without setting HataMesaj.
                                    workspace.Delete<TBL_CARI>(a => a.Id == Cari1.Cari_Id);

                                    // If this delete fails, the records already moved stay on
                                    // Cari2 while Cari1 still exists.
                                    if (!workspace.CommitChanges())
                                        result.HataMesaj = "Cari silinmek istendiğinde sorun oluştu. Hata kayıtlarını kontrol edin.";
                                }
                            }
                            else
                                result.HataMesaj = "Birleştirilecek carilerin para birimleri aynı olmalıdır.";
                        }
                    }
                    else
                        result.HataMesaj = String.Format(Resources.ErrorMessage_CariTespitEdilemedi, cariKartBirlestir.Son_Cari_Kodu);
                }
                else
                    result.HataMesaj = string.Format(Resources.ErrorMessage_CariTespitEdilemedi, cariKartBirlestir.Ilk_Cari_Kodu);
            }
            catch (Exception ex)
            {
                // Exceptions from any lookup, permission check or step are logged, and their
                // message is returned in HataMesaj. Steps already committed stay committed.
                Logger.WriteLog(ex);

                result.HataMesaj = ex.Message;
            }

            // Callers check HataMesaj: null means every transfer committed and Cari1 was deleted.
            return result;
        }
    }
}
