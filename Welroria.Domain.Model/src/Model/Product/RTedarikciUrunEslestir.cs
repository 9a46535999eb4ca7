/*
 * Result type whose Basarili is true only when HataMesaj is null.
 */
namespace Welroria.Domain.Model.Model.Product
{
    public class RTedarikciUrunEslestir
    {
        public string HataMesaj { get; set; }
        public bool Basarili
        {
            get
            {
                return HataMesaj == null;
            }
        }
    }
}
