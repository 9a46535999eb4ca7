/*
 * Plain row of a name and an integer count; Browsable(false) hides the Id from property grids.
 */
using System.ComponentModel;

namespace Welroria.Modules.EvrakKontrolModule._Model
{
    public class QEvrakKontrolSorumlulukMerkeziG
    {
        [Browsable(false)]
        public int Id { get; set; }
        public string SorumlulukMerkeziAdi { get; set; }
        public int Miktar { get; set; }
    }
}
