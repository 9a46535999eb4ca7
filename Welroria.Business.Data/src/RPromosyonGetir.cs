/*
 * Returns UrunPromosyonlar; Basarili is true exactly when HataMesaj is null, whatever the list
 * holds.
 */
namespace Welroria.Business.Data
{
    using System.Collections.Generic;

    public class RPromosyonGetir
    {
        public string HataMesaj { get; set; }

        public bool Basarili { get { return HataMesaj == null; } }

        public List<QUrunPromosyon> UrunPromosyonlar { get; set; }
    }
}
