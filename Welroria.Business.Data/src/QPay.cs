/*
 * Plain data holder with no logic, carrying an amount and rate, source and target safe names, an
 * invoice, related record ids and the acting user.
 */
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.Invoice;

namespace Welroria.Business.Data
{
    public class QPay
    {
        public double Total { get; set; }
        public string SourceSafe { get; set; }
        public string TargetSafe { get; set; }

        public QInvoice Invoice { get; set; }
        public double Rate { get; set; }
        public int CekSenet_Id { get; set; }
        public int Cari_Id { get; set; }

        public int? Update_User_Id { get; set; }

        public QUser User { get; set; }

        public int? Vardiya_Id { get; set; }
    }
}
