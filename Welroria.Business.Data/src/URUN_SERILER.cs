/*
 * Registers product serial numbers, links them to stock movements, and checks whether a serial is
 * currently in a given store. Add finds or creates the serial row and commits it at once through
 * the shared AppServices.Workspace. AddSerialMovement then queues the link row on the workspace
 * the caller passes in. ControlSerial and GetActiveSerialCodes use one rule: a serial is in a
 * store when its linked summary rows there with a positive entry outnumber those with a positive
 * exit.
 */
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.LoggingService;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welroria.Business.Data
{
    /// <summary>
    /// Input to Add: the product id and the serial text to register.
    /// </summary>
    public class Serial
    {
        public int Urun_Id { get; set; }
        public string Seri { get; set; }
    }
    /// <summary>
    /// Outcome of Add; SerialId is meaningful only when Successful is true.
    /// </summary>
    public class SerialResult
    {
        public bool Successful { get; set; }
        public int SerialId { get; set; }
    }
    /// <summary>
    /// Ürün Seri Numaraları
    /// </summary>
    public class URUN_SERILER
    {
        /// <summary>
        /// Seri Numası hareketi
        /// </summary>
        /// <param name="UrunId"></param>
        /// <param name="SeriNo"></param>
        /// <param name="UrunHareketId"></param>
        /// <param name="Save">Commitchanges</param>
        /// <param name="workspace"></param>
        /// <returns></returns>
        public static bool AddSerialMovement(int UrunId, string SeriNo , int UrunHareketId, bool Save, IWorkspace workspace)
        {
            try
            {
                // The serial is committed here on its own, so it stays saved even if the movement
                // below later fails or is never committed.
                var SeriRes = Add(new Serial { Seri = SeriNo, Urun_Id = UrunId });
                if (!SeriRes.Successful)
                    return false;
                // The branch id comes from the logged-in user, so a user must be signed in before
                // this is called.
                workspace.Add(new TBL_URUN_SERIHAREKET { Urun_Hareket_Id = UrunHareketId, Seri_Id= SeriRes.SerialId, Sube_Id=AppServices.CurrentLoggedInUser.Sube_Id, Urun_Id= UrunId});
                // With Save false the link row is only queued and the method returns true; the
                // caller must commit the same workspace later.
                if (Save)
                    return workspace.CommitChanges();
            }
            catch (Exception err)
            {
                // Any exception is logged and reported to the caller only as false.
                Logger.WriteLog(err, "AddSerialMovement", "",true);
                return false;
            }
            return true;
        }
        public static string GetSerialNumber(int SerialId)
        {
            // Returns null when no serial has that id.
            return Dao.Select<TBL_URUN_SERI, string>(x => x.SeriNo, x => x.Id == SerialId).FirstOrDefault();
        }
        /// <summary>
        /// Seri Numaarası Harekketlerini siler
        /// </summary>
        /// <param name="Movement"></param>
        /// <param name="Save">Commitchanges</param>
        /// <param name="workspace"></param>
        /// <returns></returns>
        public static bool DeleteSerialMovement(TBL_URUN_SERIHAREKET Movement, bool Save, IWorkspace workspace)
        {
            try
            {
                // Exceptions are swallowed without logging and turn into false; with Save false
                // the delete waits for the caller's commit.
                workspace.Delete(Movement);
                if (Save)
                    return workspace.CommitChanges();
            }
            catch
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Seri No Ekleme
        /// </summary>
        /// <param name="serial"></param>
        /// <returns></returns>
        public static SerialResult Add(Serial serial)
        {
            var Result = new SerialResult();
            // Lookup is by serial text only, not by product, so an existing serial with the same
            // text is reused whatever product it belongs to.
            var DbSerial = Dao.Query<TBL_URUN_SERI>(x => x.SeriNo == serial.Seri).FirstOrDefault();
            if (DbSerial == null)
            {
                var Newserial = new TBL_URUN_SERI { SeriNo = serial.Seri, Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id, Urun_Id = serial.Urun_Id };
                // Committed at once on the shared AppServices.Workspace rather than on a caller's
                // workspace.
                AppServices.Workspace.Add(Newserial);
                if (AppServices.Workspace.CommitChanges())
                {
                    Result.Successful = true;
                    // The id is read from the entity after the commit has stored the new row.
                    Result.SerialId = Newserial.Id;
                }
                else
                    Result.Successful = false;

            }
            else
            {
                // An existing serial counts as success without writing anything.
                Result.Successful = true;
                Result.SerialId = DbSerial.Id;
            }
            return Result;
        }
        /// <summary>
        /// Serial kontrol ekranının service karşılığıdır
        /// </summary>
        /// <param name="controlSerialQuery"></param>
        /// <returns></returns>
        public static RControlSerialProduct ControlSerial(QControlSerialQuery controlSerialQuery)
        {
            var result = new RControlSerialProduct();
            result.ErrorMessage = null;

            var productCode = controlSerialQuery.ProductCode;
            var serialNumber = controlSerialQuery.SerialNumber;
            var storeId = controlSerialQuery.StoreId;


            // An unknown stock code yields 0 from FirstOrDefault, and the serial lookup below then
            // matches only rows with product id 0.
            var productId = Dao.Select<TBL_URUN, int>(r => r.Id, r => r.StokKod == productCode).FirstOrDefault();
            // Matching ignores case through ToUpper; a serialId of 0 means no serial of that text
            // exists for this product.
            var serialId = Dao.Select<TBL_URUN_SERI, int>(r => r.Id, r => (r.SeriNo == serialNumber || r.SeriNo.ToUpper() == serialNumber.ToUpper()) && r.Urun_Id == productId).FirstOrDefault();
            if (serialId > 0)
            {
                var UrunHareketId = Dao.Select<TBL_URUN_SERIHAREKET, int>(r => r.Urun_Hareket_Id, r => r.Seri_Id == serialId && r.Urun_Id == productId).ToList();
                // Counts summary rows in this store, not quantities: each linked row with a
                // positive entry counts once. For example, two entry rows and one exit row give a
                // remaining total of 1.
                var currentStoreGirTotal = Dao.Count<TBL_URUN_HAREKET_OZET>(r => UrunHareketId.Contains(r.Urun_Hareket_Id) && r.Ana_Giris > 0 && r.Depo_Id == storeId);
                var currentStoreCikTotal = Dao.Count<TBL_URUN_HAREKET_OZET>(r => UrunHareketId.Contains(r.Urun_Hareket_Id) && r.Ana_Cikis > 0 && r.Depo_Id == storeId);
                var currentStoreRemainingTotal = currentStoreGirTotal - currentStoreCikTotal;

                // Outgoing check: the serial must still be in the store, so remaining 1 passes and
                // remaining 0 fails.
                if (controlSerialQuery.Cikis)
                {
                    if (currentStoreRemainingTotal<1)
                        result.ErrorMessage = result.ErrorMessage = string.Format(Resources.ErrorMessage_SerinoCikilmis, serialNumber); 
                }
                else
                {
                    // Incoming check: the serial must not already be in the store, so remaining 1
                    // is rejected.
                    if (currentStoreRemainingTotal > 0)
                        result.ErrorMessage = string.Format(Resources.ErrorMessage_SerinoGirisYapilmis, serialNumber);
                }
            }
            else
                if (controlSerialQuery.Cikis)
                result.ErrorMessage = string.Format(Resources.ErrorMessage_SerinoHareketYok, serialNumber);
            // A null ErrorMessage means the move is allowed; an unknown serial is accepted for
            // entry but rejected for exit.
            return result;
        }

        public static RProductActiveSerial GetActiveSerialCodes(QActiveSerialProductQuery activeSerialProductQuery)
        {
            var result = new  RProductActiveSerial();
                result.ErrorMessage = null;
            try
            {
                var productCode = activeSerialProductQuery.ProductCode;
                var storeId = activeSerialProductQuery.StoreId;


                var productId = Dao.Select<TBL_URUN, int>(r => r.Id, r => r.StokKod == productCode).FirstOrDefault();
                // Every serial of the product is examined, at three queries per serial.
                var urunSerileri = Dao.Query<TBL_URUN_SERI>(r => r.Urun_Id == productId).ToList();
                var PSerial = new List<string>();
                foreach (var Serial in urunSerileri)
                {
                    var UrunHareketId = Dao.Select<TBL_URUN_SERIHAREKET, int>(r => r.Urun_Hareket_Id, r => r.Seri_Id == Serial.Id && r.Urun_Id == productId).ToList();
                    var currentStoreGirTotal = Dao.Count<TBL_URUN_HAREKET_OZET>(r => UrunHareketId.Contains(r.Urun_Hareket_Id) && r.Ana_Giris > 0 && r.Depo_Id == storeId);
                    var currentStoreCikTotal = Dao.Count<TBL_URUN_HAREKET_OZET>(r => UrunHareketId.Contains(r.Urun_Hareket_Id) && r.Ana_Cikis > 0 && r.Depo_Id == storeId);
                    var currentStoreRemainingTotal = currentStoreGirTotal - currentStoreCikTotal;
                    // Same in-store rule as ControlSerial: a serial is kept only when its entry
                    // rows outnumber its exit rows in this store.
                    if(currentStoreRemainingTotal > 0)
                        PSerial.Add(Serial.SeriNo);
                }
                result.ProductSerials = PSerial;
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "GetActiveSerialCodes", "", true);
                // On failure ProductSerials is left unassigned and only ErrorMessage is set.
                result.ErrorMessage = ex.Message;
            }
            return result;
        }

    }
}
