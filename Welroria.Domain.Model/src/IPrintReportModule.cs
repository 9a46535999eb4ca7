/*
 * Print and ShowDesigner share one signature: QPrintReportQuery in, QPrintReportResponse out.
 */
namespace Welroria.Domain.Model
{
    public interface IPrintReportModule
    {
        QPrintReportResponse Print(QPrintReportQuery Query);

        QPrintReportResponse ShowDesigner(QPrintReportQuery Query);
    }
}
