using Welroria.Infrastructure.Data;

namespace Welroria.Domain.Model
{
    /// <summary>
    /// Request of CARI_FIYAT_TIPLERI.GrupFiyatListesiBazliUrunIskontoKaydet: the product, its group
    /// and its net purchase price. A null User means the logged-in user; a given Workspace is left
    /// for the caller to commit, a null one is created and committed by the call.
    /// </summary>
    public class QGrupFiyatListesiBazliUrunIskontoKaydetQuery
    {
        public int Urun_Id { get; set; }
        public int Grup_Id { get; set; }
        public double NetAlisFiyat { get; set; }
        public QUser User { get; set; }
        public IWorkspace Workspace { get; set; }
    }
}
