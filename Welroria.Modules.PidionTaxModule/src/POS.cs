/*
 * Prints one sale per ApplyPOS call on a fiscal printer reached through the shared Connection
 * object. It opens a receipt (an advance receipt when the ticket has no items), adds each line,
 * takes the payments, and then closes or cancels the receipt. Payments the device has already
 * accepted for the current receipt are collected in tempTicket. A repeated ApplyPOS for the same
 * ticket therefore skips them, and OpenReceipt uses them to decide whether it can carry on after
 * opening fails. CloseReceipt and CancelReceipt empty tempTicket and the bank receipt buffer,
 * which ends the cycle; the report and menu members are gated on the connection state.
 */
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.TaxRegister;
using Welroria.Localization.Properties;
using Welroria.Services.ControlService;
using Welroria.Services.LoggingService;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace Welroria.Modules.PidionTaxModule
{
    /// <summary>
    /// Exported through MEF as ITax, so a composition container can supply this class wherever ITax
    /// is imported.
    /// </summary>
    [Export(typeof(ITax))]
    public class POS : ITax
    {
        /// <summary>
        /// Read once when the instance is built: if DepSale.txt exists in the current working
        /// directory, AddLine sells through departments (TSellDep) instead of articles (TSellItem).
        /// Creating or deleting the file later has no effect on an existing instance.
        /// </summary>
        bool DepSale = File.Exists("DepSale.txt");
        /// <summary>
        /// The ticket being printed. ApplyPOS sets it before calling OpenReceipt, which reads it,
        /// so calling OpenReceipt first on a fresh instance throws inside its try and returns a
        /// failure.
        /// </summary>
        Ticket SelectedTicket = null;

        /// <summary>
        /// Payments the device has already accepted for the receipt in progress, added by
        /// TransactionPayment through AddTempTicket; null or empty means none. CloseReceipt and
        /// CancelReceipt set it back to null.
        /// </summary>
        List<TaxPayment> tempTicket;


        /// <summary>
        /// Prints a whole ticket and reports success or the first error; any exception, including a
        /// null InvoiceNumber, becomes a failed response carrying the exception text.
        /// </summary>
        public ProcessResponse ApplyPOS(Ticket ticket)
        {
            ProcessResponse response = new ProcessResponse();
            try
            {
                response.Successful = true;
                // Kept rather than replaced when it already exists, so payments taken during a
                // failed earlier attempt for this ticket carry over into this one.
                if (tempTicket == null)
                {
                    tempTicket = new List<TaxPayment>();
                }
                if (Connection.fp == null)
                {
                    response.Successful = false;
                    response.ErrorMesssage = string.Format("{0}.{1}", Resources.ErrorMessage_YazarkasaBaglantiHatasi, "Bağlantı kurduktan sonra tekrar deneyiniz.");
                    return response;
                }

                // Connection is given the ticket first and then asked for an error message; any
                // non-null message stops the sale before anything is sent to the device.
                Connection.SelectedTicket = ticket;
                string message = Connection.ErrMessage();

                if (message != null)
                {
                    response.Successful = false;
                    response.ErrorMesssage = message;
                }
                else
                {
                    SelectedTicket = ticket;
                    // Opened before the payment list is trimmed below, so OpenReceipt's recovery
                    // path compares tempTicket against the ticket's full payment list.
                    ProcessResponse openReceiptresponse = OpenReceipt();
                    // Checked again because OpenReceipt may cancel a stale receipt, and
                    // CancelReceipt sets tempTicket to null.
                    if (tempTicket != null)
                    {
                        // Removes from the ticket each payment already taken, matched by type and
                        // exact total, so TransactionPayment does not charge it twice. Example: a
                        // recorded card 50 against a ticket with card 50 and cash 30 leaves only
                        // cash 30 to pay.
                        foreach (TaxPayment item in tempTicket)
                        {
                            TaxPayment Selected = ticket.PaymentList.Where(x => x.PaymentType == item.PaymentType && x.Total == item.Total).FirstOrDefault();
                            if (Selected != null)
                            {
                                ticket.PaymentList.Remove(Selected);
                            }
                        }
                        // A cash payment whose total differs from the recorded one survives the
                        // loop above, so the recorded cash is subtracted from it in place: ticket
                        // cash 30 with recorded cash 20 leaves 10. Only the first cash entry of
                        // each list is used.
                        TaxPayment cashPayment = SelectedTicket.PaymentList.Where(x => x.PaymentType == (int)TaxPaymentType.Nakit).FirstOrDefault();
                        if (cashPayment != null)
                        {
                            TaxPayment cashTotal = tempTicket.Where(x => x.PaymentType == (int)TaxPaymentType.Nakit).FirstOrDefault();
                            if (cashTotal != null)
                            {
                                cashPayment.Total -= cashTotal.Total;
                            }
                        }
                    }
                    if (openReceiptresponse.Successful)
                    {
                        // A ticket without an invoice number has its items printed line by line;
                        // with an invoice number no lines are sent, and the flow goes straight to
                        // payment and close.
                        if (ticket.InvoiceNumber.Length == 0)
                        {
                            foreach (var item in ticket.TicketItems)
                            {
                                // Stops at the first line the device rejects, and the receipt is
                                // then cancelled rather than left open.
                                var addLine = AddLine(item);
                                if (!addLine.Successful)
                                {
                                    response.Successful = false;
                                    response.ErrorMesssage = addLine.ErrorMesssage;
                                    break;
                                }
                            }
                            if (response.Successful)
                            {
                                // A ticket flagged Cancel has its lines printed and is then
                                // cancelled on the device without any payment.
                                if (ticket.Cancel)
                                {
                                    response.Successful = CancelReceipt().Successful;
                                }
                                else
                                {
                                    // The receipt is closed only when every payment goes through.
                                    // Otherwise it stays open, and the payments already taken
                                    // remain in tempTicket for the next attempt.
                                    response.Successful = TransactionPayment(ticket.PaymentList).Successful;
                                    if (response.Successful)
                                    {
                                        if (ticket.Cancel)
                                        {
                                            response.Successful = CancelReceipt().Successful;
                                        }
                                        else
                                        {
                                            response.Successful = CloseReceipt().Successful;
                                        }
                                    }
                                    else
                                    {
                                        response.ErrorMesssage = "Ödeme işlemi başarısız.Başka bir ödeme türü ile işleme devam edebilirsiniz.";
                                    }
                                }
                            }
                            else CancelReceipt();
                        }
                        else
                        {
                            response.Successful = TransactionPayment(ticket.PaymentList).Successful;
                            if (response.Successful)
                            {
                                response.Successful = CloseReceipt().Successful;
                            }
                            else
                            {
                                response.ErrorMesssage = "Ödeme işlemi başarısız.Başka bir ödeme türü ile işleme devam edebilirsiniz.";
                            }
                        }
                    }
                    else
                    {
                        response.Successful = false;
                        response.ErrorMesssage = openReceiptresponse.ErrorMesssage;
                    }
                }
            }
            catch (Exception ex)
            {
                response.Successful = false;
                response.ErrorMesssage = ex.Message;
            }
            return response;
        }

        private void OpenCashDrawer()
        {
            Connection.fp.OpenCashDrawer();
        }

        /// <summary>
        /// Closes any earlier connection first so reconnecting starts fresh, and connects only when
        /// the TaxModule license check returns Open.
        /// </summary>
        public ProcessResponse OpenConnection()
        {
            CloseConnection();
            ProcessResponse response = new ProcessResponse();
            LicenseResponse licenseResponse = License.CheckLicense("TaxModule");
            if (licenseResponse.LicenseStatus == LicenseStatus.Open)
            {
                response.Successful = Connection.OpenConnection();
            }
            else
            {
                response.Successful = false;
                response.ErrorMesssage = Resources.ErrorMessage_LicenseError;
            }
            return response;
        }

        public void CloseConnection()
        {
            Connection.CloseConnection();
        }

        /// <summary>
        /// Starts a receipt for SelectedTicket: a fiscal receipt or an invoice when there are
        /// items, an advance receipt when there are none. If opening throws, it checks whether the
        /// work already on the device still adds up to the ticket, and either carries on or cancels
        /// and opens again.
        /// </summary>
        public ProcessResponse OpenReceipt()
        {
            ProcessResponse response = new ProcessResponse();
            try
            {
                Tremol.FP.InvInfo invoice = null;
                // The invoice type is written onto the ticket itself before the invoice details
                // below read it.
                SelectedTicket.InvoiceType = InvoiceType.Export;
                if (SelectedTicket.InvoiceNumber.Length > 0)
                {
                    invoice = new Tremol.FP.InvInfo()
                    {
                        clientIdNum = SelectedTicket.TaxNo,
                        inv_date = DateTime.Now,
                        invNum = SelectedTicket.InvoiceNumber,
                        invSum = (decimal)SelectedTicket.Total,
                        invVATSum = 1,
                        typeClientIdNum = '2',
                        typeFatura = SelectedTicket.InvoiceType == InvoiceType.Export ? '1' : SelectedTicket.InvoiceType == InvoiceType.EInvoiceSellingList ? '2' : '3',
                        typeInvRec = '2',
                    };
                }
                // Invoice details exist only for a non-empty invoice number; a null invoice
                // selects FiscalReceiptWithUnporal and an invoice selects InvoiceWithoutVAT.
                Tremol.FP.SaleType saleType = invoice == null ? Tremol.FP.SaleType.FiscalReceiptWithUnporal : Tremol.FP.SaleType.InvoiceWithoutVAT;
                try
                {
                    if (SelectedTicket.TicketItems.Count > 0)
                    {
                        // Each itemised receipt is opened with a fresh number from
                        // Connection.GetUniqueReceiptNumber.
                        Connection.fp.TOpenReceipt(saleType, false, false, invoice, Connection.GetUniqueReceiptNumber());
                    }
                    else
                    {
                        // Set to blank rather than null so the Length test below cannot throw.
                        if (SelectedTicket.TaxNo == null)
                            SelectedTicket.TaxNo = "";
                        // The advance amount is the sum of all payment totals, passed as text
                        // through str2dec; payments of 40 and 60 give 100. An 11-character tax
                        // number sets type '2', and any other length sets '1'.
                        Tremol.FP.AdvanceInfo adv = new Tremol.FP.AdvanceInfo()
                        {
                            amount = Connection.str2dec(SelectedTicket.PaymentList.Sum(x => x.Total).ToString()),
                            clientID = SelectedTicket.TaxNo,
                            type = SelectedTicket.TaxNo.Length == 11 ? char.Parse("2") : char.Parse("1"),
                            name = SelectedTicket.CustomerName,
                            address = SelectedTicket.CustomerAddress,
                        };
                        Connection.fp.TOpenReceipt(Tremol.FP.SaleType.AdvanceReceipt, false, false, (Tremol.FP.InvInfo)null, (Tremol.FP.FoodInfo)null, adv, (Tremol.FP.BillInfo)null, (string)null);
                    }
                }
                catch (Exception ex)
                {
                    // Recovery starts by reading the device's current subtotal. If that read
                    // fails, the subtotal is -1, which makes the total check below fail and forces
                    // a cancel.
                    decimal SubTotal = 0;

                    try
                    {
                        SubTotal = Connection.fp.TSubtotal(false, false, 0, false);
                    }
                    catch
                    {
                        SubTotal = -1;
                    }
                    bool successfullPayment = true;

                    // A count of 1 with a payment list of one entry means the ticket's only
                    // payment is cash.
                    int count = SelectedTicket.PaymentList.Where(x => x.PaymentType == (int)TaxPaymentType.Nakit).ToList().Count();
                    foreach (var item in tempTicket)
                    {
                        // Each recorded payment must still appear in the ticket with the same type
                        // and total. Recorded cash is exempt when the ticket's only payment is
                        // cash, since ApplyPOS may have lowered that cash total in place, so it
                        // would no longer match exactly.
                        if (item.PaymentType != (int)TaxPaymentType.Nakit || SelectedTicket.PaymentList.Count != count || count != 1)
                        {
                            var paymentItem = SelectedTicket.PaymentList.Where(x => x.PaymentType == item.PaymentType && x.Total == item.Total).FirstOrDefault();
                            if (paymentItem == null)
                            {
                                successfullPayment = false;
                            }
                        }
                    }
                    // Resuming needs the subtotal plus the recorded payments to equal the ticket
                    // total exactly, compared as doubles. Ticket 100 with recorded card 60 and
                    // subtotal 40 passes; a subtotal of -1 gives 59 and fails.
                    if ((double)SubTotal + tempTicket.Sum(x => x.Total) != SelectedTicket.Total || !successfullPayment)
                    {
                        // For a ticket being cancelled, no reopen is tried; it falls through to
                        // the clear below, and ApplyPOS then cancels.
                        if (!SelectedTicket.Cancel)
                        {
                            Logger.WriteLog(ex, "OpenReceipt2", response.ErrorMesssage);
                            // The stale receipt is cancelled, which also empties tempTicket, and
                            // after a 100 ms pause the method opens a new one by calling itself.
                            // If cancelling fails, the connection is closed and the error
                            // returned.
                            var cancelReceiptResponse = CancelReceipt();
                            if (cancelReceiptResponse.Successful)
                            {
                                System.Threading.Thread.Sleep(100);
                                OpenReceipt();
                                response.Successful = true;
                                return response;
                            }
                            else
                            {
                                response.ErrorMesssage = ex.Message;
                                response.Successful = false;
                                CloseConnection();
                                return response;
                            }
                        }
                    }
                    // Emptying the items means ApplyPOS adds no lines and keeps the receipt
                    // already on the device; the ticket object itself loses its items.
                    SelectedTicket.TicketItems.Clear();
                    response.Successful = true;
                }
                response.Successful = true;
            }
            catch (Exception ex)
            {
                response.ErrorMesssage = ex.Message;
                Logger.WriteLog(ex, "OpenReceipt", response.ErrorMesssage);
                response.Successful = false;
            }
            return response;
        }

        /// <summary>
        /// Buffered bank receipts are handed over for later printing before the cash close and
        /// forced out after it if any remain. The buffer is then cleared and tempTicket reset, so
        /// the next ticket starts with no recorded payments; on an exception, tempTicket is left as
        /// it was.
        /// </summary>
        public ProcessResponse CloseReceipt()
        {
            ProcessResponse response = new ProcessResponse();
            try
            {
                if (Connection.bank.RcpsBufCount > 0)
                {
                    Connection.bank.RcpsSendForLaterPrinting();
                }
                Connection.fp.CloseReceiptInCash();
                if (Connection.bank.RcpsBufCount > 0)
                {
                    Connection.fp.TForcePrintBankSellerRcps();
                }
                Connection.bank.RcpsClearBuf();
                tempTicket = null;
                response.Successful = true;
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "CloseReceipt");
                response.Successful = false;
            }
            return response;
        }

        /// <summary>
        /// Sends one ticket line only while Connection.IsConnect is true; otherwise it fails
        /// without touching the device.
        /// </summary>
        public ProcessResponse AddLine(TicketItem item)
        {
            ProcessResponse response = new ProcessResponse();
            if (Connection.IsConnect)
            {
                try
                {
                    // A negative quantity is sold as positive and then voided at once with
                    // TVoidLast. The sign is flipped on the item itself, so passing the same item
                    // again sells it as a normal line.
                    if (item.ProductQuantity < 0)
                    {
                        item.ProductQuantity = item.ProductQuantity * -1;
                        if (!DepSale)
                        {
                            Connection.fp.TSellItem(new Tremol.FP.Article(item.ProductName, item.DepartmanId.ToString(), 1, ""), Connection.str2dec(item.Price.ToString()), Connection.str2dec(item.ProductQuantity.ToString()));
                        }
                        else
                        {
                            Connection.fp.TSellDep(new Tremol.FP.DepInfo(item.DepartmanId, item.ProductName, (decimal)item.Price, (Tremol.FP.DepFreePrice)129), (decimal)item.Price, (decimal)item.ProductQuantity);
                        }
                        Connection.fp.TVoidLast();
                    }
                    else
                    {
                        if (!DepSale)
                        {
                            Connection.fp.TSellItem(new Tremol.FP.Article(item.ProductName, item.DepartmanId.ToString(), 1, ""), Connection.str2dec(item.Price.ToString()), Connection.str2dec(item.ProductQuantity.ToString()));
                        }
                        else
                        {
                            Connection.fp.TSellDep(new Tremol.FP.DepInfo(item.DepartmanId, item.ProductName, (decimal)item.Price, (Tremol.FP.DepFreePrice)129), (decimal)item.Price, (decimal)item.ProductQuantity);
                        }
                    }
                    // The discount goes out as a negative amount: a Discount of 5 is sent as -5.
                    if (item.Discount > 0)
                    {
                        Connection.fp.TDiscountAddition(Tremol.FP.DiscAddType.Discount, "İndirim " + item.ProductName, (decimal)(item.Discount * -1), false, true);
                    }
                    response.Successful = true;
                }
                catch (Exception ex)
                {
                    Logger.WriteLog(ex, "AddLine");
                    string msg = ex.Message;
                    msg = msg.Replace("Out of paper or open cover.", "Kağıt haznesini kontrol ediniz.");
                    response.ErrorMesssage = "Yazarkasa bağlantısı kopmuş olabilir. Lütfen tekrar deneyiniz." + msg;
                    response.Successful = false;
                    // Every error except one whose text mentions voltage, in any case, closes the
                    // connection, so the next call must reconnect first. Before that, the device's
                    // out-of-paper text is replaced and the message is given a fixed prefix.
                    if (!ex.Message.ToLower().Contains("voltage"))
                    {
                        CloseConnection();
                    }
                }
            }
            else
            {
                response.Successful = false;
                response.ErrorMesssage = Resources.ErrorMessage_YazarkasaBaglantisiKapali;
                Logger.WriteLog(null, "AddLine", response.ErrorMesssage);
            }
            return response;
        }

        /// <summary>
        /// Cancels the open fiscal receipt. A failure to print buffered bank receipts is ignored,
        /// so the buffer is still cleared and tempTicket reset; if the cancel itself throws,
        /// nothing is cleared.
        /// </summary>
        public ProcessResponse CancelReceipt()
        {
            ProcessResponse response = new ProcessResponse();
            try
            {

                Connection.fp.CancelFiscalReceipt();
                try
                {
                    Connection.bank.RcpsPrint();
                }
                catch
                {
                }
                Connection.bank.RcpsClearBuf();
                tempTicket = null;
                response.Successful = true;
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "CancelReceipt");
                response.Successful = false;
            }

            return response;
        }

        /// <summary>
        /// Pays each entry in order: card (Kredi) entries go through the bank terminal via
        /// fb_bank_pay, and every other type through TPayment with pay type number 0. Each accepted
        /// payment is added to tempTicket at once, so a refused card stops the loop with false
        /// while earlier payments stay recorded. Example: cash 30 followed by a refused card 70
        /// leaves cash 30 recorded for the next ApplyPOS to skip.
        /// </summary>
        public ProcessResponse TransactionPayment(List<TaxPayment> paymentList)
        {
            ProcessResponse response = new ProcessResponse();
            try
            {
                foreach (var item in paymentList)
                {
                    Tremol.FP.TPayType payType = new Tremol.FP.TPayType() { Number = 0 };
                    if (item.PaymentType == (int)TaxPaymentType.Kredi)
                    {
                        try
                        {
                            var pos_answer = Connection.fb_bank_pay((decimal)item.Total, item.PayResultCheck);
                            if (!pos_answer)
                            {
                                response.Successful = false;
                                break;
                            }
                            else
                            {
                                AddTempTicket(item);
                            }
                        }
                        catch (Exception)
                        {
                            // The card error goes on to the outer catch, which logs it and returns
                            // false.
                            throw;
                        }
                    }
                    else
                    {
                        Connection.fp.TPayment(payType, Connection.str2dec(item.Total.ToString()), false);
                        // Cash is recorded through AddTempTicket, which creates the list if
                        // needed. The card branch uses it as well.
                        AddTempTicket(item);
                    }

                    // Set after each payment, so the result is true only when the loop ends with
                    // no refusal or exception.
                    response.Successful = true;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "WS TransactionPayment", Resources.ErrorMessage_Odemehatasi);
                response.Successful = false;
            }
            return response;
        }

        /// <summary>
        /// Creates the list on first use, because CloseReceipt and CancelReceipt leave it null.
        /// </summary>
        public void AddTempTicket(TaxPayment ticket)
        {
            if (tempTicket == null)
            {
                tempTicket = new List<TaxPayment>();
            }
            tempTicket.Add(ticket);
        }

        public bool IsOpen()
        {
            return Connection.IsConnect;
        }

        /// <summary>
        /// Runs only when connected and no fiscal receipt is open; success means ReportDaily2
        /// returned a non-null result.
        /// </summary>
        public ProcessResponse ReportZ()
        {
            ProcessResponse response = new ProcessResponse();
            try
            {
                if (Connection.IsConnect)
                {
                    if (!Connection.IsOpenFiscal())
                    {
                        var reportResponse = Connection.fp.ReportDaily2();
                        if (reportResponse != null)
                        {
                            response.Successful = true;
                        }
                        else
                        {
                            response.Successful = false;
                        }
                    }
                    else
                    {
                        response.Successful = false;
                        response.ErrorMesssage = "Mali fiş açık konumda. Fiş iptal edilmeden Z raporu alınamaz.";
                    }
                }
                else
                {
                    response.Successful = false;
                    response.ErrorMesssage = "Lütfen yazarkasa ile bağlantı kurunuz.";
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "ReportZ");
                response.Successful = false;
            }
            return response;
        }

        /// <summary>
        /// Always succeeds; the argument is not used.
        /// </summary>
        public ProcessResponse Login(LoggedItem logged)
        {
            return new ProcessResponse() { Successful = true };
        }

        /// <summary>
        /// Uses the same gate as ReportZ and succeeds once ReportDaily(false) returns without
        /// throwing.
        /// </summary>
        public ProcessResponse ReportX()
        {
            ProcessResponse response = new ProcessResponse();
            try
            {
                if (Connection.IsConnect)
                {
                    if (!Connection.IsOpenFiscal())
                    {
                        Connection.fp.ReportDaily(false);
                        response.Successful = true;
                    }
                    else
                    {
                        response.Successful = false;
                        response.ErrorMesssage = "Mali fiş açık konumda. Fiş iptal edilmeden X raporu alınamaz.";
                    }
                }
                else
                {
                    response.Successful = false;
                    response.ErrorMesssage = "Lütfen yazarkasa ile bağlantı kurunuz.";
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "ReportX");
                response.Successful = false;
            }
            return response;
        }

        /// <summary>
        /// Always returns an unsupported-report failure without contacting the device, as
        /// ReportEkuDetay does.
        /// </summary>
        public ProcessResponse ReportMali(DateTime firstDate, DateTime lastDate)
        {
            return new ProcessResponse()
            {
                Successful = false,
                ErrorMesssage = "Yazarkasa bu raporu desteklemiyor."
            };
        }

        public ProcessResponse ReportEkuDetay()
        {
            return new ProcessResponse()
            {
                Successful = false,
                ErrorMesssage = "Yazarkasa bu raporu desteklemiyor."
            };
        }

        /// <summary>
        /// Shows TaxDetai modally, blocking until it closes, and only when connected.
        /// </summary>
        public ProcessResponse OpenOtherMenu()
        {
            if (Connection.IsConnect)
            {


                TaxDetai frm = new TaxDetai();
                frm.ShowDialog();
                return new ProcessResponse()
                {
                    Successful = true,

                };
            }
            else
            {
                return new ProcessResponse()
                {
                    Successful = false,
                    ErrorMesssage = "Lütfen yazarkasa ile bağlantı kurunuz."
                };
            }
        }
    }
}
