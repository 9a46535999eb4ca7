/*
 * Carries ProductCode, Barcode, Quantity, DocumentId, Store_Id, Urun_Hareket_Id and User. Status,
 * Beden_Id, Sayim_Tarih and Stok are nullable, so they can be left unset.
 */
namespace Welroria.Business.Data
{
    using Welroria.Domain.Model;
    using System;

    public class QProductCountingQuery
    {
        public string ProductCode { get; set; }

        public double Quantity { get; set; }

        public int DocumentId { get; set; }

        public AmountStatus? Status { get; set; }

        public QUser User { get; set; }

        public int Store_Id { get; set; }

        public string Lot_Numarasi { get; set; }

        public int? Beden_Id { get; set; }

        public DateTime? Sayim_Tarih { get; set; }

        public double? Stok { get; set; }

        public int Urun_Hareket_Id { get; set; }

        public string Barcode { get; set; }
    }
}
