namespace Welroria.Domain.Model.Model.UrunSiparisAPI
{
    /// <summary>
    /// Product order API; ModulId identifies the module.
    /// </summary>
    public interface IUrunSiparisAPI
    {
        int ModulId { get; }

        /// <summary>
        /// urun siparis detay ekranini getirir.
        /// </summary>
        RUrunSiparisDetayEkran UrunSiparisDetayVeriGiris();

        /// <summary>
        /// urun siparis receteli urun odeme yöntemi açar ve girilen veriye göre sipariş gonderir.
        /// </summary>
        RUrunSiparisAPIOnay UrunSiparisOnay(QUrunSiparisAPIOnay urunSiparisAPIOnay);
    }
}
