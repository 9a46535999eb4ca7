// Stand-in for the updater plug-in Welroria.Services.UpdateService.dll, which the update web
// service hands over as the first file of an update: 140 writes it into the program folder and
// loads it (IUpdateService). It is not part of the program: it is built into bin/update/, the
// folder from which the stand-in service (../server.py) is run. It asks the update service for the
// update and writes the other files into the program folder (the current directory).
namespace Welroria.Services.UpdateService
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.IO;
    using System.Linq;
    using Welroria.Business.Update.Service;
    using Welroria.Domain.UpdateModel;

    [Export(typeof(IUpdateService))]
    public class UpdateService : IUpdateService
    {
        public Domain.UpdateModel.QUpdateResult UpdateApplication()
        {
            var result = new Domain.UpdateModel.QUpdateResult { Files = new List<Domain.UpdateModel.QFile>() };
            try
            {
                string folder = Path.GetFullPath(Environment.CurrentDirectory).TrimEnd('/', '\\') + Path.DirectorySeparatorChar;
                foreach (var file in new Service1().UpdateApplicatonDownload().Files.Skip(1))
                {
                    string path = Path.GetFullPath(Path.Combine(folder, file.Filename));
                    var written = new Domain.UpdateModel.QFile { Filename = file.Filename };
                    if (path.StartsWith(folder, StringComparison.OrdinalIgnoreCase))
                        File.WriteAllBytes(path, file.File);
                    else
                        result.Message = written.ErrorMessage = file.Filename + " dosya adı geçersiz";
                    result.Files.Add(written);
                }
                result.Successful = result.Message == null;
            }
            catch (Exception ex)
            {
                result.Message = ex.Message;
                result.Exception = ex;
            }
            return result;
        }
    }
}
