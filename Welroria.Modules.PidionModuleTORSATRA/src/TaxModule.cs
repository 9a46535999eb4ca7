/*
 * Sends a ticket to the fiscal device through the shared Connection handle and reports each step
 * as a ProcessResponse. ApplyPOS drives a sale: it opens an invoice, receipt or advance document,
 * drops payments the device accepted in an earlier attempt, sells each line, then either cancels
 * or charges the rest and closes. Accepted payments are kept in a per-instance list between
 * attempts, and the selected ticket is stored both here and in Connection. The other methods wrap
 * single device calls for reports, connecting, disconnecting and the bank menu dialog.
 */
using Welroria.Domain.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.Composition;
using MelroBex;
using Welroria.Services.LoggingService;
using System.Windows;
using System.Windows.Forms;

namespace Welroria.Modules.PidionModuleTORSATRA
{
    /// <summary>
    /// The class is exported through MEF under the ITax contract, so hosts obtain it by that
    /// interface.
    /// </summary>
    [Export(typeof(ITax))]
    public class TaxModule : ITax
    {
        #region Public Methods

        /// <summary>
        /// ApplyPOS sets this before calling OpenReceipt, which reads the invoice number, items,
        /// tax number and payments from here rather than from a parameter.
        /// </summary>
        private Ticket SelectedTicket;
        /// <summary>
        /// Payments the device has accepted for the current ticket; it survives a failed attempt
        /// and is cleared by CloseReceipt or CancelReceipt, so a retry does not charge them twice.
        /// </summary>
        private List<TaxPayment> tempTicket;

        /// <summary>
        /// The result reflects the first step that fails: opening, selling a line, paying, or
        /// closing or cancelling. Any exception is turned into the error message.
        /// </summary>
        public ProcessResponse ApplyPOS(Ticket ticket)
        {
            ProcessResponse response = new ProcessResponse();
            try
            {
                response.Successful = true;
                // The list is created on demand because CloseReceipt sets it to null after each
                // completed sale.
                if (tempTicket == null) tempTicket = new List<TaxPayment>();
                // A null handle means OpenConnection has not run, so the device is not touched and
                // the user is asked to connect and retry.
                if (Connection.dll == null)
                {
                    response.Successful = false;
                    response.ErrorMesssage =
                        $"{Localization.Properties.Resources.ErrorMessage_YazarkasaBaglantiHatasi}.{"Bağlantı kurduktan sonra tekrar deneyiniz."}";
                    return response;
                }
                Connection.SelectedTicket = ticket;
                SelectedTicket = ticket;
                // The document is opened before earlier payments are subtracted, so OpenReceipt's
                // recovery path compares against the ticket's full payment list.
                var resultOpenReceipt = OpenReceipt();
                if (tempTicket != null)
                {
                    foreach (var payment in tempTicket)
                    {
                        // Each payment accepted earlier removes one ticket payment with the same
                        // type and total. Example: with Card 50 and Cash 30 on the ticket and Card
                        // 50 already accepted, only Cash 30 is charged.
                        var paymentItem = ticket.PaymentList.Where(x => x.PaymentType == payment.PaymentType && x.Total == payment.Total).FirstOrDefault();
                        if (paymentItem != null)
                            ticket.PaymentList.Remove(paymentItem);
                    }
                    //Kalan nakit değerleri, total borç değerine eşitliyorum.
                    //Yoksa, ödeme işlemi sırasında hata alındı ise, nakit değer girilmiş ise, terazideki total değer tutmaz ve kayıt atılmaz.
                    var nakitOdemeCheck = SelectedTicket.PaymentList.Where(x => x.PaymentType == (int)TaxPaymentType.Nakit).FirstOrDefault();
                    if (nakitOdemeCheck != null)
                    {
                        // A cash entry whose total differed from the accepted cash is reduced by
                        // that amount. Example: cash 100 on the ticket with 40 already taken in
                        // cash becomes 60.
                        var NakitPaymentProcessed = tempTicket.Where(x => x.PaymentType == (int)TaxPaymentType.Nakit).FirstOrDefault();
                        if (NakitPaymentProcessed != null)
                            nakitOdemeCheck.Total = nakitOdemeCheck.Total - NakitPaymentProcessed.Total;

                    }
                }
                // If OpenReceipt's recovery cleared TicketItems, the loop below sells nothing and
                // the flow goes straight to cancelling or paying. A failing line stops the loop,
                // and its error becomes the response message.
                if (resultOpenReceipt.Successful)
                {
                    foreach (var item in ticket.TicketItems)
                    {
                        var result = AddLine(item);
                        if (result.Successful == false)
                        {
                            response.Successful = false;
                            response.ErrorMesssage = result.ErrorMesssage;
                            break;
                        }

                    }
                    if (response.Successful == true)
                    {
                        // A cancelled ticket is voided on the device after its lines are sold, and
                        // no payment is taken.
                        if (ticket.Cancel == true)
                        {
                            response.Successful = CancelReceipt().Successful;
                        }
                        else
                        {
                            // Only what is left of PaymentList after the earlier-accepted entries
                            // were removed is charged here.
                            response.Successful = TransactionPayment(ticket.PaymentList).Successful;
                            if (response.Successful)
                            {
                                if (ticket.Cancel == true)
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
                                // The document is neither closed nor cancelled here, so payments
                                // accepted so far stay recorded for the next attempt.
                                response.ErrorMesssage = "Ödeme işlemi başarısız.Başka bir ödeme türü ile işleme devam edebilirsiniz.";
                            }

                        }
                    }
                    else
                    {
                        // After a line fails, the document is voided and the recorded payments are
                        // emptied; the response keeps the line's error, not the cancel result.
                        CancelReceipt();
                    }
                }
                else
                {
                    response.Successful = false;
                    response.ErrorMesssage = resultOpenReceipt.ErrorMesssage;
                }
            }
            catch (Exception ex)
            {
                response.Successful = false;
                response.ErrorMesssage = ex.Message;
            }
            return response;
        }

