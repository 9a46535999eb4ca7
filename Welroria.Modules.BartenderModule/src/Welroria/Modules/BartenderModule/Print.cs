/*
 * Prints label rows through BarTender, choosing a design file per label from row values or the
 * barcode and filling the design's named substrings from each row's columns. BarcodePrinting
 * checks that BarTender starts, opens the base design, and for each row may switch to a
 * column-value or barcode design. It prints one label per row, or, when the base design holds a
 * numeric UrunAdet, one label per UrunAdet rows using numbered slots. BarTender is quit at the end
 * or on error, and the outcome goes back in a Result instead of an exception.
 */
using Welroria.Domain;
using Welroria.Domain.Model;
using Welroria.Localization.Properties;
using Welroria.Services.LoggingService;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data;
using System.IO;
using System.Linq;

namespace Welroria.Modules.BartenderModule
{
    [Export(typeof(IBarcodeModule))]
    public class Print : IBarcodeModule
    {
        #region Yazdır
        /// <summary>
        /// printTemplate supplies the base design path, the printer, the row table, the
        /// local-production prefixes and per-document copy counts; exceptions are logged and
        /// returned as ErrorMessage.
        /// </summary>
        public Result BarcodePrinting(QBarcodePrinting printTemplate)
        {
            Result result = new Result();
            // Declared outside the try so the catch can quit BarTender once it has been obtained.
            BarTender.Application application = null;

            try
            {
                // Exiting creates and caches a fresh instance, so OpenApplication below returns
                // that same one; false means BarTender could not be started.
                if (BarTenderApplication.Exiting)
                {
                    DataTable printingList = printTemplate.PrintingProductList;

                    application = BarTenderApplication.OpenApplication;
                    BarTender.Format format = application.Formats.Open(
                        printTemplate.DocumentDesign, false, "");

                    // Every Open in this method is followed by these three settings, so each newly
                    // opened design prints silently to the chosen printer.
                    format.EnablePrompting = false;
                    application.Visible = false;
                    format.Printer = printTemplate.PrinterName;

                    // Comma-separated prefixes; both branches below check each piece.
                    List<string> yerliBarcodeBaslangic = printTemplate.YerliUretimBarkodBaslangic.Split(',').ToList();

                    // True once a row opened a design other than the base; it makes the base
                    // design reopen when the next label starts.
                    Boolean formatChanged = false;

                    // Slots per label, read once from the base design; it stays 0 if reading or
                    // converting UrunAdet fails, which means one row per label.
                    int printedFormatCount = 0;
                    // Next slot to fill on the current label; 0 means a new label is starting.
                    int labelIndex = 0;
                    try
                    {
                        printedFormatCount = Convert.ToInt32(format.GetNamedSubStringValue("UrunAdet"));
                    }
                    catch { }

                    foreach (DataRow row in printingList.Rows)
                    {
                        string productBarcode = row[Resources.Sepet_Urun_Barkod].ToString();

                        // A previous row switched designs, so reopen the base design at the start
                        // of a label before choosing again.
                        if (formatChanged && labelIndex == 0)
                        {
                            format = application.Formats.Open(printTemplate.DocumentDesign, false, "");
                            formatChanged = false;

                            format.EnablePrompting = false;
                            application.Visible = false;
                            format.Printer = printTemplate.PrinterName;
                        }

                        bool selected = false;

                        // Columns are tried in table order and the first existing file wins,
                        // checking the length-specific name first. Example: base D:\l\shelf.btw,
                        // column Renk with value Red and a 13-digit barcode tries
                        // shelf-Renk-Red-13.btw, then shelf-Renk-Red.btw.
                        for (int i = 0; i < printingList.Columns.Count; i++)
                        {
                            string columnDesignURL = BarTenderApplication.ColumnDesignURL(printTemplate.DocumentDesign, printingList.Columns[i].ColumnName, row[i].ToString(), productBarcode.Length);
                            if (File.Exists(columnDesignURL))
                            {
                                format = application.Formats.Open(columnDesignURL, false, "");

                                format.EnablePrompting = false;
                                application.Visible = false;
                                format.Printer = printTemplate.PrinterName;

                                formatChanged = true;
                                selected = true;
                                break;
                            }

                            columnDesignURL = BarTenderApplication.ColumnDesignURL(printTemplate.DocumentDesign, printingList.Columns[i].ColumnName, row[i].ToString());
                            if (File.Exists(columnDesignURL))
                            {
                                format = application.Formats.Open(columnDesignURL, false, "");

                                format.EnablePrompting = false;
                                application.Visible = false;
                                format.Printer = printTemplate.PrinterName;

                                formatChanged = true;
                                selected = true;
                                break;
                            }
                        }

                        // The Length > 0 checks matter because splitting an empty string yields
                        // one empty prefix, which every barcode starts with. If neither branch
                        // applies, the current format stays in use.
                        if (!selected)
                        {
                            // Length design is used only when a prefix list is set, the barcode
                            // does not start with any listed prefix, and no local-production
                            // design exists for this length.
                            if (productBarcode.Length > 0 &&
                                File.Exists(
                                    BarTenderApplication.BarcodeDesignURL(printTemplate.DocumentDesign,
                                        productBarcode.Length)) &&
                                printTemplate.YerliUretimBarkodBaslangic.Length > 0 &&
                                !yerliBarcodeBaslangic.Any(a => productBarcode.StartsWith(a)) &&
                                !File.Exists(
                                    BarTenderApplication.BarcodeDesignYerliUretimURL(printTemplate.DocumentDesign,
                                        productBarcode.Length)))
                            {
                                format =
                                    application.Formats.Open(
                                                             BarTenderApplication.BarcodeDesignURL(printTemplate.DocumentDesign,
                                        productBarcode.Length), false, "");

                                format.EnablePrompting = false;
                                application.Visible = false;
                                format.Printer = printTemplate.PrinterName;
                                formatChanged = true;
                            }
                            else if (printTemplate.YerliUretimBarkodBaslangic.Length > 0 &&
                                     yerliBarcodeBaslangic.Where(a => productBarcode.StartsWith(a)).Count() > 0 &&
                                     (File.Exists(
                                         BarTenderApplication.BarcodeDesignYerliUretimURL(printTemplate.DocumentDesign,
                                             productBarcode.Length)) ||
                                      File.Exists(
                                          BarTenderApplication.BarcodeDesignYerliUretimURL(printTemplate.DocumentDesign,
                                              0))))
                            {
                                // Prefer the design named with the barcode length, else the
                                // length-free one. Example: a 13-digit barcode opens
                                // shelf13turkiye.btw if present, otherwise shelfturkiye.btw.
                                string dosyaYolu = BarTenderApplication.BarcodeDesignYerliUretimURL(printTemplate.DocumentDesign,
                                          productBarcode.Length);

                                    string dosyaYolu1 = BarTenderApplication.BarcodeDesignYerliUretimURL(printTemplate.DocumentDesign,
                                        0);

                                format =
                                    application.Formats.Open(
                                        File.Exists(dosyaYolu) ? dosyaYolu : dosyaYolu1, false, "");


                                format.EnablePrompting = false;
                                application.Visible = false;
                                format.Printer = printTemplate.PrinterName;

                                formatChanged = true;
                            }

                        }

                        // Each column sets the substring named by its column name without spaces,
                        // with the slot number appended from slot 1 on. Example: column "Urun Adi"
                        // in slot 2 sets UrunAdi2. A failing column is skipped without stopping
                        // the row.
                        foreach (DataColumn column in printingList.Columns)
                        {
                            try
                            {
                                string name = column.ColumnName.Replace(" ", "");
                                        if (labelIndex > 0)
                                            name += labelIndex;
                                    format.SetNamedSubStringValue(name, row[column].ToString());
                            }
                            catch
                            {
                            }
                        }

                        // The copy count is set only in one-row-per-label mode: the
                        // PrintingProductQuantity value whose key, as text, equals the row's
                        // document guid, or the default value if none does.
                        if(printedFormatCount == 0)
                        format.IdenticalCopiesOfLabel = printTemplate.PrintingProductQuantity.Where(x => x.Key.ToString() == row[Resources.Sepet_DocumentDetail_EvrakGuid].ToString()).Select(x => x.Value).FirstOrDefault();

                                // Example: with UrunAdet 2, rows fill slots 0 and 1 and the label
                                // prints after the second row, so UrunAdet products share a
                                // label.
                                if (labelIndex >= printedFormatCount - 1)
                                {
                                    // With UrunAdet 0 the test is labelIndex >= -1, which always
                                    // holds, so each row prints at once and labelIndex stays 0.
                                    format.PrintOut(false, false);
                                    labelIndex = 0;
                                }
                                else
                                    labelIndex++;
                    }
                    // Prints a partly filled last label; the slots it leaves empty are cleared
                    // first, so they do not repeat the products of the label before.
                    if (printedFormatCount > 0 &&
                        labelIndex > 0)
                    {
                        // Clears unfilled slots from labelIndex up to printedFormatCount - 1.
                        // Example: UrunAdet 3 with 4 rows ends with labelIndex 1, so slots 1 and 2
                        // are blanked.
                        for (; labelIndex < printedFormatCount; labelIndex++)
                            foreach (DataColumn column in printingList.Columns)
                            {
                                try
                                {
                                    format.SetNamedSubStringValue(column.ColumnName.Replace(" ", "") + labelIndex, "");
                                }
                                catch
                                {
                                }
                            }
                        format.PrintOut(false, false);
                    }

                    // The opened designs close without saving the filled values and without a
                    // prompt; the next call still works because Exiting replaces the cached
                    // instance first.
                    application.Quit(BarTender.BtSaveOptions.btDoNotSaveChanges);

                    result.Successful = true;
                }
                else
                {
                    result.Successful = false;
                    result.ErrorMessage = "BarTender yükleyiniz...";
                }

            }
            catch (Exception ex)
            {
                // Errors from Quit are ignored so the original exception's message and log entry
                // are kept.
                if (application != null)
                {
                    try
                    {
                        application.Quit(BarTender.BtSaveOptions.btDoNotSaveChanges);
                    }
                    catch
                    {
                    }
                }
                result.Successful = false;
                result.ErrorMessage = ex.Message;
                Logger.WriteLog(ex, "BarcodePrinting", null, true);
            }

            return result;
        } 
        #endregion
    }
}
