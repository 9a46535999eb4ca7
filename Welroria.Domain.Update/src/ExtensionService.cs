/*
 * Builds one shared IImport and keeps the first IUpdateBusiness it exposes, read through a static
 * property. Without a URL the build runs on a background task, so the property stays null until
 * that task ends.
 */
using Welroria.Domain.UpdateModel;
using System.Linq;
using System.Threading.Tasks;

namespace Welroria.Domain.Update
{
   public class ExtensionService
    {
        static IImport Import;
        static IUpdateBusiness updateBusiness;
        public static void Start(string firstURL = null)
        {
            // Once Import is set, later calls do nothing.
            if (Import == null)
                if(firstURL == null)
                {
                    Task.Factory.StartNew(() => Import = new IImport()).ContinueWith(t =>
                    {
                        // On failure the error is only traced, and updateBusiness stays null.
                        if (t.IsFaulted)
                        {
                            System.Diagnostics.Trace.TraceError(t.Exception.ToString());
                            return;
                        }
                        ContinueImport();
                    });
                }
            else
                {
                    Import = new IImport(firstURL);
                    ContinueImport();

                }

        }

        private static void ContinueImport()
        {
            // This is null if the sequence is empty.
            updateBusiness = Import.UpdateBusiness.FirstOrDefault();
        }
     
        public static IUpdateBusiness UpdateBusiness { get { return updateBusiness; } }
    }
}
