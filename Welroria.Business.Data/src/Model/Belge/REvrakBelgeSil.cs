/*
 * Basarili derives from HataMesaj: any non-null text, even empty, means false.
 */
namespace Welroria.Business.Data.Model.Belge

{
    public class REvrakBelgeSil

    {

        public string HataMesaj { get; set; }

        public bool Basarili => HataMesaj == null;
    }
}
