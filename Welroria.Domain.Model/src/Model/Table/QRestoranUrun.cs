/*
 * Product record carrying a list of QRestoranVaryasyon entries plus price, code, unit, group,
 * stock and free-text fields.
 */
using System.Collections.Generic;

namespace Welroria.Domain.Model.Model.Table
{
    public class QRestoranUrun
    {
        /// <summary>
        /// A public field with an initializer, so unlike the other collections in this model it is
        /// never null on a new instance; being a field rather than a property,
        /// PropertyDescriptor-based binding does not see it.
        /// </summary>
        public List<QRestoranVaryasyon> Varyasyonlar = new List<QRestoranVaryasyon>();

        public string RafNo { get; set; }

        public string UrunAdi { get; set; }

        public int Id { get; set; }

        public double Fiyat { get; set; }

        public string Kod { get; set; }

        public string BirimAdi { get; set; }

        public string Grup { get; set; }

        public int Grup_Id { get; set; }

        public int Birim_Id { get; set; }

        public bool MiktarSor { get; set; }

        public string Raf_Omru { get; set; }

        public string KartTipi { get; set; }

        public int Maximum_Stok { get; set; }

        public int KDV { get; set; }

        public string AltGrup { get; set; }

        public string Alan1 { get; set; }

        public string Alan2 { get; set; }

        public string AlternatifUrunAciklama { get; set; }

    }
}
