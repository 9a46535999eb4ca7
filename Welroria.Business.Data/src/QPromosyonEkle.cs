/*
 * Carries QUrunPromosyon rows for an UrunKodu, plus a Windows Forms Control given as
 * LoadingControl.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Welroria.Business.Data
{
    using Welroria.Domain.Model;

    public class QPromosyonEkle
    {
        public List<QUrunPromosyon> Promosyonlar { get; set; }

        public Control LoadingControl { get; set; }

		public string UrunKodu { get; set; }
	}
}
