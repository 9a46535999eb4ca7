/*
 * Finds IUpdateService implementations with MEF by scanning the working directory for one named
 * assembly and filling the UpdateService field. A composition failure is logged and shown to the
 * user rather than thrown, so callers must check the field for null or emptiness.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using Welroria.Domain.UpdateModel;

namespace Welroria.Business.Update
{
    public class Import
    {
        [ImportMany(typeof(IUpdateService))]
        public IEnumerable<IUpdateService> UpdateService;

        public Import()
        {
            var catalog = new AggregateCatalog();
            // Combining with an empty string leaves the path unchanged, so the search follows the
            // process working directory rather than the executable's location.
            string fileDirectory = Path.Combine(Environment.CurrentDirectory, "");
            catalog.Catalogs.Add(new DirectoryCatalog(fileDirectory, "Welroria.Services.UpdateService.dll"));

            try
            {
                var _container = new CompositionContainer(catalog);
                // If composition fails, UpdateService stays null.
                _container.ComposeParts(this);
            }
            catch (System.Exception ex)
            {
                Logger.HataKaydı(ex, "IImport", "HATA");
            }

        }
    }
    }
