/*
 * Prints a data set through a printer the user chooses at run time, and can instead send the
 * printed text as SMS or email, or pass the tables to a report module. TabloYazdir finds the
 * printer rows stored for a table and form and lets the user pick one by its description through
 * the options view. It then loads that printer's active template and copies the printer flags and
 * template designs into a QPrinterInfo. The SMS and email paths print into the file named by the
 * printer's target, read that file back as the message text, and send it. Errors come back in
 * HataMesaj on the returned RTabloYazdir, and exceptions are logged and turned into that message
 * instead of being thrown.
 */
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model.Ayar;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services.AddonService;
using Welroria.Services.LoggingService;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;

namespace Welroria.Business.DynamicPrintOperation
{
    /// <summary>
    /// MEF exports this class under IDynamicPrintOperationService, so callers get it through
    /// composition rather than by constructing it.
    /// </summary>
    [Export(typeof(IDynamicPrintOperationService))]
    public class DynamicPrintOperation : IDynamicPrintOperationService
    {
        /// <summary>
        /// Picks one route in this order: SMS, then Email, then a ".repx" report target, then plain
        /// DoPrint. A null HataMesaj on the result means no error was recorded.
        /// </summary>
        public RTabloYazdir TabloYazdir(QTabloYazdir tabloYazdir)
        {
            // HataMesaj starts null, and each failing branch overwrites it. When the printer found
            // by description is null, no branch sets it, and the call returns with no error.
            RTabloYazdir res = new RTabloYazdir(); res.HataMesaj = null;

            try
            {
                // An empty or null table name stops here before any query runs.
                if (tabloYazdir.TabloAdi != null && tabloYazdir.TabloAdi.Length > 0)
                {

                    // Printer rows must match both TabloAdi and FormAdi. FormAdi is compared as
                    // given, so a null FormAdi only matches rows whose form name is also null.
                    List<TBL_YAZICI> yaziciList = Dao.Query<TBL_YAZICI>(a => a.TabloAdi == tabloYazdir.TabloAdi && a.FormAdi == tabloYazdir.FormAdi).ToList();
                    if (yaziciList.Count > 0)
                    {
                        // The user sees only the Aciklama values, so the choice is mapped back to
                        // a row by that text alone.
                        List<string> yaziciDemodList = yaziciList.Select(a => a.Aciklama).ToList();
                        if (AddonService.OptionsView != null)
                        {
                            // A null return is treated as no choice made and leads to the "Seçim
                            // yapılmalıdır." error below.
                            string secilenYazici = AddonService.OptionsView.OpenDynamicOptions(yaziciDemodList);

                            if (secilenYazici != null)
                            {
                                // When several printers share the same Aciklama, FirstOrDefault
                                // takes the first in query order.
                                var Yazici = yaziciList.Where(a => a.Aciklama == secilenYazici).FirstOrDefault();

                                if (Yazici != null)
                                {
                                    if (AddonService.PrinterServiceV2 != null)
                                    {
                                        // The template comes from the chosen printer's
                                        // Aktif_Sablon_Id. A printer whose id matches no template
                                        // row ends in the "Yazıcı şablon tespit edilemedi." error.
                                        var Sablon = Dao.Query<TBL_YAZICI_SABLON>(a => a.Id == Yazici.Aktif_Sablon_Id).FirstOrDefault();
                                        if (Sablon != null)
                                        {
                                            // Each branch below prints with this same object. The
                                            // SMS and email branches only replace its target with
                                            // the part before '#'.
                                            QPrinterInfo printerInfo = new QPrinterInfo();
                                            printerInfo.CodePage = Yazici.CodePage;
                                            printerInfo.IsDemoPrinter = Yazici.IsDemoPrinter;
                                            printerInfo.IsHtmlPrinter = Yazici.IsHtmlPrinter;
                                            printerInfo.IsPortPrinter = Yazici.IsPortPrinter;
                                            printerInfo.IsRawPrinter = Yazici.IsRawPrinter;
                                            printerInfo.IsSlipPrinter = Yazici.IsSlipPrinter;
                                            printerInfo.IsTextPrinter = Yazici.IsTextPrinter;
                                            printerInfo.IsWindowsPrinter = Yazici.IsWindowsPrinter;
                                            printerInfo.Toplam_Karakter_Sayisi = Yazici.Toplam_Karakter_Sayisi;
                                            printerInfo.Yazici_Baglanti_Noktasi = Yazici.Yazici_Baglanti_Noktasi; ;
                                            printerInfo.Baslik_Tasarim = Sablon.Baslik_Tasarim;
                                            printerInfo.Satir_Tasarim = Sablon.Satir_Tasarim;
                                            printerInfo.Son_Tasarim = Sablon.Son_Tasarim;

                                            // SMS wins over Email when both flags are set, and
                                            // both win over the ".repx" and plain print routes.
                                            if (tabloYazdir.SMS)
                                            {
                                                // The target is read as "path#recipients". For
                                                // "out.txt#111,222", printing goes to "out.txt" and
                                                // telefon becomes "111,222". With no '#', the array
                                                // has one element and telefon stays empty.
                                                string[] yaziciBaglantiNoktasi = Yazici.Yazici_Baglanti_Noktasi.Split('#');
                                                printerInfo.Yazici_Baglanti_Noktasi = yaziciBaglantiNoktasi[0];
                                                if (AddonService.SMSModule != null)
                                                {
                                                    string telefon = "";
                                                    if (yaziciBaglantiNoktasi.Length > 1)
                                                        telefon = yaziciBaglantiNoktasi[1];


                                                    // Fixed numbers after '#' take priority. Otherwise
                                                    // the numbers come per row from TelefonKolonAdi, and
                                                    // with neither nothing is sent.
                                                    if (telefon != null && telefon.Length > 0)
                                                    {
                                                        // The whole data set is printed once, and that one
                                                        // text goes to every number.
                                                        AddonService.PrinterServiceV2.DoPrint(printerInfo, tabloYazdir.TekSatirliTablo, tabloYazdir.CokSatirliTablo);
                                                        // The message is whatever the target file holds
                                                        // after DoPrint returns. If the file does not exist,
                                                        // ReadAllText throws and the catch turns that into
                                                        // HataMesaj.
                                                        string mesaj = File.ReadAllText(printerInfo.Yazici_Baglanti_Noktasi);
                                                        if (mesaj != null && mesaj.Length > 0)
                                                        {
                                                            List<string> Telefonlar = telefon.Split(',').ToList();
                                                            List<string> Mesajlar = new List<string>();
                                                            // One copy of the same text per number keeps Metin
                                                            // and Telefon the same length, so the SMS module can
                                                            // pair them by index.
                                                            foreach (string item in Telefonlar) { Mesajlar.Add(mesaj); }
                                                            RSendSMSResponse sonuc = AddonService.SMSModule.SendSMS(new QSendSMSInfo() { Metin = Mesajlar, Telefon = Telefonlar });
                                                            // This path reports failure only through a non-empty
                                                            // ErrorMessage, while the per-row path checks
                                                            // Successful.
                                                            if (sonuc.ErrorMessage != null && sonuc.ErrorMessage.Length > 0)
                                                            {
                                                                res.HataMesaj = sonuc.ErrorMessage;
                                                            }
                                                        }
                                                    }
                                                    else if (tabloYazdir.TelefonKolonAdi != null && tabloYazdir.TelefonKolonAdi.Length > 0)
                                                    {
                                                        List<string> Mesajlar = new List<string>();
                                                        List<string> Telefonlar = new List<string>();
                                                        // Each row is printed on its own, so each number
                                                        // gets text built from its own row. Rows that
                                                        // produce empty text add nothing to either list,
                                                        // which keeps message and number aligned by index.
                                                        for (int i = 0; i < tabloYazdir.CokSatirliTablo.Rows.Count; ++i)
                                                        {
                                                            // Clone copies only the schema, so dataTable holds
                                                            // exactly this one row when it is printed. Values
                                                            // are copied as they are: an empty (null) number
                                                            // goes over as empty, not as text the column refuses.
                                                            System.Data.DataTable dataTable = tabloYazdir.CokSatirliTablo.Clone();
                                                            var newRow = dataTable.NewRow();
                                                            newRow.BeginEdit();
                                                            for (int j = 0; j < dataTable.Columns.Count; ++j)
                                                            {
                                                                newRow[j] = tabloYazdir.CokSatirliTablo.Rows[i][j];
                                                            }
                                                            newRow.EndEdit();
                                                            dataTable.Rows.Add(newRow);

                                                            // Passing null as the multi-row argument makes the
                                                            // single cloned row print as the single-row table.
                                                            // Each pass overwrites the same target file, which
                                                            // is read back right away.
                                                            AddonService.PrinterServiceV2.DoPrint(printerInfo, dataTable, null);
                                                            string mesaj = File.ReadAllText(printerInfo.Yazici_Baglanti_Noktasi);
                                                            if (mesaj != null && mesaj.Length > 0)
                                                            {
                                                                Mesajlar.Add(mesaj);
                                                                // The number is read from the copied row. A DBNull
                                                                // value becomes an empty string, and a column name
                                                                // that does not exist throws, which the catch
                                                                // reports.
                                                                Telefonlar.Add(newRow[tabloYazdir.TelefonKolonAdi].ToString());
                                                            }
                                                        }

                                                        // This send runs even when every row produced empty
                                                        // text, in which case both lists are empty.
                                                        RSendSMSResponse sonuc = AddonService.SMSModule.SendSMS(new QSendSMSInfo() { Metin = Mesajlar, Telefon = Telefonlar });
                                                        if (!sonuc.Successful)
                                                        {
                                                            res.HataMesaj = sonuc.ErrorMessage;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // Reached when SMSModule is null. This fixed text is
                                                    // the result's error.
                                                    res.HataMesaj = "TelefonKolonAdi gönderilmelidir.";
                                                }
                                            }
                                            else if (tabloYazdir.Email)
                                            {

                                                // The email path splits the target the same way as
                                                // SMS. The part after '#', held in telefon, is used
                                                // as the recipient address.
                                                string[] yaziciBaglantiNoktasi = Yazici.Yazici_Baglanti_Noktasi.Split('#');
                                                printerInfo.Yazici_Baglanti_Noktasi = yaziciBaglantiNoktasi[0];
                                                if (AddonService.EmailModule != null)
                                                {
                                                    string telefon = "";
                                                    if (yaziciBaglantiNoktasi.Length > 1)
                                                        telefon = yaziciBaglantiNoktasi[1];

                                                    if (telefon != null && telefon.Length > 0)
                                                    {
                                                        // One print of the whole data set, sent as a single
                                                        // email whose subject is the printer's Aciklama.
                                                        AddonService.PrinterServiceV2.DoPrint(printerInfo, tabloYazdir.TekSatirliTablo, tabloYazdir.CokSatirliTablo);
                                                        string mesaj = File.ReadAllText(printerInfo.Yazici_Baglanti_Noktasi);
                                                        if (mesaj != null && mesaj.Length > 0)
                                                        {
                                                            Welroria.Domain.Model.Model.Email.REmailGonder emailGonder = AddonService.EmailModule.EmailGonder(new Welroria.Domain.Model.Model.Email.QEmailGonder() { Email_Adresi = telefon, Konu = Yazici.Aciklama, Mesaj = mesaj });
                                                            if (emailGonder.HataMesaj != null)
                                                            {
                                                                res.HataMesaj = emailGonder.HataMesaj;
                                                            }
                                                        }
                                                    }

                                                    else if (tabloYazdir.EmailKolonAdi != null && tabloYazdir.EmailKolonAdi.Length > 0)
                                                    {
                                                        // Rows are handled as in the SMS path, but each row
                                                        // with non-empty text is emailed at once to the
                                                        // address in its EmailKolonAdi column.
                                                        for (int i = 0; i < tabloYazdir.CokSatirliTablo.Rows.Count; ++i)
                                                        {
                                                            System.Data.DataTable dataTable = tabloYazdir.CokSatirliTablo.Clone();
                                                            var newRow = dataTable.NewRow();
                                                            newRow.BeginEdit();
                                                            for (int j = 0; j < dataTable.Columns.Count; ++j)
                                                            {
                                                                newRow[j] = tabloYazdir.CokSatirliTablo.Rows[i][j];
                                                            }

                                                            newRow.EndEdit();
                                                            dataTable.Rows.Add(newRow);

                                                            AddonService.PrinterServiceV2.DoPrint(printerInfo, dataTable, null);
                                                            string mesaj = File.ReadAllText(printerInfo.Yazici_Baglanti_Noktasi);
                                                            if (mesaj != null && mesaj.Length > 0)
                                                            {
                                                                Welroria.Domain.Model.Model.Email.REmailGonder emailGonder = AddonService.EmailModule.EmailGonder(new Welroria.Domain.Model.Model.Email.QEmailGonder() { Email_Adresi = newRow[tabloYazdir.EmailKolonAdi].ToString(), Konu = Yazici.Aciklama, Mesaj = mesaj });
                                                                if (emailGonder.HataMesaj != null)
                                                                {
                                                                    // Errors from all rows are gathered, one per line,
                                                                    // instead of keeping only the last. This is needed
                                                                    // because the loop keeps going after a failed send.
                                                                    if (res.HataMesaj == null)
                                                                        res.HataMesaj = "";
                                                                    res.HataMesaj += emailGonder.HataMesaj + Environment.NewLine;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }

                                                else
                                                {
                                                    // Reached when EmailModule is null. This fixed text
                                                    // is the result's error.
                                                    res.HataMesaj = "TelefonKolonAdi gönderilmelidir.";
                                                }
                                            }

                                            else if (Yazici.Yazici_Baglanti_Noktasi.Contains("#") && Yazici.Yazici_Baglanti_Noktasi.EndsWith(".repx"))
                                            {
                                                string printerName = Yazici.Yazici_Baglanti_Noktasi.Split('#')[0];
                                                string url = Yazici.Yazici_Baglanti_Noktasi.Split('#')[1];
                                                // Null tables are replaced by empty ones so the
                                                // report always gets two tables. Tables that are not
                                                // null are the caller's own objects, so the renaming
                                                // below changes the caller's tables too.
                                                System.Data.DataTable BirleskenTablo = tabloYazdir.TekSatirliTablo ?? new System.Data.DataTable();
                                                System.Data.DataTable Result = tabloYazdir.CokSatirliTablo ?? new System.Data.DataTable();
                                                // The report design looks up its data by these table
                                                // names, so renaming them would change which data
                                                // the design can bind.
                                                Result.TableName = "CokluSatirTablo";
                                                BirleskenTablo.TableName = Welroria.Localization.Properties.Resources.Print_Table_SabitDegerler;
                                                if (AddonService.PrintReportModule != null)
                                                {
                                                    // One copy is printed. The fixed-value table is
                                                    // passed first and the multi-row table second.
                                                    QPrintReportResponse PrintReportResponse = AddonService.PrintReportModule.Print(new QPrintReportQuery() { CopyNumber = 1, DesignURL = url, FormName = "BPrint", PrinterName = printerName, Tables = new System.Collections.Generic.List<System.Data.DataTable> { BirleskenTablo, Result } });
                                                    if (!PrintReportResponse.Successful)
                                                    {
                                                        res.HataMesaj = PrintReportResponse.ErrorMessage;
                                                    }
                                                }
                                                else
                                                {
                                                    res.HataMesaj = "Fatura modülü yüklü değil.";
                                                }
                                            }

                                            else
                                            {
                                                // Default route: both tables go to DoPrint with the
                                                // printer's full target, which is not split on '#'
                                                // here.
                                                AddonService.PrinterServiceV2.DoPrint(printerInfo, tabloYazdir.TekSatirliTablo, tabloYazdir.CokSatirliTablo);
                                            }
                                        }
                                        else
                                        {
                                            res.HataMesaj = "Yazıcı şablon tespit edilemedi.";
                                        }
                                    }
                                    else
                                    {
                                        // The missing-printer-service and missing-options-view
                                        // cases return right away. This has the same effect as
                                        // falling through to the final return.
                                        res.HataMesaj = Resources.ErrorMessage_ModuleNotInstalled;
                                        return res;
                                    }
                                }
                            }
                            else
                            {
                                res.HataMesaj = "Seçim yapılmalıdır.";
                            }
                        }
                        else
                        {
                            res.HataMesaj = Resources.ErrorMessage_ModuleNotInstalled;
                            return res;
                        }

                    }
                    else
                    {
                        // When the caller sets YaziciTespitEdilemediHataYoksay, a table or form
                        // with no configured printer is treated as success.
                        res.HataMesaj = tabloYazdir.YaziciTespitEdilemediHataYoksay ? null : "Yazıcı tespit edilemedi.";
                    }
                }
                else
                {
                    res.HataMesaj = "Tablo adını kontrol ediniz.";
                }
            }
            catch (Exception ex)
            {
                // Any failure along the way ends here: a query, a file read, an index past the
                // split parts, or a missing column. The result then carries ex.Message and nothing
                // is rethrown.
                Logger.WriteLog(ex, "TabloYazdir", "", true);
                res.HataMesaj = ex.Message;
            }

            return res;
        }
    }
}
