/*
 * Pairs an integer Id with a Sube_Adi string; listed in QZSubeResponse.Subeler.
 */
namespace Welroria.Domain.Model.Model.Report.ZReport
{
    public class QZSube
    {
        public int Id
        {
            get;
            set;
        }

        public string Sube_Adi
        {
            get;
            set;
        }
    }
}
