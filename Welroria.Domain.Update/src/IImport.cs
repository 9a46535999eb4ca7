/*
 * Loads IUpdateBusiness add-ons with MEF by scanning assemblies in the working directory and
 * composing them into UpdateBusiness during construction. Composition failures appear in a message
 * box and leave an empty list.
 */
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Windows.Forms;
using Welroria.Domain.UpdateModel;
using System;
using System.Collections.Generic;
using System.IO;

namespace Welroria.Domain.Update
{
   public class IImport
    {
       
        /// <summary>
        /// ImportMany lets zero or several add-ons compose without a cardinality error.
        /// </summary>
        [ImportMany(typeof(IUpdateBusiness))]
        public IEnumerable<IUpdateBusiness> UpdateBusiness { get; set; }

        /// <summary>
        /// When firstURL is given, DirectoryCatalog uses it as the file search pattern; null keeps
        /// the catalog's default pattern.
        /// </summary>
        public IImport(string firstURL = null)
        {
            AggregateCatalog aggregateCatalog = new AggregateCatalog();
            // Searches the current working directory, which may differ from the executable's
            // folder.
            string strAssemblyLocation = System.Environment.CurrentDirectory;
            // Combining with an empty string returns the directory unchanged.
            String firstPartFile = Path.Combine(strAssemblyLocation, @"");
            if (firstURL == null)
                aggregateCatalog.Catalogs.Add(new DirectoryCatalog(firstPartFile));
            else
                aggregateCatalog.Catalogs.Add(new DirectoryCatalog(firstPartFile, firstURL));

            // On failure UpdateBusiness becomes an empty list rather than null, so callers can
            // still enumerate it.
            try
            {
                CompositionContainer container = new CompositionContainer(aggregateCatalog);
                container.ComposeParts(this);

            }
            catch (Exception ex) { MessageBox.Show(ex.Message); UpdateBusiness = new List<IUpdateBusiness>(); }

        }
    }
}
