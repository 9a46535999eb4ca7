/*
 * Basarili is computed: it is true exactly when HataMesaj is null.
 */
namespace Welroria.Business.Data.Model
{
    public class REvrakBelgeTara
    {
        public bool Basarili
        {
            get { return HataMesaj == null; }
        }
        public string HataMesaj { get; set; }
    }
}
