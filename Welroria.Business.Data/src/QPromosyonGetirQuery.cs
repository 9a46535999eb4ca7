/*
 * Carries one UrunKodu, a list of integer UrunKodlar, and DisplayColumnsName strings.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Welroria.Business.Data
{
    public class QPromosyonGetirQuery
    {
		public string UrunKodu { get; set; }
        public List<int> UrunKodlar { get; set; }
        public List<string> DisplayColumnsName { get; set; }
    }
}
