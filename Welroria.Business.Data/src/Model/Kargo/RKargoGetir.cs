/*
 * Returns QKargo items in Kargolar together with Hata_Mesaj. Basarili is computed and stays true
 * only while Hata_Mesaj is null.
 */
using Welroria.Domain.Model.Model.Kargo;
using System.Collections.Generic;

namespace Welroria.Business.Data.Model.Kargo
{
    public class RKargoGetir
    {
        public bool Basarili
        {
            get { return Hata_Mesaj == null; }
        }
        public string Hata_Mesaj { get; set; }
        public List<QKargo> Kargolar { get; set; }
    }
}
