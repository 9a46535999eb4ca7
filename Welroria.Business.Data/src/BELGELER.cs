/*
 * Stores, lists and deletes PDF documents attached to an evrak record, with each operation gated
 * by a flag on PermissionService.EvrakBelgeYonetim. Saving also requires a demo or active license.
 * On save, the PDF bytes are gzip-compressed and then base64-encoded into TBL_BELGE. On read this
 * is reversed, so callers receive base64 of the uncompressed PDF. Every method returns a response
 * whose HataMesaj stays null on success and otherwise holds a localized error or the exception
 * message. Exceptions are logged rather than rethrown.
 */
using Welroria.Business.Data.Model;
using Welroria.Business.Data.Model.Belge;
using Welroria.Business.Operation;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using System;
using System.IO;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Welroria.Services.LoggingService;
using Welroria.Services.ControlService;
using System.IO.Compression;

namespace Welroria.Business.Data
{
    public class BELGELER
    {
        public static Model.REvrakBelgeTara EvrakBelgeTara(Model.QEvrakBelgeTara evrakBelgeTara)
        {
            var response = new Model.REvrakBelgeTara();
            // A null HataMesaj is how callers recognise success; each failure branch below
            // overwrites it.
            response.HataMesaj = null;

            try
            {
                // The permission check comes before the license check, so a user without the Ekle
                // right gets the permission error even when the license is also missing.
                if (PermissionService.EvrakBelgeYonetim.Value.Ekle)
                {
                    var license = License.CheckLicense("EvrakBelgeTarama");
                    if (license.DemoLicense || license.ActiveLicense)
                    {
                        // Compression happens before base64 encoding; EvrakBelgeOku relies on
                        // exactly this order to undo it.
                        var compressedPdf = Compress(evrakBelgeTara.PDF);

                        var tblBelge = new TBL_BELGE();
                        tblBelge.BelgeAdi = evrakBelgeTara.Evrak_Id.ToString() + " numaralı evrakın belgesi";
                        tblBelge.Belge = Business.Convert.Converting.ByteArrayToBase64(compressedPdf);
                        tblBelge.Belge_Turu = 2; //PDF
                        tblBelge.BelgeDegerler = "";
                        tblBelge.Kayit_Tarih = DateTime.Now;
                        tblBelge.Kayit_Kullanici_Id = AppServices.CurrentLoggedInUser.Id;
                        tblBelge.Evrak_Id = evrakBelgeTara.Evrak_Id;

                        var workSpace = WorkspaceFactory.Create();

                        if (tblBelge.Id == 0)
                            workSpace.Add(tblBelge);
                        else
                            workSpace.Refresh(tblBelge);

                        // A failed commit is reported through HataMesaj rather than an exception,
                        // so the caller must inspect the response.
                        if (!workSpace.CommitChanges())
                            response.HataMesaj = Resources.ErrorMessage_DBSaveError;
                    }
                    else
                    {
                        response.HataMesaj = Resources.ErrorMessage_LicenseError;
                    }
                }
                else
                {
                    response.HataMesaj = Resources.ErrorMessage_PermissionNotFound;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "EvrakBelgeTara", "", true);
                // The raw exception text is returned to the caller after logging.
                response.HataMesaj = ex.Message;
            }
            return response;
        }

        public static Model.Belge.REvrakBelgeOku EvrakBelgeOku(Model.Belge.QEvrakBelgeOku evrakBelgeOku)
        {
            var response = new Model.Belge.REvrakBelgeOku();
            response.HataMesaj = null;
            try
            {
                if (PermissionService.EvrakBelgeYonetim.Value.Incele)
                {
                    // Only the Belge and Id columns are projected, for every row with the given
                    // Evrak_Id; if none match, the list is empty and Belgeler comes back empty
                    // rather than null.
                    var tblBelges = Dao.Select<TBL_BELGE, QEvrakBelge>(p => new QEvrakBelge() {
                        PDFBase64 = p.Belge,
                        Id = p.Id
                    },
                    p => p.Evrak_Id == evrakBelgeOku.Evrak_Id).ToList();

                    foreach(var item in tblBelges)
                    {
                        // Stored text is base64 of gzip data, so it must be decoded to bytes
                        // before Decompress can read the gzip stream.
                        var belgebyteArr = System.Convert.FromBase64String(item.PDFBase64);
                        belgebyteArr = Decompress(belgebyteArr);
                        // The field is overwritten in place, so each returned item carries base64
                        // of the plain PDF instead of the stored compressed form.
                        item.PDFBase64 = Business.Convert.Converting.ByteArrayToBase64(belgebyteArr);
                    }

                    response.Belgeler = tblBelges;
                }
                else
                {
                    response.HataMesaj = Resources.ErrorMessage_PermissionNotFound;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "EvrakBelgeOku", "", true);
                response.HataMesaj = ex.Message;
            }
            return response;
        }

        public static Model.Belge.REvrakBelgeSil EvrakBelgeSil(Model.Belge.QEvrakBelgeSil evrakBelgeSil)
        {
            var response = new Model.Belge.REvrakBelgeSil();
            response.HataMesaj = null;
            try
            {
                if (PermissionService.EvrakBelgeYonetim.Value.Sil)
                {
                    // FirstOrDefault yields null when no row has this Id, which leads to the
                    // not-found message below.
                    var tblBelges = Dao.Query<TBL_BELGE>(p => p.Id == evrakBelgeSil.Belge_Id).FirstOrDefault();

                    if (tblBelges != null)
                    {
                        var workSpace = WorkspaceFactory.Create();
                        workSpace.Delete(tblBelges);

                        if (!workSpace.CommitChanges())
                            response.HataMesaj = Resources.ErrorMessage_DBSaveError;
                    }
                    else
                    {
                        response.HataMesaj = evrakBelgeSil.Belge_Id.ToString() + " belge bulunamadı.";
                    }
                }
                else
                {
                    response.HataMesaj = Resources.ErrorMessage_PermissionNotFound;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "EvrakBelgeSil", "", true);
                response.HataMesaj = ex.Message;
            }
            return response;
        }

        public static byte[] Compress(byte[] data)
        {
            using (var output = new MemoryStream())
            {
                using (var dstream = new GZipStream(output, CompressionMode.Compress))
                {
                    dstream.Write(data, 0, data.Length);
                    // Closing the GZipStream flushes the final compressed block and the gzip
                    // footer; reading output before this would return truncated data.
                    // MemoryStream.ToArray still works after the stream is closed.
                    dstream.Close();

                    return output.ToArray();
                }
            }
        }
        public static byte[] Decompress(byte[] data)
        {
            using (var input = new MemoryStream(data))
            {
                using (var dstream = new GZipStream(input, CompressionMode.Decompress))
                {
                    using(var output = new MemoryStream())
                    {
                        // The 4096-byte buffer only limits chunk size; output grows to hold the
                        // full result.
                        byte[] buffer = new byte[4096];
                        int read;

                        // Read returns 0 only at the end of the decompressed stream; for example,
                        // 10000 bytes arrive in chunks of 4096, 4096 and 1808, followed by 0.
                        while ((read = dstream.Read(buffer, 0, buffer.Length)) > 0)

                            output.Write(buffer, 0, read);

                        return output.ToArray();
                    }
                }
            }
        }
    }
}
