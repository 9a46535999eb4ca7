/*
 * Request and result models for product stock quantities. QUrunStokMiktar takes a list of product
 * ids, a warehouse, an optional date, a user and flags for total, official and end-of-day
 * handling. LUrunStokMiktar holds one per-product, per-warehouse and per-lot row of current, total
 * and invoiced stock.
 */
using System;
using System.Collections.Generic;

namespace Welroria.Business.Data.Dapper.Model
{
    public class QUrunStokDetay
    {
        public int Urun_Id                                              { get; set; }
    }

    public class QUrunStokMiktar
    {
        public List<int> Urun_Id                                        { set; get; }
        /// <summary>
        /// Defaults to 0 when the caller sets no warehouse.
        /// </summary>
        public int DepoId { get; set; } = 0;



        /// <summary>
        /// Null when no date is given.
        /// </summary>
        public DateTime? Tarih { set; get; }
        public bool ToplamStokHesaplanacak                              { set; get; } = false;

        public Welroria.Domain.Model.QUser User                            { set; get; }

        public bool ResmiStokHesaplanacak                               { set; get; } = false;
        public bool TarihSaatGunsonu                                     { set; get; } = false;
    }

    public class LUrunStokMiktar
    {
        public int Urun_Id                                              { set; get; }
        public int Depo_Id                                              { set; get; }
        /// <summary>
        /// Nullable, so a row can carry stock with no lot.
        /// </summary>
        public Int32? Lot_Id                                            { set; get; }
        public double Stok_Miktar                                       { set; get; }
        public double Toplam_Stok_Miktar                                { set; get; }
        public double Faturalastirilmis_Stok_Miktar                     { set; get; }

    }

    class RUrunStokMiktarlar
    {

    }
}
