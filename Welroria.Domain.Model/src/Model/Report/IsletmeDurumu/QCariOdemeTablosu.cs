/*
 * Request with an integer Cari_Id and a SifirOdemelerDahil flag, both plain auto-properties.
 */
namespace Welroria.Domain.Model.Model.Report.IsletmeDurumu
{
    public class QCariOdemeTablosu
    {
        public int Cari_Id
        {
            get;
            set;
        }

        public bool SifirOdemelerDahil
        {
            get;
            set;
        }
    }
}
