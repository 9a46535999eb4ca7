/*
 * Holds three integer ids; nothing here checks that they are set or differ.
 */
namespace Welroria.Business.Data.Model.Cari

{
    public class QEvrakCariDegistir

    {

        public int Evrak_Id { get; set; }

        public int Cari_Id { get; set; }

        public int DegistirilecekCari_Id { get; set; }
    }
}
