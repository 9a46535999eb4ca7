/*
 * Result whose Basarili is true exactly when HataMesaj is null.
 */
namespace Welroria.Business.Data
{
    public class RPromosyonSil
    {
        public string HataMesaj { get; set; }

        public bool Basarili { get { return HataMesaj == null; } }
    }
}
