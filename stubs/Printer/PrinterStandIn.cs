// Stand-in for the receipt printers (the serial, Ethernet, port, raw, slip and Windows printers
// that the printer service sends a receipt to). No printer is attached under Mono: the text that
// would be printed is written to a file, Documents/Printer/<printer name>-<time>.txt in the
// program's LocalSettings.DocumentPath. Compiled into Welroria.Services.PrinterService (part 121).
using System;
using System.IO;
using System.Linq;
using Welroria.Infrastructure;

namespace Welroria.Services.PrinterService
{
    static class PrinterStandIn
    {
        /// <summary>
        /// "Prints" text on the printer named printerName and returns the file it went to.
        /// </summary>
        public static string Print(string printerName, string text)
        {
            var folder = Path.Combine(LocalSettings.DocumentPath, "Printer");
            Directory.CreateDirectory(folder);

            var name = new string((printerName ?? "").Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c).ToArray());
            var stamp = DateTime.Now.ToString("yyyyMMdd-HHmmss-fff");
            var path = Path.Combine(folder, name + "-" + stamp + ".txt");
            // Copies printed within the same millisecond each get their own file.
            for (int i = 2; File.Exists(path); i++)
                path = Path.Combine(folder, name + "-" + stamp + "-" + i + ".txt");

            File.WriteAllText(path, text);
            return path;
        }
    }
}
