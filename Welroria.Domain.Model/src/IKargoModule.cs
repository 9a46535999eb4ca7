using Welroria.Domain.Model.Model.Kargo;
using Welroria.Domain.Model.Model.Kargo.WS;

namespace Welroria.Domain.Model
{
    /// <summary>
    /// Shipping contract that creates shipments and queries their status with the carrier.
    /// </summary>
    public interface IKargoModule
    {
        /// <summary>
        /// Kargo Firmasına Gönderide bulunur. Ve gönderilen cevaba göre response döner
        /// </summary>
        RWSGonderiOlustur GonderiOlustur(QEvrakGonderiOlustur gonderiOlustur);

        /// <summary>
        /// Gönderi Durumunu Gönderir. Gönderinin En siteki Durumunu Kargo Sisteminden Çekip Gösterir.
        /// </summary>
        RWSGonderiDurumu GonderiDurumu(QGonderiDurumu gonderiDurumu);
    }
}
