/*
 * Holds one product movement entry: movement, document and product keys, a quantity, Beden text,
 * and nullable Lot_Id and Beden_Id that stay null when not set.
 */
using System;

namespace Welroria.Domain.Model
{
    public class QProductDetailUretim
    {
        public int Urun_Hareket_Id { get; set; }

        public int Evrak_Id { get; set; }

        public double Miktar { get; set; }

        public string Beden { get; set; }

        public string Urun_Kodu { get; set; }

        public Nullable<int> Lot_Id { get; set; }

        public Nullable<int> Beden_Id { get; set; }
    }
}
