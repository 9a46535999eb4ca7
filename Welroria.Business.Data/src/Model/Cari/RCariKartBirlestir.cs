/*
 * Reports the outcome through HataMesaj; Basarili stays true until a message is assigned.
 */
namespace Welroria.Business.Data.Model.Cari

{
    public class RCariKartBirlestir

    {

        public string HataMesaj { get; set; }

        public bool Basarili => HataMesaj == null;
    }
}
