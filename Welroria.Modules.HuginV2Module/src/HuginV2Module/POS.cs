/*
 * Drives a fiscal cash register through the printer library. It opens a receipt header, builds and
 * sends a JSON document of item lines, adjustments, payments and footer notes, then pays, closes
 * or voids the receipt; it also runs cashier sign-in and X, Z, journal and periodic reports.
 * Device state lives in the shared static TaxConnection (Conn, Printer, SelectedTicket), so
 * ApplyPOS must set SelectedTicket before OpenReceipt reads it. Failures usually end in
 * CancelReceipt, which may call itself again or fall back to CloseReceipt, with the
 * ApplyPOSDetected and Logined flags steering those fallbacks. Closing and reports raise the reply
 * timeout and set it back to 15 s afterwards.
 */
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.TaxRegister;
using Welroria.Modules.HuginV3Module;
using Welroria.Services.ControlService;
using Welroria.Services.LoggingService;
using Hugin.POS.CompactPrinter.FP300.OPOS;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Threading;

namespace Welroria.Modules.HuginV2Module
{
    /// <summary>
    /// Exported for composition under ITax, so a composition container can supply this class
    /// wherever a tax register is imported. The per-instance fields below are this class's only
    /// state; the connection, printer and current ticket are shared through TaxConnection.
    /// </summary>
    [Export(typeof(ITax))]
    public class POS : ITax
    {
        /// <summary>
        /// The version is read from the module DLL in the current working directory and appended to
        /// every receipt footer.
        /// </summary>
        public static string Version = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Environment.CurrentDirectory + "\\" + "Welroria.Modules.HuginV3Module.dll").FileVersion;

