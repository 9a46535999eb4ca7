using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model.Ayar;
using Welroria.Persistance.Data;
using Welroria.Services.PrinterService.Formatters;
using Welroria.Services.PrinterService.ValueChangers;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data;
using System.IO;
using System.Linq;

namespace Welroria.Services.PrinterService
{
    /// <summary>
    /// The printer service: fills the printer's active template with a document's values, or a
    /// screen's table, and sends the text to the printer.
    /// </summary>
    [Export(typeof(IPrinterModule))]
    [Export(typeof(IPrinterServiceV2))]
    public class PrinterModule : IPrinterModule, IPrinterServiceV2
    {
        /// <summary>
        /// Prints one document on Printer with its active template. The header, the product lines
        /// (repeated once per product) and the footer are filled in turn through FunctionRegistry,
        /// then laid out in the printer's line width. Returns null when the printer has no
        /// template, so nothing is printed.
        /// </summary>
        public RPrinterServicePrint DoPrint(TBL_YAZICI Printer, QFixedParameter fixedParameter, List<QProductParameter> productParameter, List<QPaymentParameter> Payments)
        {
            // Callers load the template with the printer (Aktif_Sablon included); a printer that
            // comes without it is read by its template id.
            var sablon = Printer.Aktif_Sablon ?? Dao.Query<TBL_YAZICI_SABLON>(x => x.Id == Printer.Aktif_Sablon_Id).FirstOrDefault();
            if (sablon == null) return null;

            var registry = new FunctionRegistry(fixedParameter, productParameter, Payments);
            registry.RegisterFunctions();

            var text = registry.ReplaceValues(sablon.Baslik_Tasarim ?? "")
                + registry.ReplaceValues(sablon.Satir_Tasarim ?? "")
                + registry.ReplaceValues(sablon.Son_Tasarim ?? "");

            Output(Printer.IsHtmlPrinter, Printer.IsDemoPrinter || Printer.IsTextPrinter, Printer.Yazici_Baglanti_Noktasi, Printer.Aciklama, text, Printer.Toplam_Karakter_Sayisi);
            return new RPrinterServicePrint();
        }

        /// <summary>
        /// Prints a screen's table (TabloYazdir) with the printer's template: each "[column]" of
        /// the header and footer takes the value of the single-row table, and the line design is
        /// repeated for each row of the many-row table (or of the single-row one when it comes
        /// alone, as the per-row SMS and e-mail sends hand it).
        /// </summary>
        public void DoPrint(QPrinterInfo Printer, DataTable table1, DataTable table2)
        {
            var first = table1 != null && table1.Rows.Count > 0 ? table1.Rows[0] : null;
            var rows = (table2 ?? table1)?.Rows.Cast<DataRow>() ?? Enumerable.Empty<DataRow>();
            var text = Fill(Printer.Baslik_Tasarim, first) + string.Concat(rows.Select(r => Fill(Printer.Satir_Tasarim, r))) + Fill(Printer.Son_Tasarim, first);
            Output(Printer.IsHtmlPrinter, Printer.IsDemoPrinter || Printer.IsTextPrinter, Printer.Yazici_Baglanti_Noktasi, "TABLO", text, Printer.Toplam_Karakter_Sayisi);
        }

        static string Fill(string design, DataRow row)
        {
            design = design ?? "";
            // A column's tag is its name (a header text) or the property name its Namespace keeps.
            if (row != null)
                foreach (DataColumn column in row.Table.Columns)
                    foreach (string name in new[] { column.ColumnName, column.Namespace }.Where(n => n.Length > 0))
                        design = design.Replace("[" + name + "]", row[column].ToString());
            return design;
        }

        /// <summary>
        /// An HTML printer is a file (the customer display's index.html): the page is written to
        /// its connection point as it is. A demo or text printer prints to the file its connection
        /// point names (the e-mail, SMS and e-invoice callers read it back); the others are
        /// devices and go to the printer stand-in.
        /// </summary>
        static void Output(bool html, bool file, string connectionPoint, string name, string text, int width)
        {
            if (html)
                File.WriteAllText(connectionPoint, text);
            else if (file)
                File.WriteAllText(connectionPoint, new FormattedDocument(text, width).GetFormattedText());
            else
                PrinterStandIn.Print(name, new FormattedDocument(text, width).GetFormattedText());
        }

        /// <summary>
        /// The template tags and their descriptions, as the template screens list them.
        /// </summary>
        public IDictionary<string, string> GetFunctions()
        {
            var registry = new FunctionRegistry(new QFixedParameter(), new List<QProductParameter>(), new List<QPaymentParameter>());
            registry.RegisterFunctions();
            return registry.Descriptions;
        }
    }
}
