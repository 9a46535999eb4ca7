/*
 * Defines a one-field model that carries a Cari_Id integer.
 */
namespace Welroria.Business.Data.Dapper.Model.FINANS
{
    public class QIsletmeOdemeTablo
    {
        public int Cari_Id { get; set; }
    }
}
