// Written for this build from its callers: 081 ExportModule designs, loads and prints this report
// (DataSource, DataMember, LoadLayoutFromXml, SaveLayoutToXml, ShowDesignerDialog, PrintDialog),
// and the tree declares it nowhere. A blank report: its bands come from the saved .repx layout.
using DevExpress.XtraReports.UI;

namespace Welroria.Modules.ReportExportModule
{
    public class ReportView : XtraReport
    {
    }
}
