using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model.Ayar;
using Welroria.Persistance.Data;
using Welroria.Services.PrinterService.Formatters;
using Welroria.Services.PrinterService.ValueChangers;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;

namespace Welroria.Services.PrinterService
{
    /// <summary>
    /// The printer service: fills the printer's active template with a document's values and
    /// sends the text to the printer.
    /// </summary>
    [Export(typeof(IPrinterModule))]
    public class PrinterModule : IPrinterModule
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

            // An HTML printer is a file (the customer display's index.html): the page is written
            // to its connection point as it is. A demo or text printer prints to the file its
            // connection point names (the e-mail and e-invoice callers read it back); the others
            // are devices and go to the printer stand-in.
            var formatted = new FormattedDocument(text, Printer.Toplam_Karakter_Sayisi).GetFormattedText();
            if (Printer.IsHtmlPrinter)
                File.WriteAllText(Printer.Yazici_Baglanti_Noktasi, text);
            else if (Printer.IsDemoPrinter || Printer.IsTextPrinter)
                File.WriteAllText(Printer.Yazici_Baglanti_Noktasi, formatted);
            else
                PrinterStandIn.Print(Printer.Aciklama, formatted);
            return new RPrinterServicePrint();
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
