/*
 * Routes import and export requests to add-on modules that the user picks by name from a dynamic
 * options list. Each public method filters AddonService.ImportExportModule by a capability
 * (ImportEnabled, HtmlExport, or none), shows the names through OpenDynamicOptions, matches the
 * returned name back to a module and delegates the work to it. A returned string containing "ESC"
 * counts as a cancel. Every method ends by deriving Successful from whether the error message is
 * null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data;
using System.Linq;
using Welroria.Domain.Model;
using Welroria.Localization.Properties;
using Welroria.Services.AddonService;

namespace Welroria.Modules.ExportModule
{
    [Export(typeof(IImportExportView))]
    public class ImportExportView : IImportExportView
    {
        /// <summary>
        /// Offers every registered module, whatever its flags, and returns the chosen one. On
        /// cancel, Module is null and Exiting is true. Exiting is also true when a match is found.
        /// It is false only when the choice matches no module.
        /// </summary>
        QGetExportModule GetExportModule()
        {
            var moduleNames = AddonService.ImportExportModule.Select(x => x.Name).ToList();
            var result = AddonService.OptionsView.OpenDynamicOptions(moduleNames);
            if (result != null && result.Contains("ESC"))
                return new QGetExportModule() { Exiting=true };

            // If module names repeat, the match takes the first one in registry order. A null or
            // unmatched choice gives a null module.
            var module = AddonService.ImportExportModule.Where(x => x.Name == result).FirstOrDefault();

            return new QGetExportModule()
            {
                Exiting = module != null,
                Module = module
            };
        }

        /// <summary>
        /// Only modules with ImportEnabled are offered. A cancel sets a fixed message, and a name
        /// that matches no offered module sets the not-installed resource message.
        /// </summary>
        public QImportResult Import()
        {
            var result = new QImportResult
            {
                ErrMessage = null
            };
            var Name = AddonService.ImportExportModule.Where(x => x.ImportEnabled).Select(x => x.Name).ToList();
            var baslik = AddonService.OptionsView.OpenDynamicOptions(Name);
            if(baslik != null && baslik.Contains("ESC"))
            {
                result.ErrMessage = "İşlem iptal edildi.";
            }
            else
            {
                var module = AddonService.ImportExportModule.Where(x => x.ImportEnabled && x.Name == baslik).FirstOrDefault();
                if (module == null)
                    result.ErrMessage = Resources.ErrorMessage_ModuleNotInstalled;
                else
                    result = module.Import();
            }

            result.Successful = result.ErrMessage == null ? true : false;
            return result;
        }

        /// <summary>
        /// Goes through GetExportModule, so all modules are offered. A cancel gives Module null
        /// with Exiting true, which skips both branches and leaves ErrorMessage null. The call
        /// therefore reports Successful true even though nothing was exported.
        /// </summary>
        public QExportResult Export<T>(List<T> list, string id, List<string> listViewColumnsName, params string[] title)
        {
            var result = new QExportResult
            {
                ErrorMessage = null
            };

            var modul = GetExportModule();
            var module = modul.Module;
            if (module != null)
                result = module.Export(list, id, listViewColumnsName, title);
            else if(!modul.Exiting)
                result.ErrorMessage = Resources.ErrorMessage_ModuleNotInstalled;

            result.Successful = result.ErrorMessage == null ? true : false;
            return result;
        }

        /// <summary>
        /// DataTable overload with the same choice and cancel handling as the generic Export.
        /// </summary>
        public QExportResult Export(DataTable list, string id, params string[] title)
        {
            var result = new QExportResult
            {
                ErrorMessage = null
            };
            var modul = GetExportModule();
            var module = modul.Module;
            if (module != null)
                result = module.Export(list, id, title);
            else if (!modul.Exiting)
                result.ErrorMessage = Resources.ErrorMessage_ModuleNotInstalled;

            result.Successful = result.ErrorMessage == null ? true : false;
            return result;
        }

        /// <summary>
        /// Unlike the generic and DataTable overloads, only HtmlExport modules are offered.
        /// Cancelling here sets a fixed error message, so Successful is false.
        /// </summary>
        public QExportResult Export(string html, string filePath)
        {
            var result = new QExportResult
            {
                ErrorMessage = null
            };
            var Name = AddonService.ImportExportModule.Where(x => x.HtmlExport).Select(x => x.Name).ToList();
            var baslik = AddonService.OptionsView.OpenDynamicOptions(Name);
            if (baslik != null && baslik.Contains("ESC"))
            {
                result.ErrorMessage = "İşlem iptal edildi.";
            }
            else
            {
                var module = AddonService.ImportExportModule.Where(x => x.HtmlExport && x.Name == baslik).FirstOrDefault();
                if (module == null)
                    result.ErrorMessage = Resources.ErrorMessage_ModuleNotInstalled;
                else
                    result = module.Export(html, filePath);
            }
            
            result.Successful = result.ErrorMessage == null ? true : false;
            return result;
        }

        /// <summary>
        /// Offers the same HtmlExport modules and handles a cancel the same way as Export(html,
        /// filePath). It delegates the list of files to the module's ExportMergeMultiple.
        /// </summary>
        public QExportResult ExportMergeMultiple(List<string> Files, string filePath)
        {
            var result = new QExportResult
            {
                ErrorMessage = null
            };
            var Name = AddonService.ImportExportModule.Where(x => x.HtmlExport).Select(x => x.Name).ToList();
            var baslik = AddonService.OptionsView.OpenDynamicOptions(Name);
            if (baslik != null && baslik.Contains("ESC"))
            {
                result.ErrorMessage = "İşlem iptal edildi.";
            }
            else
            {
                var module = AddonService.ImportExportModule.Where(x => x.HtmlExport && x.Name == baslik).FirstOrDefault();
                if (module == null)
                    result.ErrorMessage = Resources.ErrorMessage_ModuleNotInstalled;
                else
                    result = module.ExportMergeMultiple(Files, filePath);
            }
            
            result.Successful = result.ErrorMessage == null ? true : false;
            return result;
        }
    }

    /// <summary>
    /// Carries the chosen module and the Exiting flag from GetExportModule to the two list-based
    /// Export methods.
    /// </summary>
    public class QGetExportModule
    {
        public IImportExportModule Module { get; set; }
        public bool Exiting { get; set; }
    }
}
