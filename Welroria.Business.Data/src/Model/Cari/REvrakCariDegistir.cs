/*
 * Basarili is computed, not stored, so it always follows whether HataMesaj is null.
 */
namespace Welroria.Business.Data.Model.Cari

{
    public class REvrakCariDegistir

    {

        public string HataMesaj { get; set; }

        public bool Basarili => HataMesaj == null;
    }
}