        /// <summary>
        /// True only while ApplyPOS runs, and reset in its finally block. CloseReceipt voids the
        /// receipt after a failed close only when this is set. CancelReceipt clears it around its
        /// own CloseReceipt call, so that a failing close there does not call CancelReceipt back.
        /// </summary>
        bool ApplyPOSDetected = false;
        /// <summary>
        /// Set by a successful Login and never cleared anywhere in this class. While it is false,
        /// ApplyPOS and AddLine close any existing connection before their connection check, so a
        /// print attempt before any successful Login on this instance is turned away.
        /// </summary>
        bool Logined = false;
        /// <summary>
        /// Prints a whole ticket as one fiscal receipt and returns the combined outcome. The ticket
        /// is changed in place: line discounts may be cleared and a rounding cash entry may be
        /// inserted into its PaymentList, so callers see those changes after the call.
        /// </summary>
        public ProcessResponse ApplyPOS(Ticket ticket)
        {
            ProcessResponse processResponse = new ProcessResponse();
            // The flag is set to success just below, and only later failures clear it. An advance
            // ticket skips the print call, so it keeps this success and goes on to
            // TransactionPayment and CloseReceipt.
            processResponse.Successful = false;
            try
            {
                ApplyPOSDetected = true;
                processResponse.Successful = true;
                // OpenReceipt takes no ticket argument and reads this shared ticket, so it must be
                // assigned before the header is opened. It stays assigned after this method
                // returns.
                TaxConnection.SelectedTicket = ticket;

                // A connection left open without a successful Login is closed here, so the Conn
                // check below fails with the connection-closed message instead of printing.
                if (Logined == false && TaxConnection.Conn != null)
                {
                    CloseConnection();
                }

                // Only a null Conn is rejected here; OpenReceipt also checks IsOpen and fails
                // without printing when the port is closed.
                if (TaxConnection.Conn != null)
                {
                    // Allows up to 60 s for device replies while the receipt is built.
                    TaxConnection.Conn.FPUTimeout = 60000;

                    // The header has to be opened first, because the JSON document and the
                    // payments go into the receipt this call opens. When it fails, nothing else is
                    // sent and its message is returned.
                    ProcessResponse receipt = OpenReceipt();
                    if (receipt.Successful)
                    {
                        // Every list is created empty, so parts the ticket does not fill are
                        // serialized as empty arrays rather than null.
                        JSONDocument document = new JSONDocument();
                        document.FiscalItems = new List<JSONItem>();
                        document.FooterNotes = new List<string>();
                        document.Payments = new List<PaymentInfo>();
                        document.EndOfReceiptInfo = new EndOfReceipt();
                        document.Adjustments = new List<Adjustment>();
                        // When any line discount has more than two decimals, per-line discounts
                        // are dropped and their sum goes out as one document-level discount,
                        // rounded away from zero. For example, 1.005 + 2.00 gives 3.005, sent as
                        // 3.01. This clears Discount and DiscountRate on the caller's ticket
                        // items.
                        if (ticket.TicketItems.Where(a => Math.Round(a.Discount, 2) != a.Discount).Count() > 0)
                        {
                            document.Adjustments = new List<Adjustment>
                                        {
                                            new Adjustment
                                            {
                                                // The Discount values are summed as doubles and
                                                // converted to decimal before rounding, so only the
                                                // total is rounded, not each line.
                                                Amount = Math.Round((decimal)ticket.TicketItems.Sum(a=>a.Discount),2,MidpointRounding.AwayFromZero),
                                                Type = Hugin.POS.CompactPrinter.FP300.OPOS.AdjustmentType.DISCOUNT
                                            }
                                        };
                            foreach (var item in ticket.TicketItems)
                            {
                                item.Discount = 0;
                                item.DiscountRate = 0;
                            }
                        }

                        // Each item with positive quantity becomes one fiscal item, in ticket
                        // order.
                        foreach (var item in ticket.TicketItems)
                        {
                            // Lines with zero or negative quantity never reach the fiscal
                            // document.
                            if (item.ProductQuantity > 0)
                            {
                                // Both DeptId and Id take the department number, and Status is
                                // fixed at 1. A line discount is attached only when DiscountRate
                                // is above zero, so a line with an amount in Discount but a zero
                                // rate prints without it. After the document-level merge above, no
                                // line carries one.
                                JSONItem jSONItem = new JSONItem
                                {
                                    DeptId = item.DepartmanId,
                                    Id = item.DepartmanId,
                                    Name = item.ProductName,
                                    Price = (decimal)item.Price,
                                    Quantity = (decimal)item.ProductQuantity,
                                    Status = 1,
                                    Adj = item.DiscountRate > 0 ? new Adjustment { Amount = (decimal)item.Discount, Type = Hugin.POS.CompactPrinter.FP300.OPOS.AdjustmentType.DISCOUNT } : null
                                };
                                // Fark is a per-line rounding difference. On its own, a negative
                                // Fark becomes a FEE of its absolute value and a positive one
                                // becomes a DISCOUNT. When a discount already exists, Fark is
                                // subtracted from it: a 2.00 discount with Fark 0.03 becomes 1.97,
                                // and with Fark -0.03 it becomes 2.03.
                                if (item.Fark != 0)
                                {
                                    if (jSONItem.Adj == null)
                                    {
                                        jSONItem.Adj = new Adjustment
                                        {
                                            NoteLine1 = "KÜSÜRAT FARKI",
                                            Amount = (decimal)(item.Fark < 0 ? item.Fark * (-1) : item.Fark),
                                            Type = item.Fark < 0 ? AdjustmentType.FEE : AdjustmentType.DISCOUNT
                                        };
                                    }
                                    else
                                    {
                                        jSONItem.Adj.Amount -= (decimal)item.Fark;
                                    }
                                }
                                // The price is rounded only after the adjustment is built, so the
                                // adjustment above sees the unrounded item data.
                                jSONItem.Price = (decimal)Math.Round(item.Price, 2, MidpointRounding.AwayFromZero);
                                // The item is added with its rounded price and any adjustment
                                // built above.
                                document.FiscalItems.Add(jSONItem);
                            }
                        }
                        // Counts only the payments embedded in the document. The extra rounding
                        // cash payment below takes an index one past this count.
                        int iPaymentCount = 0;
                        // Starts true; any of the three checks below can turn it off. Once it is
                        // off, the receipt is left open after printing and is finished by
                        // TransactionPayment and CloseReceipt, or voided.
                        bool bAddPayment = true;
                        // An approved terminal card payment means payments are not embedded in the
                        // JSON. The receipt is left open and paid through TransactionPayment after
                        // printing.
                        if (ticket.PaymentList.Where(r => r.PaymentType == (int)Hugin.POS.CompactPrinter.FP300.OPOS.PaymentType.CREDIT && r.PayResultCheck == true).Count() > 0)
                        {
                            bAddPayment = false;
                            document.EndOfReceiptInfo.CloseReceiptFlag = false;
                        }
                        // For an advance receipt there are no items, so payments are not embedded
                        // and go through the advance header and TransactionPayment instead.
                        if (TaxConnection.SelectedTicket.TicketItems.Count == 0)//Avans açıyorsak ödemeleri gönderme.
                        {
                            bAddPayment = false;
                            document.EndOfReceiptInfo.CloseReceiptFlag = false;
                        }
                        // A cancelled ticket prints its items and is then voided, so it must not
                        // be closed with payments.
                        if (ticket.Cancel)
                        {
                            bAddPayment = false;
                            document.EndOfReceiptInfo.CloseReceiptFlag = false;
                        }
                        if (bAddPayment == true)
                        {
                            // Embedded payments keep the order of the ticket's PaymentList.
                            foreach (var item in ticket.PaymentList)
                            {
                                // Negative cash entries are skipped here and in
                                // TransactionPayment.
                                if (item.PaymentType == (int)Hugin.POS.CompactPrinter.FP300.OPOS.PaymentType.CASH && item.Total < 0) { continue; }
                                document.Payments.Add(new PaymentInfo
                                {
                                    Index = item.PaymentType == (int)Hugin.POS.CompactPrinter.FP300.OPOS.PaymentType.CREDIT ? (item.KrediSira == null ? 1 : item.KrediSira.Value) : 0,
                                    PaidTotal = (decimal)item.Total,
                                    Type = (Hugin.POS.CompactPrinter.FP300.OPOS.PaymentType)item.PaymentType
                                });
                                iPaymentCount++;
                            }
                        }
                        // The rounding check runs only for tickets with items. An advance ticket
                        // keeps its payments unchanged and is paid through TransactionPayment.
                        if (ticket.TicketItems.Count > 0)
                        {

                            // When payments are not embedded, the paid total comes from the whole
                            // ticket payment list, including entries that would be skipped.
                            decimal totalAmountMin = document.Payments.Sum(x => x.PaidTotal);
                            if (bAddPayment == false)
                            {
                                // For example, with a 5.00 card entry and a -1.00 cash entry, the
                                // paid total here is 4.00, although TransactionPayment later skips
                                // the negative cash entry and sends only the 5.00.
                                totalAmountMin = (decimal)ticket.PaymentList.Sum(a => a.Total);
                            }

                            // This is the net line totals plus FEE amounts, each line rounded to 2
                            // places, compared against the paid total.
                            decimal totalPriceMax = document.FiscalItems.Sum(x =>
                                Math.Round(((x.Price * x.Quantity) - (x.Adj != null ? x.Adj.Amount : decimal.Zero)),2, MidpointRounding.AwayFromZero)
                                )
                                +
                                document.FiscalItems.Where(a => a.Adj != null && a.Adj.Type == AdjustmentType.FEE).Sum(a => a.Adj.Amount);

                            // Document-level adjustments, each rounded to 2 places, are subtracted
                            // from the line total. In the sum above, a FEE is first subtracted as
                            // that line's adjustment and then added back. A 10.00 line with a 0.03
                            // FEE therefore counts as 9.97 + 0.03 = 10.00.
                            decimal documentAdjustment = document.Adjustments != null && document.Adjustments.Count > 0 ?
                                document.Adjustments.Sum(a => Math.Round(a.Amount,2, MidpointRounding.AwayFromZero)) : 0;

                            // Example: one item at 10.00 with a 1.00 discount gives 9.00. With
                            // 8.80 paid, the difference is 0.20.
                            decimal difference = Math.Round((totalPriceMax - documentAdjustment),2,MidpointRounding.AwayFromZero) - totalAmountMin;

                            if (difference > 0)
                            {
                                // A gap under 0.5 is covered by an extra cash payment placed
                                // first. A gap of 0.5 or more becomes a document discount labelled
                                // as a rounding difference. Zero or negative gaps leave the
                                // document unchanged.
                                if (difference < 0.5m)
                                {
                                    // The cash entry goes into whichever list reaches the device
                                    // on this path, so the gap is paid whether or not payments are
                                    // embedded.
                                    if (bAddPayment == false)
                                    {
                                        // This inserts into the caller's PaymentList, so
                                        // TransactionPayment below also sends this cash entry.
                                        ticket.PaymentList.Insert(0, new TaxPayment
                                        {
                                            Name = "",
                                            PaymentType = (int)Hugin.POS.CompactPrinter.FP300.OPOS.PaymentType.CASH,
                                            Total = (double)difference
                                        });
                                    }
                                    else
                                    {
                                        // This index is one past the number of payments added
                                        // above.
                                        document.Payments.Insert(0, new PaymentInfo
                                        {
                                            Index = iPaymentCount + 1,
                                            PaidTotal = difference,
                                            Type = Hugin.POS.CompactPrinter.FP300.OPOS.PaymentType.CASH
                                        });
                                    }
                                }
                                else
                                {
                                    // The whole gap becomes a discount. With 10.00 due and 9.00
                                    // paid, a 1.00 discount is added and the document total meets
                                    // the payment. It is appended to the same list that may
                                    // already hold the merged line discount.
                                    document.Adjustments.Add(new Adjustment
                                    {
                                        NoteLine1 = "KÜSÜRAT FARKI",
                                        Amount = difference,
                                        Type = AdjustmentType.DISCOUNT
                                    });
                                }
                            }
                        }
                        // This replaces the list created earlier. Notes are added in a fixed
                        // order: customer name, cancel marker, serial block, then the version tag.
                        document.FooterNotes = new List<string>();
                        // A null or empty customer name adds no note.
                        if (ticket.CustomerName != null && ticket.CustomerName.Length > 0)
                        {
                            document.FooterNotes.Add(ticket.CustomerName);
                        }
                        if (ticket.Cancel)
                            document.FooterNotes.Add("---İPTAL ALIŞVERİŞ---");

                        if (ticket.SerialNumber != null)
                        {
                            // The serial block is written only when at least one entry is
                            // non-empty. Once it is, empty strings are still added and only nulls
                            // are skipped. For example, entries "A", "" and null add "A" and one
                            // empty line between the two markers.
                            if (ticket.SerialNumber.Where(x => x != null && x.Length > 0).ToList().Count > 0)
                            {
                                document.FooterNotes.Add("---SERIAL---");
                                foreach (var item in ticket.SerialNumber)
                                {
                                    if (item != null)
                                        document.FooterNotes.Add(item);
                                }
                                document.FooterNotes.Add("------------");
                            }
                        }
                        // Version is the static field read when the class is first used. If
                        // FileVersion is null, the concatenation adds only the prefix.
                        document.FooterNotes.Add("DordaRen-" + Version);
                        // Every footer note, including the version tag, is cut to 18 characters.
                        // The receipt header's customer name is cut separately in OpenReceipt.
                        for (int i = 0; i < document.FooterNotes.Count; i++)
                        {
                            // For example, a 25-character customer name keeps only its first 18
                            // characters on the footer.
                            int iFooterWidth = 18;//Yazarkasa modeline göre farklı değerlere ayarlanabilir
                            if (document.FooterNotes[i].Length > iFooterWidth)
                            {
                                document.FooterNotes[i] = document.FooterNotes[i].Substring(0, iFooterWidth);
                            }
                        }
                        // Serialized with default Newtonsoft settings, so JSON property names
                        // follow the JSONDocument members and null members are written as null.
                        string strJSON = JsonConvert.SerializeObject(document);
                        // The last JSON sent is kept on TaxConnection.
                        TaxConnection.sonjson = strJSON;
                        try
                        {
                            // An advance receipt has no items, so only its header (printed in
                            // OpenReceipt) and payments are sent.
                            if (ticket.TicketItems.Count > 0)
                            {
                                // The raw device result is wrapped in CPResponse to read ErrorCode
                                // and StatusCode. This call sends items, adjustments, embedded
                                // payments and footer notes at once.
                                CPResponse response = new CPResponse(TaxConnection.Printer.PrintJSONDocumentDeptOnly(strJSON));

                                if (response.ErrorCode == 0)
                                {

                                    processResponse.Successful = true;

                                }
                                else if (response.ErrorCode == Error.ERR_NO_PAPER)
                                {
                                    // PaperError's response replaces this one completely,
                                    // including its success flag and message.
                                    processResponse = TaxConnection.PaperError();

                                }
                                else
                                {
                                    // Only a null text from Error.Log falls back to a message
                                    // built from the error and status codes. Either way the
                                    // failure is logged under PrintJ and the result becomes
                                    // failure.
                                    string strLogText = Error.Log();
                                    if (strLogText == null)
                                    {
                                        processResponse.ErrorMesssage = "Error : " + response.ErrorCode + " Status Code : " + response.StatusCode;
                                        Logger.WriteLog(null, "PrintJ", processResponse.ErrorMesssage);
                                        processResponse.Successful = false;

                                    }
                                    else
                                    {
                                        processResponse.ErrorMesssage = strLogText;
                                        Logger.WriteLog(null, "PrintJ", processResponse.ErrorMesssage);
                                        processResponse.Successful = false;
                                    }

                                }
                            }
                            // Receipts without embedded payments are finished here: cancelled
                            // tickets are voided, and the others, once their items are printed,
                            // are paid and then closed. A failed payment voids the receipt.
                            if (bAddPayment == false)
                            {
                                if (ticket.Cancel)
                                {
                                    CancelReceipt();
                                }
                                else if (processResponse.Successful)
                                {
                                    // The full ticket list is passed, including any rounding cash
                                    // entry inserted above. Negative cash entries are skipped
                                    // inside, as they were when payments were embedded.
                                    var odemeResponse = TransactionPayment(ticket.PaymentList);
                                    if (odemeResponse.Successful)
                                    {
                                        // The close result becomes the method result.
                                        // ApplyPOSDetected is still set here, so a failed close
                                        // also voids the receipt inside CloseReceipt.
                                        processResponse = CloseReceipt();
                                    }
                                    else
                                    {
                                        processResponse.ErrorMesssage = odemeResponse.ErrorMesssage;
                                        processResponse.Successful = false;
                                        CancelReceipt();
                                    }
                                }
                            }
                            // The drawer call's code is read but not acted on, so a drawer error
                            // here leaves the result unchanged. On paths through CloseReceipt, the
                            // drawer is also opened there when AutoDrawer is on.
                            if (processResponse.Successful)
                            {
                                if (Settings.Default.AutoDrawer)
                                {
                                    int result = OpenDrawer().ErrorCode;
                                }
                            }
                        }
                        catch (Exception err)
                        {
                            // Any exception while printing voids the open receipt so the device is
                            // not left mid-document.
                            CancelReceipt();
                            // The exception message becomes the returned error text.
                            processResponse.Successful = false;
                            processResponse.ErrorMesssage = err.Message;
                        }
                    }
                    else
                    {
                        // The header's failure message is passed on, and no void is attempted
                        // here.
                        processResponse.Successful = false;
                        processResponse.ErrorMesssage = receipt.ErrorMesssage;
                    }
                }
                else
                {
                    processResponse.Successful = false;
                    // Without a connection object, the resource message for a closed register is
                    // returned.
                    processResponse.ErrorMesssage = Localization.Properties.Resources.ErrorMessage_YazarkasaBaglantisiKapali;
                }
            }
            catch (Exception err)
            {
                // Exceptions outside the print step land here, for example from a null TicketItems
                // or PaymentList. The receipt, if one is open, is voided. CancelReceipt catches
                // its own exceptions, so this catch does not throw again.
                processResponse.ErrorMesssage = "Yazarkasa'ya fiş yazılırken hata oluştu";
                Logger.WriteLog(err, "WS ApplyPOS", processResponse.ErrorMesssage);
                processResponse.Successful = false;
                CancelReceipt();
            }
            finally
            {
                // CloseReceipt reads this flag to decide whether to void on failure, so it must be
                // reset even when an exception occurs.
                ApplyPOSDetected = false;
            }
            return processResponse;
        }
        /// <summary>
        /// Returns the wrapped device reply without checking it; each caller decides what a nonzero
        /// ErrorCode means.
        /// </summary>
        CPResponse OpenDrawer()
        {
            return new CPResponse(TaxConnection.Printer.OpenDrawer());

        }
        /// <summary>
        /// Used before payment voids and after error 7. Its result and any exception are discarded,
        /// so it never stops the caller.
        /// </summary>
        void ClearError()
        {
            try
            {
                CPResponse response = new CPResponse(TaxConnection.Printer.ClearError());
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Opens one of three headers: an advance document when there are no items, an
        /// invoice-style header when an invoice number exists, or a plain receipt.
        /// </summary>
        public ProcessResponse OpenReceipt()
        {
            // Its result is either used directly by ApplyPOS or used by AddLine to retry a line.
            // Failures are logged, and some also set ErrorMesssage.
            ProcessResponse processResponse = new ProcessResponse();
            try
            {

                // Without an open connection this returns failure with no ErrorMesssage; only the
                // log receives the text.
                if (TaxConnection.Conn == null || !TaxConnection.Conn.IsOpen)
                {
                    Logger.WriteLog(null, "OpenReceipt", "Yazarkasa ile bağlantı kurunuz", true);
                    processResponse.Successful = false;
                    return processResponse;
                }

                CPResponse response;
                // A null customer name becomes empty, so the length check and the advance header
                // call can use it.
                var cName = TaxConnection.SelectedTicket.CustomerName ?? "";

                // Names of 22 characters or more are cut to their first 22. A 21-character name
                // passes unchanged.
                if (cName.Length > 21)
                {
                    cName = cName.Substring(0, 22);
                }

                if (TaxConnection.SelectedTicket.TicketItems.Count == 0)
                {
                    // A TaxNo shorter than 10 characters is replaced by the fixed number shown.
                    // The advance amount is the sum of all ticket payments.
                    response = new CPResponse(TaxConnection.Printer.PrintAdvanceDocumentHeader(TaxConnection.SelectedTicket.TaxNo.Length < 10 ? "11111111111" : TaxConnection.SelectedTicket.TaxNo, cName, (decimal)TaxConnection.SelectedTicket.PaymentList.Sum(a => a.Total)));
                }
                else
                {
                    if (TaxConnection.SelectedTicket.InvoiceNumber != null && TaxConnection.SelectedTicket.InvoiceNumber.Length > 0)
                    {
                        // The invoice type maps FATURA to 1, PERAKENDE to 2 and any other value to
                        // 3. The document date is the local time of the call, and TaxNo gets the
                        // same short-number replacement as the advance header.
                        response = new CPResponse(TaxConnection.Printer.PrintDocumentHeader(TaxConnection.SelectedTicket.InvoiceType == Welroria.Domain.Model.Model.TaxRegister.InvoiceType.FATURA ? 1 : TaxConnection.SelectedTicket.InvoiceType == Welroria.Domain.Model.Model.TaxRegister.InvoiceType.PERAKENDE ? 2 : 3, TaxConnection.SelectedTicket.TaxNo.Length < 10 ? "11111111111" : TaxConnection.SelectedTicket.TaxNo, TaxConnection.SelectedTicket.InvoiceNumber, DateTime.Now));
                    }
                    else
                    {
                        // With items but no invoice number, a plain receipt header is opened
                        // without buyer data.
                        response = new CPResponse(TaxConnection.Printer.PrintDocumentHeader());
                    }
                }
                // Error 3 with status 2 or 5 is handled by voiding the receipt still open on the
                // device and opening the header once more. The retry result is judged by the
                // ErrorCode check below.
                if (response.ErrorCode == 3)
                {
                    // Cases 2 and 5 run the same void-and-reopen steps. Any other status under
                    // error 3 is only logged and ends as a failure in the check below.
                    switch (response.StatusCode)
                    {
                        case 2:
                            // CancelReceipt may itself close the receipt instead of voiding it,
                            // depending on the status it gets back.
                            CancelReceipt();
                            if (TaxConnection.SelectedTicket.TicketItems.Count == 0)
                            {
                                response = new CPResponse(TaxConnection.Printer.PrintAdvanceDocumentHeader(TaxConnection.SelectedTicket.TaxNo.Length < 10 ? "11111111111" : TaxConnection.SelectedTicket.TaxNo, cName, (decimal)TaxConnection.SelectedTicket.PaymentList.Sum(a => a.Total)));
                            }
                            else
                            {
                                if (TaxConnection.SelectedTicket.InvoiceNumber != null && TaxConnection.SelectedTicket.InvoiceNumber.Length > 0)
                                {
                                    response = new CPResponse(TaxConnection.Printer.PrintDocumentHeader(TaxConnection.SelectedTicket.InvoiceType == Welroria.Domain.Model.Model.TaxRegister.InvoiceType.FATURA ? 1 : TaxConnection.SelectedTicket.InvoiceType == Welroria.Domain.Model.Model.TaxRegister.InvoiceType.PERAKENDE ? 2 : 3, TaxConnection.SelectedTicket.TaxNo.Length < 10 ? "11111111111" : TaxConnection.SelectedTicket.TaxNo, TaxConnection.SelectedTicket.InvoiceNumber, DateTime.Now));
                                }
                                else
                                {
                                    response = new CPResponse(TaxConnection.Printer.PrintDocumentHeader());
                                }
                            }
                            break;
                        case 5:
                            CancelReceipt();
                            if (TaxConnection.SelectedTicket.TicketItems.Count == 0)
                            {
                                response = new CPResponse(TaxConnection.Printer.PrintAdvanceDocumentHeader(TaxConnection.SelectedTicket.TaxNo.Length < 10 ? "11111111111" : TaxConnection.SelectedTicket.TaxNo, cName, (decimal)TaxConnection.SelectedTicket.PaymentList.Sum(a => a.Total)));
                            }
                            else
                            {
                                if (TaxConnection.SelectedTicket.InvoiceNumber != null && TaxConnection.SelectedTicket.InvoiceNumber.Length > 0)
                                {
                                    response = new CPResponse(TaxConnection.Printer.PrintDocumentHeader(TaxConnection.SelectedTicket.InvoiceType == Welroria.Domain.Model.Model.TaxRegister.InvoiceType.FATURA ? 1 : TaxConnection.SelectedTicket.InvoiceType == Welroria.Domain.Model.Model.TaxRegister.InvoiceType.PERAKENDE ? 2 : 3, TaxConnection.SelectedTicket.TaxNo.Length < 10 ? "11111111111" : TaxConnection.SelectedTicket.TaxNo, TaxConnection.SelectedTicket.InvoiceNumber, DateTime.Now));
                                }
                                else
                                {
                                    response = new CPResponse(TaxConnection.Printer.PrintDocumentHeader());
                                }
                            }
                            break;
                        default:
                            string strLogText = Error.Log();
                            if (strLogText == null || strLogText == "")
                            {
                                Logger.WriteLog(null, "OpenReceipt", "BILINMEYEN HATA Error : " + response.ErrorCode + " Status Code : " + response.StatusCode, true);

                            }
                            else
                            {
                                Logger.WriteLog(null, "OpenReceipt", strLogText, true);
                            }
                            break;
                    }

                }
                else if (response.ErrorCode == 134)
                {
                    // Error 134 returns at once with its own message. ReportZ handles the same
                    // code by interrupting a pending report.
                    processResponse.Successful = false;
                    processResponse.ErrorMesssage = "Z Raporu alınız!";
                    Logger.WriteLog(null, "OpenReceipt", processResponse.ErrorMesssage, true);
                    return processResponse;
                }
                else if (response.ErrorCode == Error.ERR_NO_PAPER)
                {
                    processResponse = TaxConnection.PaperError();
                    return processResponse;
                }
                else if (response.ErrorCode == 7)
                {
                    // Error 7 clears the device error and closes the connection, so the caller has
                    // to reconnect and sign in before trying again.
                    ClearError();
                    CloseConnection();
                    processResponse.Successful = false;
                    processResponse.ErrorMesssage = "Yazarkasa ile bağlantı kurup tekrar deneyiniz";
                }
                // Every path that did not return early, including a retried header, is judged
                // here. On failure, the message comes from Error.GetText for the last error code.
                if (response.ErrorCode == 0)
                {
                    processResponse.Successful = true;
                }
                else
                {
                    processResponse.Successful = false;
                    processResponse.ErrorMesssage = Error.GetText(response.ErrorCode);
                }
            }
            catch (Exception err)
            {
                // An exception is logged with a resource message, but the returned response
                // carries no ErrorMesssage.
                Logger.WriteLog(err, "OpenReceipt HUGIN", Localization.Properties.Resources.ErrorMessage_YazarkasaFisAcmaHatasi, true);
                processResponse.Successful = false;
            }
            return processResponse;
        }
        /// <summary>
        /// Closing uses a 300 s timeout. The finally block always restores the 15 s default, even
        /// on an exception.
        /// </summary>
        public ProcessResponse CloseReceipt()
        {
            ProcessResponse processResponse = new ProcessResponse();
            try
            {

                // Any earlier timeout, such as the 60 s set by ApplyPOS, is raised for the close;
                // the finally block then leaves 15 s either way.
                TaxConnection.Conn.FPUTimeout = 300000;
                CPResponse response = new CPResponse(TaxConnection.Printer.CloseReceipt(false));
                if (response.ErrorCode == 0)
                {
                    processResponse.Successful = true;
                }
                else
                {
                    processResponse.Successful = false;
                    if (response.ErrorCode == Error.ERR_NO_PAPER)
                    {
                        // The paper handler's response replaces this one, including its message.
                        processResponse = TaxConnection.PaperError();
                    }
                    else
                    {
                        // Other failures are only logged. ErrorMesssage stays unset, so callers
                        // get a failure without text.
                        string strLogText = Error.Log();
                        if (strLogText == null || strLogText == "")
                        {
                            Logger.WriteLog(null, "CloseReceipt", "BILINMEYEN HATA Error : " + response.ErrorCode + " Status Code : " + response.StatusCode, true);

                        }
                        else
                        {
                            Logger.WriteLog(null, "CloseReceipt", strLogText, true);

                        }
                    }
                }
                // With AutoDrawer on, a drawer failure turns a successful close into a failure.
                if (processResponse.Successful)
                {
                    if (Settings.Default.AutoDrawer)
                    {
                        CPResponse drawerResponse = OpenDrawer();
                        if (drawerResponse.ErrorCode != 0)
                        {
                            string s = Error.Log();
                            Logger.WriteLog(null, "CloseReceipt", s, true);
                            // The Error.Log text becomes both the log entry and the returned
                            // message.
                            processResponse.ErrorMesssage = s;
                            processResponse.Successful = false;
                        }
                    }
                }
            }
            catch (Exception err)
            {
                Logger.WriteLog(err, "CloseReceipt", Localization.Properties.Resources.ErrorMessage_YazarkasaFişKapatılamadı, true);
                processResponse.Successful = false;
            }
            finally
            {
                TaxConnection.Conn.FPUTimeout = 15000;
            }
            // Only inside ApplyPOS does a failed close void the receipt. Direct callers keep the
            // receipt open.
            if (!processResponse.Successful && ApplyPOSDetected)
            {
                //Fiş kapatma başarı ile sonuçlanmadıysa ve ApplyPOS metodu yapıyorsa iptal et fişi
                CancelReceipt();
            }
            return processResponse;
        }
        /// <summary>
        /// Adds one line to an open receipt. Discounted lines are refused, and a negative quantity
        /// voids that quantity of the department instead of selling it.
        /// </summary>
        public ProcessResponse AddLine(TicketItem item)
        {
            // Sends a single line to the device, opening a header if none is open. Unlike
            // ApplyPOS, it does not build a JSON document.
            ProcessResponse processResponse = new ProcessResponse();

            try
            {
                // This uses the same sign-in gate as ApplyPOS: without a successful Login, an
                // existing connection is closed before the connection check.
                if (Logined == false && TaxConnection.Conn != null)
                {
                    CloseConnection();
                }

                // This path checks IsOpen as well as null before touching the printer.
                if (TaxConnection.Conn != null && TaxConnection.Conn.IsOpen)
                {
                    CPResponse response = null;
                    // Any positive Discount or DiscountRate refuses the line without sending
                    // anything to the device.
                    if (item.Discount > 0 || item.DiscountRate > 0)
                    {
                        processResponse.Successful = false;
                        processResponse.ErrorMesssage = "Indirim online uygulamada şuan desteklemiyor.";
                    }
                    else
                    {
                        // For example, quantity 3 prints three units, and quantity -2 voids two
                        // units of that department. A zero quantity goes to the void call with 0.
                        if (item.ProductQuantity > 0)
                        {
                            response = new CPResponse(TaxConnection.Printer.PrintDepartment(item.DepartmanId, (decimal)item.ProductQuantity, (decimal)item.Price, item.ProductName, 0));
                        }
                        else
                        {
                            response = new CPResponse(TaxConnection.Printer.VoidDepartment(item.DepartmanId, item.ProductName, (decimal)item.ProductQuantity * -1));
                        }
                        // Error 3 here is treated as having no open receipt: a header is opened
                        // and the line is printed again.
                        if (response.ErrorCode == 3)
                        {
                            ProcessResponse openResult = OpenReceipt();
                            if (openResult.Successful)
                            {
                                response = new CPResponse(TaxConnection.Printer.PrintDepartment(item.DepartmanId, (decimal)item.ProductQuantity, (decimal)item.Price, item.ProductName, 0));
                            }
                            else
                            {
                                processResponse.ErrorMesssage = openResult.ErrorMesssage;
                            }
                        }
                        // The result follows the last response, either from the first call or from
                        // the retry after reopening.
                        processResponse.Successful = response.ErrorCode == 0 ? true : false;

                        if (processResponse.Successful == false)
                        {
                            if (response.ErrorCode == Error.ERR_NO_PAPER)
                            {
                                processResponse = TaxConnection.PaperError();
                            }
                            else
                            {
                                // The error text replaces any message left from a failed reopen
                                // above.
                                string strLog = Error.Log();
                                if (strLog == null || strLog == "")
                                {
                                    processResponse.ErrorMesssage = "Hata oluştu. Yazarkasa error code : " + response.ErrorCode + " status code : " + response.StatusCode;
                                }
                                else
                                {
                                    processResponse.ErrorMesssage = strLog;
                                }
                            }
                        }
                    }
                }
                else
                {
                    processResponse.Successful = false;
                    processResponse.ErrorMesssage = Localization.Properties.Resources.ErrorMessage_YazarkasaBaglantisiKapali;
                }
            }
            catch (Exception err)
            {
                // The exception message is returned as the error text.
                processResponse.ErrorMesssage = err.Message;
                processResponse.Successful = false;
            }
            return processResponse;
        }
        /// <summary>
        /// Voids payment index 0 after clearing any device error. A paper error's outcome is
        /// reported as this method's result.
        /// </summary>
        bool CancelPayment()
        {
            ClearError();
            CPResponse response = new CPResponse(TaxConnection.Printer.VoidPayment(0));
            if (response.ErrorCode != 0)
            {
                if (response.ErrorCode == Error.ERR_NO_PAPER)
                {
                    // On no paper, the success flag from PaperError decides whether CancelReceipt
                    // tries the void again.
                    return TaxConnection.PaperError().Successful;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Voids the open receipt and reports the outcome. It is reached from ApplyPOS,
        /// OpenReceipt's retry and CloseReceipt, and it may call itself again or fall back to
        /// closing.
        /// </summary>
        public ProcessResponse CancelReceipt()
        {
            ProcessResponse processResponse = new ProcessResponse();
            try
            {
                if (TaxConnection.Conn != null && TaxConnection.Conn.IsOpen)
                {
                    // Waits 1 s before voiding so that earlier device work can settle.
                    Thread.Sleep(1000);
                    CPResponse response = new CPResponse(TaxConnection.Printer.VoidReceipt());
                    if (response.ErrorCode != 0)
                    {
                        if (response.ErrorCode == Error.ERR_NO_PAPER)
                        {
                            // The paper handler's response becomes this method's result.
                            processResponse = TaxConnection.PaperError();
                        }
                        else
                        {

                            // Status 5 is handled by closing the receipt instead of voiding it.
                            // When a payment can be voided, the void is retried once more through
                            // recursion.
                            if (response.StatusCode == 5)
                            {
                                //Close Receipt Action
                                bool bApplyPOSDetected = ApplyPOSDetected;
                                ApplyPOSDetected = false;
                                CloseReceipt();
                                ApplyPOSDetected = bApplyPOSDetected;
                            }
                            else
                            {
                                if (CancelPayment() == true)
                                {
                                    CancelReceipt();
                                }
                                // The result of the recursive call is not used, so this call
                                // reports failure even when the retry voided the receipt.
                                processResponse.Successful = false;
                                string strLogText = Error.Log();
                                if (strLogText == null || strLogText == "")
                                {
                                    Logger.WriteLog(null, "CancelReceipt", "BILINMEYEN HATA ErrorCode : " + response.ErrorCode + " Status Code : " + response.StatusCode, true);

                                }
                                else
                                {
                                    Logger.WriteLog(null, "CancelReceipt", strLogText, true);

                                }
                            }
                        }
                    }
                    else
                    {
                        processResponse.Successful = true;
                    }
                }
                else
                {
                    processResponse.Successful = false;
                    // Without an open connection, no sleep or void happens and the closed-register
                    // message is returned.
                    processResponse.ErrorMesssage = Localization.Properties.Resources.ErrorMessage_YazarkasaBaglantisiKapali;
                }
            }
            catch (Exception err)
            {
                processResponse.Successful = false;
                // The exception message is returned, so callers in catch blocks are not thrown
                // into again.
                processResponse.ErrorMesssage = err.Message;
            }
            return processResponse;
        }
        /// <summary>
        /// Runs only when the license is enabled. Any existing port is closed first so repeated
        /// opens do not collide.
        /// </summary>
        public ProcessResponse OpenConnection()
        {
            ProcessResponse processResponse = new ProcessResponse();

            // The license is checked on every call; when it is not enabled, no port is touched and
            // a license error is returned.
            if (Welroria.Services.ControlService.License.CheckLicense("TaxModule").LicenseStatus == Welroria.Services.ControlService.LicenseStatus.Enable)
            {
                try
                {
                    // Mau hatası alındıktan sonra sürekli olarak peşpeşe port açmaya çalışıyor ve hata veriyor.
                    CloseConnection();
                }
                catch
                {
                }
                finally
                {
                    // Printer and Conn are cleared even when closing throws, so OpenConnection
                    // always starts fresh.
                    TaxConnection.Printer = null;
                    TaxConnection.Conn = null;
                }
                // Success follows TaxConnection.OpenConnection. No cashier is signed in here, so
                // ApplyPOS and AddLine still need a successful Login on this instance.
                processResponse.Successful = TaxConnection.OpenConnection();
            }
            else
            {
                processResponse.Successful = false;
                processResponse.ErrorMesssage = Localization.Properties.Resources.ErrorMessage_LicenseError;
            }
            return processResponse;
        }
        /// <summary>
        /// Delegates to TaxConnection and leaves Logined unchanged.
        /// </summary>
        public void CloseConnection()
        {
            TaxConnection.CloseConnection();
        }

        private void Sleep()
        {
            System.Threading.Thread.Sleep(200);
        }
        /// <summary>
        /// Sends payments in list order with 100 ms between them. Approved credit entries go
        /// through terminal authorisation, and the others print as plain payments. Stops at the
        /// first failure, so later payments are not sent.
        /// </summary>
        public ProcessResponse TransactionPayment(List<TaxPayment> paymentList)
        {
            ProcessResponse processResponse = new ProcessResponse();
            try
            {
                if (TaxConnection.Conn != null && TaxConnection.Conn.IsOpen)
                {
                    // Entries are handled in list order, each one waiting 100 ms first.
                    foreach (var item in paymentList)
                    {
                        if (item.PaymentType == (int)Hugin.POS.CompactPrinter.FP300.OPOS.PaymentType.CASH && item.Total < 0)
                        {
                            continue;
                        }
                        Thread.Sleep(100);
                        bool bEFTPayment = false;
                        // Only approved credit entries go through terminal authorisation; an
                        // unapproved credit entry prints as a plain payment of its own type.
                        if (item.PaymentType == (int)Hugin.POS.CompactPrinter.FP300.OPOS.PaymentType.CREDIT && item.PayResultCheck == true)
                        {
                            bEFTPayment = true;
                        }
                        if (bEFTPayment == false)
                        {
                            
                            // Plain payments are printed with index 1 and the entry's total.
                            CPResponse response = new CPResponse(TaxConnection.Printer.PrintPayment((int)item.PaymentType, 1, (decimal)item.Total));
                            if (response.ErrorCode == 0)
                            {
                                // Success is set for each entry, so the final value reflects the
                                // last entry handled.
                                processResponse.Successful = true;
                            }
                            else
                            {
                                processResponse.Successful = false;
                                if (response.ErrorCode == Error.ERR_NO_PAPER)
                                {
                                    // On no paper the loop does not break, so later entries are
                                    // still sent, and a later success sets the result back to
                                    // true.
                                    processResponse = TaxConnection.PaperError();
                                }
                                else
                                {
                                    // Failures other than no paper are only logged on this path,
                                    // and ErrorMesssage stays unset.
                                    string strLogText = Error.Log();
                                    if (strLogText == null || strLogText == "")
                                    {
                                        Logger.WriteLog(null, "TransactionPayment", "Belirlenmeyen hata : Error Code : " + response.ErrorCode + " Status Code : " + response.StatusCode, true);

                                    }
                                    else
                                    {
                                        Logger.WriteLog(null, "TransactionPayment", strLogText, true);
                                        break;
                                    }
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // The terminal is asked to authorise this entry's total; on success
                            // the loop moves on to the next entry.
                            CPResponse response = new CPResponse(TaxConnection.Printer.GetEFTAuthorisation((decimal)item.Total, 0, ""));
                            if (response.ErrorCode == 0)
                            {
                                processResponse.Successful = true;
                            }
                            else
                            {
                                if (response.ErrorCode == Error.ERR_NO_PAPER)
                                {
                                    processResponse = TaxConnection.PaperError();
                                }
                                else
                                {
                                    processResponse.ErrorMesssage = "Ödeme Başarısız. " + response.ErrorCode + " Status Code : " + response.StatusCode;
                                    processResponse.Successful = false;
                                    string strLogText = Error.Log();
                                    if (strLogText == null || strLogText == "")
                                    {
                                        Logger.WriteLog(null, "TransactionPayment", "Belirlenmeyen hata : Error Code : " + response.ErrorCode + " Status Code : " + response.StatusCode, true);

                                    }
                                    else
                                    {
                                        Logger.WriteLog(null, "TransactionPayment", strLogText, true);
                                        processResponse.ErrorMesssage = strLogText;
                                        processResponse.Successful = false;
                                    }
                                    // A failed authorisation stops the loop, so later entries are
                                    // not sent. ApplyPOS then voids the receipt.
                                    break;
                                }
                            }

                        }
                    }
                }
                else
                {
                    processResponse.Successful = false;
                    processResponse.ErrorMesssage = Localization.Properties.Resources.ErrorMessage_YazarkasaBaglantisiKapali;
                }
            }
            catch (Exception err)
            {
                // An exception logs a resource message and returns failure without ErrorMesssage.
                Logger.WriteLog(err, "WS TransactionPayment", Localization.Properties.Resources.ErrorMessage_Odemehatasi, true);
                processResponse.Successful = false;
            }
            return processResponse;
        }
        /// <summary>
        /// A null connection counts as closed.
        /// </summary>
        public bool IsOpen()
        {
            if (TaxConnection.Conn == null)
                return false;

            return TaxConnection.Conn.IsOpen;
        }
        /// <summary>
        /// When the connection is closed, opens it and signs in the default cashier, then closes it
        /// again afterwards. A 120 s timeout is used for the report.
        /// </summary>
        public ProcessResponse ReportZ()
        {
            // Records whether the connection was already open, so the finally block only closes a
            // connection that this method opened.
            bool bConnection = false;
            ProcessResponse processResponse = new ProcessResponse();
            try
            {
                if (TaxConnection.Conn != null && TaxConnection.Conn.IsOpen)
                {
                    bConnection = true;
                }
                else
                {
                    // The results of opening and signing in are not checked; the report call below
                    // shows whether the device answered.
                    OpenConnection();
                    Login(new LoggedItem() { User = null, Pass = null });
                }
                TaxConnection.Conn.FPUTimeout = 120000;
                CPResponse RXReport = new CPResponse(TaxConnection.Printer.PrintZReport());
                if (RXReport.ErrorCode == 0)
                {
                    processResponse.Successful = true;
                }
                else
                {
                    if (RXReport.ErrorCode == Error.ERR_NO_PAPER)
                    {
                        processResponse = TaxConnection.PaperError();
                    }
                    else
                    {
                        // Error 134 is handled by signing in with the other cashier shown and
                        // interrupting the pending report. The default cashier is always signed in
                        // again afterwards.
                        if (RXReport.ErrorCode == 134)
                        {
                            try
                            {
                                // The cashier number and password are passed as they stand.
                                // Exceptions in this block are swallowed, and the finally block
                                // restores the default cashier.
                                Login(new LoggedItem() { User = "9", Pass = "14710" });
                                RXReport = new CPResponse(TaxConnection.Printer.InterruptReport());
                                if (RXReport.ErrorCode == 0)
                                {
                                    processResponse.Successful = true;
                                }
                                else
                                {
                                    Logger.WriteLog(null, "ReportZ", "Error Code : " + RXReport.ErrorCode, true);
                                }
                            }
                            catch (Exception)
                            {

                            }
                            finally
                            {
                                Login(new LoggedItem() { User = null, Pass = null });
                            }
                        }
                        else
                        {
                            // Other errors are logged only, and the result stays unsuccessful.
                            Logger.WriteLog(null, "ReportZ", "Error Code : " + RXReport.ErrorCode, true);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // An exception is logged with its message, and the result becomes failure.
                processResponse.Successful = false;
                Logger.WriteLog(err, "ReportZ ex", err.Message, true);
            }
            finally
            {
                // Runs even after an exception, restoring the default timeout and closing a
                // connection opened here.
                TaxConnection.Conn.FPUTimeout = 15000;
                if (bConnection == false)
                {
                    CloseConnection();
                }
            }



            return processResponse;
        }
        /// <summary>
        /// A null User signs in with the fixed cashier number and password shown. Otherwise User
        /// must parse as an integer. Logined is set only on success and is never cleared here.
        /// </summary>
        public ProcessResponse Login(LoggedItem logged)
        {
            ProcessResponse processResponse = new ProcessResponse();
            try
            {
                CPResponse response = null;
                // Only a null User selects the fixed cashier. An empty string goes to
                // Convert.ToInt32 and throws, which the catch turns into failure.
                if (logged.User == null)
                {
                    response = new CPResponse(TaxConnection.Printer.SignInCashier(6, "1357"));
                }
                else
                {
                    response = new CPResponse(TaxConnection.Printer.SignInCashier(Convert.ToInt32(logged.User), logged.Pass));
                }
                if (response.ErrorCode == 0)
                {
                    processResponse.Successful = true;
                    Logined = processResponse.Successful;
                }
                else
                {
                    // A device error is only logged. Successful is not set, and Logined keeps its
                    // earlier value.
                    Logger.WriteLog(null, "Login", "Error code : " + response.ErrorCode + " Status Code : " + response.StatusCode, true);
                }

            }
            catch (Exception err)
            {
                // A sign-in exception, including a non-numeric User, is logged with a resource
                // message.
                Logger.WriteLog(err, "SignInCashier", Localization.Properties.Resources.ErrorMessage_YazarkasaKullaniciGirisHatasi, true);
                processResponse.Successful = false;
            }
            return processResponse;
        }
        /// <summary>
        /// X, journal and periodic reports need an open connection. Each uses a 300 s timeout and
        /// restores 15 s afterwards.
        /// </summary>
        public ProcessResponse ReportX()
        {
            ProcessResponse processResponse = new ProcessResponse();
            // Without an open connection this fails at once, with no message and no log entry.
            if (TaxConnection.Conn != null && TaxConnection.Conn.IsOpen)
            {
                try
                {

                    TaxConnection.Conn.FPUTimeout = 300000;
                    // GetPrintTarget decides where the report goes; the journal and periodic
                    // reports use the same target.
                    CPResponse RXReport = new CPResponse(TaxConnection.Printer.PrintXReport(TaxConnection.GetPrintTarget()));
                    if (RXReport.ErrorCode == 0)
                    {
                        processResponse.Successful = true;
                    }
                    else
                    {
                        // Errors, including no paper, are only logged here; PaperError is not
                        // called.
                        Logger.WriteLog(null, "ReportX", "Bilinmeyen hata Error : " + RXReport.ErrorCode + " StatusCode : " + RXReport.StatusCode, true);
                    }
                }
                catch (Exception err)
                {
                    processResponse.Successful = false;
                    Logger.WriteLog(err, "ReportX", null, true);
                }
                finally
                {
                    TaxConnection.Conn.FPUTimeout = 15000;
                }
            }
            else
            {
                processResponse.Successful = false;
            }
            return processResponse;
        }

        /// <summary>
        /// Has the same shape as ReportX, but calls PrintEJDetail and logs under its own name.
        /// </summary>
        public ProcessResponse ReportEkuDetay()
        {
            ProcessResponse processResponse = new ProcessResponse();
            if (TaxConnection.Conn != null && TaxConnection.Conn.IsOpen)
            {
                try
                {

                    TaxConnection.Conn.FPUTimeout = 300000;
                    CPResponse RXReport = new CPResponse(TaxConnection.Printer.PrintEJDetail(TaxConnection.GetPrintTarget()));
                    if (RXReport.ErrorCode == 0)
                    {
                        processResponse.Successful = true;
                    }
                    else
                    {
                        Logger.WriteLog(null, "ReportEkuDetay", "Bilinmeyen hata Error : " + RXReport.ErrorCode + " StatusCode : " + RXReport.StatusCode, true);
                    }
                }
                catch (Exception err)
                {
                    processResponse.Successful = false;
                    Logger.WriteLog(err, "ReportEkuDetay", null, true);
                }
                finally
                {
                    TaxConnection.Conn.FPUTimeout = 15000;
                }
            }
            else
            {
                processResponse.Successful = false;
            }
            return processResponse;
        }
        /// <summary>
        /// Prints the periodic report between the two dates given, with the last argument false.
        /// Unlike ReportX, a paper error goes through PaperError.
        /// </summary>
        public ProcessResponse ReportMali(DateTime firstDate, DateTime lastDate)
        {
            ProcessResponse processResponse = new ProcessResponse();
            if (TaxConnection.Conn != null && TaxConnection.Conn.IsOpen)
            {
                try
                {
                    TaxConnection.Conn.FPUTimeout = 300000;
                    CPResponse response = new CPResponse(TaxConnection.Printer.PrintPeriodicDateReport(firstDate, lastDate, TaxConnection.GetPrintTarget(), false));
                    if (response.ErrorCode == 0)
                    {
                        processResponse.Successful = true;
                    }
                    else
                    {
                        if (response.ErrorCode == Error.ERR_NO_PAPER)
                        {
                            processResponse = TaxConnection.PaperError();
                        }
                        else
                        {
                            Logger.WriteLog(null, "ReportMali", "Bilinmeyen hata Error : " + response.ErrorCode + " StatusCode : " + response.StatusCode, true);
                        }
                    }
                }
                catch
                {
                    // Exceptions are swallowed without logging, and the result becomes failure.
                    processResponse.Successful = false;
                }
                finally
                {
                    TaxConnection.Conn.FPUTimeout = 15000;
                }
            }
            else
            {
                processResponse.Successful = false;
            }
            return processResponse;
        }
        /// <summary>
        /// Shows the menu modally and reports success once it is closed, whatever happened inside
        /// it.
        /// </summary>
        public ProcessResponse OpenOtherMenu()
        {
            Welroria.Modules.HuginV3Module.OtherMenu frmOtherMenu = new OtherMenu();
            frmOtherMenu.ShowDialog();
            return new ProcessResponse() { Successful = true };
        }
    }
}
