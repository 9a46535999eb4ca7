/*
 * Finds ISoftwareIntegrationService exports with MEF in the working directory's assemblies and
 * keeps the first one in static state. Start builds an IImport only once, and later calls reuse
 * the stored service. Read the property only after Start has run.
 */
using Welroria.Services.LoggingService;
using Welroria.SYNC.Domain.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using System.IO;
using System.Linq;

namespace Welroria.SYNC.Domain
{
    public class ExtensionService
    {
        static IImport Import;
        static ISoftwareIntegrationService softwareIntegrationService;
        public static void Start()
        {
            if (Import == null)
            {
                Import = new IImport();

                // FirstOrDefault yields null when no export was found or composition failed, so
                // the service can be null even after Start.
                softwareIntegrationService = Import.SoftwareIntegrationService.FirstOrDefault();
            }
        }

        /// <summary>
        /// Returns null before Start has run.
        /// </summary>
        public static ISoftwareIntegrationService SoftwareIntegrationService
        {
            get
            {
                return softwareIntegrationService;
            }
        }

    }


    public class IImport
    {
        [ImportMany(typeof(ISoftwareIntegrationService))]
        public IEnumerable<ISoftwareIntegrationService> SoftwareIntegrationService;
        public IImport()
        {
            var catalog = new AggregateCatalog();
            string currentPath = Path.Combine(Environment.CurrentDirectory, "");
            // DirectoryCatalog scans the current working directory, which need not be the
            // executable's folder.
            catalog.Catalogs.Add(new DirectoryCatalog(currentPath));

            try
            {
                var container = new CompositionContainer(catalog);
                // Fills the ImportMany field on this instance.
                container.ComposeParts(this);
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "Welroria.SYNC IImport", "HATA", true);
                // An empty sequence lets FirstOrDefault in Start return null instead of failing on
                // a null field.
                SoftwareIntegrationService = Enumerable.Empty<ISoftwareIntegrationService>();
            }
        }
    }
}
