/*
 * Holds a DepartmanKodu with its GrupIsim and an integer KDV.
 */
namespace Welroria.Business.Data
{
    public class QUrunDepartmanClass
    {
        public int KDV { get; set; }

        public string GrupIsim { get; set; }

        public int DepartmanKodu { get; set; }
    }
}
