/*
 * Holds two small types. QUrunFiyatOnayla carries only a Urun_Id, and RUrunFiyatOnayla reports the
 * outcome, which is successful exactly when HataMesaj is null.
 */
namespace Welroria.Business.Data.Model.Urunler
{
    public class QUrunFiyatOnayla
    {
        public int Urun_Id { get; set; }
    }

    public class RUrunFiyatOnayla
    {
        public bool Basarili
        {
            get { return HataMesaj == null; }
        }

        public string HataMesaj { get; set; }
    }
}