        /// <summary>
        /// Charges the payments in list order, choosing the device call by type, and appends each
        /// accepted payment to tempTicket, which ApplyPOS must already have created. The first
        /// nonzero device result stops the loop and marks failure, while payments accepted before
        /// it stay recorded.
        /// </summary>
        public ProcessResponse TransactionPayment(List<TaxPayment> paymentList)
        {
            ProcessResponse response = new ProcessResponse();
            response.ErrorMesssage = null;
            response.Successful = true;
            try
            {
                foreach (var payment in paymentList)
                {


                    if (payment.PaymentType == (int)TaxPaymentType.Nakit) //Cash
                    {
                        // A device result of 0 means accepted; the total is narrowed to float for
                        // the call.
                        var result = Connection.dll.payInCash((float)payment.Total);
                        if (result != 0)
                        {
                            response.Successful = false;
                            break;
                        }
                        else
                        {
                            tempTicket.Add(payment);
                        }
                    }

                    else//Card
                    {
                        try
                        {
                            // PayResultCheck selects the bank card call; every other non-cash
                            // payment goes to payInOther with 2 as its first argument.
                            if (payment.PayResultCheck == true) //Visa Mastercard
                            {
                                var result = Connection.dll.payWithBankCard((float)payment.Total);
                                if (result != 0)
                                {
                                    response.Successful = false;
                                    break;
                                }
                                else
                                {
                                    tempTicket.Add(payment);
                                }
                            }
                            else //Diğer
                            {
                                var result = Connection.dll.payInOther(2, (float)payment.Total);
                                if (result != 0)
                                {
                                    response.Successful = false;
                                    break;
                                }
                                else
                                {
                                    tempTicket.Add(payment);
                                }
                            }
                        }
                        catch
                        {
                            // Status 272 keeps the user in a prompt loop until it clears; the
                            // payment is then saved through the SDK and recorded only when the
                            // card response code is 0, else the payment fails.
                            int lastException = Status.getStatusLastException();
                            while (lastException == 272)
                            {
                                // The message box blocks until it is dismissed, so the status is
                                // read again once per dismissal.
                                MessageBox.Show("Lütfen Yazıcının Kapağını Kapatınız!! Kağıt haznesini kontrol ediniz!!");
                                lastException = Status.getStatusLastException();
                            }
                            if (Connection.dll.CreditCardResponse_response_code == 0)
                            {
                                TorsatraSdkLib.fb_bank_pay_SavingPayment((decimal)payment.Total);
                                tempTicket.Add(payment);
                            }
                            else
                            {
                                response.Successful = false;
                                break;
                            }
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                // Exceptions from cash payments, or thrown inside the card recovery path, end up
                // here; payments recorded before them stay in tempTicket.
                response.ErrorMesssage = ex.Message;
                response.Successful = false;
            }
            return response;
        }

        /// <summary>
        /// Chooses the document from the ticket: an invoice when InvoiceNumber is non-empty, a
        /// sales receipt when there are items, otherwise an advance document. When the device call
        /// throws, the catch decides whether a document from an earlier attempt can be continued,
        /// must be voided and reopened, or, for a cancel ticket, skipped.
        /// </summary>
        public ProcessResponse OpenReceipt()
        {
            ProcessResponse response = new ProcessResponse();
            response.Successful = true;
            response.ErrorMesssage = null;
            try
            {
                if (SelectedTicket.InvoiceNumber.Length > 0)
                {
                    // A tax number of 11 characters passes 2 in that argument, and any other
                    // length passes 1.
                    var result = Connection.dll.openInvoice(DateTime.Now, SelectedTicket.TaxNo, SelectedTicket.InvoiceNumber, (SelectedTicket.TaxNo.Length == 11 ? 2 : 1), 1, 2);
                    if (result != 0)
                    {
                        response.Successful = false;
                    }
                }
                else if (SelectedTicket.TicketItems.Count > 0)
                {
                    var result = Connection.dll.openReceipt(1, false);
                    if (result != 0)
                    {
                        response.Successful = false;
                    }
                }
                else//Advance Document
                {
                    // The advance amount is the sum of all payment totals, parsed to float through
                    // its text form. The call's result is not read, so only an exception makes
                    // this branch fail.
                    Connection.dll.AdvanceReceipt(float.Parse(SelectedTicket.PaymentList.Sum(x=>x.Total).ToString()), SelectedTicket.TaxNo, (SelectedTicket.TaxNo.Length == 11 ? 2 : 1), SelectedTicket.CustomerName, SelectedTicket.CustomerAddress, false);
                }
            }
            catch (Exception ex)
            {
                decimal totalTorsatra;
                try
                {
                    // Reads the device subtotal of the open document; if that read also throws, -1
                    // is used, which normally keeps the total check below from matching.
                    totalTorsatra = Connection.dll.TSubtotal(false, false, 0, false);
                }
                catch
                {
                    totalTorsatra = -1;
                }


                var nakitCheck = true;
                // nakitCheck stays true only if every recorded payment still has an entry in the
                // ticket with the same type and total. Recorded cash is skipped when the ticket's
                // only payment is a single cash entry, since ApplyPOS may have reduced that total.
                var nakitCheckCount = SelectedTicket.PaymentList.Where(x => x.PaymentType == (int)TaxPaymentType.Nakit).ToList().Count;
                foreach (var payment in tempTicket)
                {
                    if (payment.PaymentType == (int)TaxPaymentType.Nakit && SelectedTicket.PaymentList.Count == nakitCheckCount && nakitCheckCount == 1) continue;
                    var odemeDuzenleme = SelectedTicket.PaymentList.Where(x => x.PaymentType == payment.PaymentType && x.Total == payment.Total).FirstOrDefault();
                    if (odemeDuzenleme == null)
                    {
                        nakitCheck = false;
                        break;
                    }


                }


                // A match means the earlier document is continued, and clearing TicketItems stops
                // ApplyPOS from selling its lines twice. Example: subtotal 70 plus recorded 30
                // equals a ticket total of 100.
                if ((double)totalTorsatra + tempTicket.Sum(x => x.Total) == SelectedTicket.Total && nakitCheck)
                {
                    SelectedTicket.TicketItems.Clear();
                    response.Successful = true;
                }
                else
                {
                    if (!SelectedTicket.Cancel)
                    {
                        Services.LoggingService.Logger.WriteLog(ex, "OpenReceipt2", response.ErrorMesssage, true);
                        // Voiding also empties tempTicket, and the result of the retried
                        // OpenReceipt after the 100 ms pause is not used, so this path returns the
                        // initial success.
                        var cancel = CancelReceipt();
                        if (cancel.Successful)
                        {
                            System.Threading.Thread.Sleep(100);
                            OpenReceipt();
                        }
                        else
                        {
                            response.ErrorMesssage = ex.Message;
                            response.Successful = false;
                            return response;
                        }
                    }
                    else
                    {
                        // For a cancel ticket nothing is reopened; clearing the items makes
                        // ApplyPOS skip selling and go straight to CancelReceipt.
                        SelectedTicket.TicketItems.Clear();
                        response.Successful = true;
                    }
                }




            }
            return response;
        }

        /// <summary>
        /// Closes the open document on the device. On an exception the response fails with its
        /// message, and tempTicket keeps its recorded payments.
        /// </summary>
        public ProcessResponse CloseReceipt()
        {
            try
            {
                Connection.dll.closeReceipt();
                // Recorded payments are cleared after a successful close, so the next ticket
                // starts with none.
                tempTicket = null;
            }
            catch (Exception ex)
            {
                return new ProcessResponse() { Successful = false, ErrorMesssage = ex.Message };
            }
            return new ProcessResponse() { Successful = true };
        }

        /// <summary>
        /// Sells one ticket item on the open document. An exception from the sale, void or discount
        /// call becomes a failed response, while calls that succeeded before it stay on the device.
        /// </summary>
        public ProcessResponse AddLine(TicketItem item)
        {
            ProcessResponse response = new ProcessResponse();
            response.Successful = true;
            response.ErrorMesssage = null;
            try
            {
                double q = item.ProductQuantity;
                if (item.ProductQuantity < 0)
                    q *= -1;
                // The absolute quantity is sent; a negative line is sold and then voided at once
                // with voidLast.
                Connection.dll.SellItem(item.ProductName, item.DepartmanId.ToString(), "pcs", (float)item.Price, (float)q);
                if (item.ProductQuantity < 0)
                {
                    Connection.dll.voidLast();
                }
                if (item.DiscountRate != 0)
                {
                    // The discount is applied to the line just sold and the rate is sent negated:
                    // a DiscountRate of 10 is passed as -10.
                    Connection.dll.DiscountAddition(0, "İndirim " + item.ProductName, float.Parse((item.DiscountRate * -1).ToString()), true, true);
                }
            }
            catch (Exception ex)
            {
                response.ErrorMesssage = ex.Message;
                response.Successful = false;
            }
            return response;
        }


        /// <summary>
        /// After a successful void the next attempt charges the whole payment list again. The
        /// null-conditional covers the case where CloseReceipt has already set the list to null; on
        /// an exception the list is kept.
        /// </summary>
        public ProcessResponse CancelReceipt()
        {
            ProcessResponse response = new ProcessResponse();
            response.Successful = true;
            response.ErrorMesssage = null;
            try
            {
                Connection.dll.cancelFR();
                tempTicket?.Clear();
            }
            catch (Exception ex)
            {
                response.ErrorMesssage = ex.Message;
                response.Successful = false;
            }
            return response;

        }




        /// <summary>
        /// Converts Connection.OpenConnection's text result into a response: null means success,
        /// and any text is the failure message.
        /// </summary>
        public ProcessResponse OpenConnection()
        {
            string err = Connection.OpenConnection();
            if (err != null)
            {
                return new ProcessResponse() { Successful = false, ErrorMesssage = err };
            }
            else
            {
                return new ProcessResponse() { Successful = true };
            }
        }





        #endregion Public Methods


        /// <summary>
        /// On failure this reports the exception's stack trace rather than its message.
        /// </summary>
        public ProcessResponse ReportZ()
        {
            ProcessResponse response = new ProcessResponse();
            response.Successful = true;
            response.ErrorMesssage = null;
            try
            {
               Connection.dll.ZReport();
            }
            catch (Exception ex)
            {
                response.ErrorMesssage = ex.StackTrace;
                response.Successful = false;
            }
            return response;
        }

        /// <summary>
        /// Always succeeds without calling the device.
        /// </summary>
        public ProcessResponse Login(Welroria.Domain.Model.Model.TaxRegister.LoggedItem logged)
        {
            //Halen kullanılmıyor, posdan dönen cihaz ID değerine göre TORSATRA kendi kullanıcısını ekliyor.
            return new ProcessResponse() { Successful = true };
        }

        /// <summary>
        /// Like ReportZ, failures carry the stack trace as the message.
        /// </summary>
        public ProcessResponse ReportX()
        {
            ProcessResponse response = new ProcessResponse();
            response.Successful = true;
            response.ErrorMesssage = null;
            try
            {
                Connection.dll.XReport();
            }
            catch (Exception ex)
            {
                response.ErrorMesssage = ex.StackTrace;
                response.Successful = false;
            }
            return response;
        }

        /// <summary>
        /// The try returns the unsupported-report failure straight away, so the dates are never
        /// used and the catch is not reached.
        /// </summary>
        public ProcessResponse ReportMali(DateTime firstDate, DateTime lastDate)
        {
            ProcessResponse response = new ProcessResponse();
            response.Successful = true;
            response.ErrorMesssage = null;
            try
            {
                return new ProcessResponse() { Successful = false, ErrorMesssage = "Yazarkasa bu raporu desteklemiyor." };
            }
            catch (Exception ex)
            {
                response.ErrorMesssage = ex.StackTrace;
                response.Successful = false;
            }
            return response;
        }

        public ProcessResponse ReportEkuDetay()
        {
            return new ProcessResponse() { Successful = false, ErrorMesssage = "Yazarkasa bu raporu desteklemiyor." };
        }

        /// <summary>
        /// Shows the bank menu dialog modally and reports success whatever happened inside it.
        /// </summary>
        public ProcessResponse OpenOtherMenu()
        {
            TaxDetai taxDetai = new TaxDetai();
            taxDetai.ShowDialog();
            return new ProcessResponse() { Successful = true };            
        }

        public bool IsOpen()
        {
            return Connection.IsOpen();
        }

        /// <summary>
        /// Every exception is swallowed, including when no handle exists. Connection.dll stays set
        /// after disconnecting, so IsOpen then depends only on the coupling check.
        /// </summary>
        public void CloseConnection()
        {
            try
            {
                Connection.dll.disConnect();
            }
            catch
            {}
        }
    }



}
