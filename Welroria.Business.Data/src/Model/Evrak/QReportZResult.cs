/*
 * Reports an outcome as a Successful flag and ErrMessage text, each set separately.
 */
namespace Welroria.Business.Data.Model.Evrak
{
    public class QReportZResult
    {
        public bool Successful { get; set; }
        public string ErrMessage { get; set; }
    }
}
