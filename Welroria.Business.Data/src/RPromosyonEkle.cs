/*
 * Returns the saved Promosyon_Id; Basarili is true exactly when HataMesaj is null.
 */
namespace Welroria.Business.Data
{
    public class RPromosyonEkle
    {
        public int Promosyon_Id { get; set; }

        public string HataMesaj { get; set; }

        public bool Basarili { get { return HataMesaj == null; } }
    }
}
