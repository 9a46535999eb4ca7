/*
 * Downloads an update package from a web service, writes its first file into the working
 * directory, then loads an update service through Import and runs it. The class is exported to MEF
 * as IUpdateBusiness. Failures are logged and returned in Result.ErrorMessage rather than thrown.
 */
using System;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using Welroria.Business.Update.Service;
using Welroria.Domain.UpdateModel;

namespace Welroria.Business.Update
{
    [Export(typeof(IUpdateBusiness))]
    public class Update : IUpdateBusiness
    {
        public Result UpdateApplication()
        {
            var result = new Result();
            string filePath = "";
            try
            {
                var WAPIServis = new Service1();

                Service.QUpdateResult UpdateResult = WAPIServis.UpdateApplicatonDownload();

                if (UpdateResult.Successful)
                {
                    // The trailing separator stops the later prefix check from accepting a sibling
                    // folder; for a base of C:\app, a path under C:\appX fails the check.
                    string baseDirectory = Path.GetFullPath(Environment.CurrentDirectory).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                    // GetFullPath resolves ".." segments, so a name like "..\x.dll" ends up
                    // outside baseDirectory and is rejected. Only Files[0] is used, and an empty
                    // array throws into the catch below.
                    filePath = Path.GetFullPath(Path.Combine(baseDirectory, UpdateResult.Files[0].Filename));
                    if (!filePath.StartsWith(baseDirectory, StringComparison.OrdinalIgnoreCase))
                    {
                        result.ErrorMessage = "Update dosya adı geçersiz...";
                        result.Successful = false;
                        return result;
                    }
                    if (File.Exists(filePath))
                    {
                        File.Delete(filePath);
                    }
                    File.WriteAllBytes(filePath, UpdateResult.Files[0].File);
                    // Import scans the working directory when it is constructed, so it sees the
                    // file written just above.
                    var Imp = new Import();
                    if (Imp.UpdateService == null || !Imp.UpdateService.Any())
                    {
                        result.ErrorMessage = "Update servis yüklenemedi...";
                        result.Successful = false;
                        return result;
                    }
                    // Only the first discovered service runs, even when several are found.
                    Domain.UpdateModel.QUpdateResult r = Imp.UpdateService.FirstOrDefault().UpdateApplication();
                    if (r.Successful)
                        result.Successful = true;
                    else
                    {
                        result.Successful = false;
                        result.ErrorMessage = r.Message;

                        // The service's message is logged and also shown in a dialog.
                        Logger.HataKaydı(r.Exception, "UpdateService", r.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed download or write, is logged, shown and
                // returned as the error message.
                Logger.HataKaydı(ex, "WS UpdateApplication", ex.Message);
                result.ErrorMessage = ex.Message;
                result.Successful = false;
            }
            return result;
        }

    }
}
