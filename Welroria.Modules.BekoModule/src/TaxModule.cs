/*
 * Drives a fiscal cash register through GMP3Protocol for sales and reports, and keeps a saved copy
 * of the sale in progress so an interrupted sale can be resumed. OpenConnection registers and
 * pairs the device and loads the saved receipt state once. ApplyPOS then opens or reuses a receipt
 * through OpenReceipt, sends items into a basket through AddLine, applies the discount, pays
 * through TransactionPayment and ends with CloseReceipt or CancelReceipt. TempReceiptInfo is
 * shared by all these steps: it holds the device receipt id, the ticket and the payments the
 * device accepted, and it is written to an XML file whenever it changes. Clear drops that state
 * and deletes the file, which happens on a successful close and on each void.
 */
namespace Welroria.Modules.BekoModule
{
    using Pridetra.Okc.External;
    using Welroria.Domain.Model;
    using Welroria.Domain.Model.Model.TaxRegister;
    using Welroria.Infrastructure;
    using Welroria.Localization.Properties;
    using Welroria.Services.FileService;
    using Welroria.Services.LoggingService;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.IO;
    using System.Linq;
    using System.Threading;

    /// <summary>
    ///  Beko Yazarkasa Modülü
    /// </summary>
    [Export(typeof(ITax))]
    public class TaxModule : ITax
    {
        /// <summary>
        /// Null until OpenConnection registers the device; while it is null, ApplyPOS refuses to
        /// run and IsOpen reports false.
        /// </summary>
        private GMP3Protocol controller;
        private Item item;
        /// <summary>
        /// Set by ApplyPOS just before createBasket. While true, AddLine adds to the basket instead
        /// of printing each item, and Clear destroys the basket and resets the flag.
        /// </summary>
        private bool AllProductSend;
        /// <summary>
        /// Makes OpenConnection load the saved file only on its first call with valid settings. The
        /// flag is set whether or not a file existed, so a later reconnect does not overwrite state
        /// already held in memory.
        /// </summary>
        private bool ReadTempFile = false;
        /// <summary>
        /// File that holds TempReceiptInfo between runs; SaveTempReceipt writes or deletes it and
        /// ReadTempReceipt loads it.
        /// </summary>
        private string TempReceiptURL = string.Format("{0}//TempReceipt.welroria", LocalSettings.DataPath);
        /// <summary>
        /// Ticket of the sale being processed, set by ApplyPOS and read by OpenReceipt and Clear.
        /// It is the same object as ApplyPOS's parameter, so edits through either name change the
        /// caller's ticket.
        /// </summary>
        private Ticket SelectedTicket;
        /// <summary>
        /// Saved state of the open receipt: device receipt id, the ticket it was opened for and
        /// each payment the device accepted. Null means no sale is pending.
        /// </summary>
        private QTempReceiptInfo TempReceiptInfo;
        /// <summary>
        /// Reset to null at the start of each ApplyPOS and set by Pay.
        /// </summary>
        private ARStatus? resultPay = null;

        /// <summary>
        /// Device receipt id kept inside TempReceiptInfo, with -1 meaning none. Setting it persists
        /// the state at once, so a crash right after a receipt opens still leaves its id on disk.
        /// </summary>
        private int receiptId
        {
            get
            {
                // Both missing state and an id of 0 read as -1, so a default-constructed state and
                // ApplyPOS's initial id of -1 both mean no receipt.
                if (TempReceiptInfo == null)
                    return -1;
                else if (TempReceiptInfo.ReceiptId != 0)
                    return TempReceiptInfo.ReceiptId;
                else
                    return -1;
            }
            set
            {
                // State created here starts with no payment list and no ticket; TransactionPayment
                // creates the list when it first needs it.
                if (TempReceiptInfo == null)
                    TempReceiptInfo = new QTempReceiptInfo();

                TempReceiptInfo.ReceiptId = value;
                SaveTempReceipt();
            }
        }

        /// <summary>
        /// Writes the state as a one-element list. Null state with an existing file deletes the
        /// file instead, which is how Clear removes a finished sale from disk.
        /// </summary>
        private void SaveTempReceipt()
        {
            if (TempReceiptInfo == null && File.Exists(TempReceiptURL))
            {
                File.Delete(TempReceiptURL);
                return;
            }

            FileService.WriteListToXml(TempReceiptURL, new List<QTempReceiptInfo> { TempReceiptInfo });
        }

        private void ReadTempReceipt()
        {
            // Only the first saved entry is used. A null list leaves the current state unchanged.
            if (File.Exists(TempReceiptURL))
            {
                List<QTempReceiptInfo> TempReceiptData = FileService.ReadToList<QTempReceiptInfo>(TempReceiptURL);

                if (TempReceiptData != null)
                    TempReceiptInfo = TempReceiptData[0];
            }

            ReadTempFile = true;
        }

        public ProcessResponse ApplyPOS(Ticket ticket)
        {
            // The ticket passed in is changed in place: paid entries and cash are rewritten,
            // OpenReceipt may clear its items, and AddLine cuts product names to 20 characters.
            ProcessResponse processResponse = new ProcessResponse();
            try
            {
                resultPay = null;

                processResponse.Successful = true;

                // Fresh state carries an id of -1, so the resume check below is skipped until
                // OpenReceipt stores a real receipt id.
                if (TempReceiptInfo == null)
                    TempReceiptInfo = new QTempReceiptInfo
                    {
                        TempPayment = new List<TaxPayment>(),
                        TempTicket = new Ticket(),
                        ReceiptId = -1
                    };

                // Without a controller nothing can be sent, and the caller is told to connect
                // first.
                if (controller == null)
                {
                    processResponse.Successful = false;
                    processResponse.ErrorMesssage = string.Format("{0}.{1}", Resources.ErrorMessage_YazarkasaBaglantiHatasi, "Bağlantı kurduktan sonra tekrar deneyiniz.");
                    return processResponse;
                }

                // OpenReceipt, TransactionPayment and Clear read the ticket from this field, so it
                // must be set before any of them runs.
                SelectedTicket = ticket;

                // Resume path. If the device still reports the saved receipt, its net total
                // equals the saved ticket total and the saved payments cover it, the sale is
                // treated as already paid and is only closed.
                if (receiptId != -1)
                {
                    SaleReceiptDetails outDetails = new SaleReceiptDetails();
                    ARStatus stat = controller.getSaleReceiptDetails(receiptId, ref outDetails);

                    // Example: saved ticket total 100, device net total 100, saved payments 60 and
                    // 40. Since 100 ≥ 100, the receipt is only closed and nothing is charged
                    // again.
                    if (TempReceiptInfo.TempTicket != null && outDetails.net_total == TempReceiptInfo.TempTicket.Total && stat == ARStatus.ERROR_OK &&
                        TempReceiptInfo.TempPayment != null && TempReceiptInfo.TempPayment.Sum(x => x.Total) >= outDetails.net_total)
                    {
                        CloseReceipt();
                        processResponse.Successful = true;
                        return processResponse;
                    }
                }

                // This must run before the payment filtering below. When the device already has
                // this receipt open, OpenReceipt compares the saved payments with the full ticket
                // payment list, and on a match it clears TicketItems so the item steps are
                // skipped. If it voids and reopens instead, Clear has dropped the saved payments
                // and the filtering finds none.
                ProcessResponse response = OpenReceipt();

                if (response.Successful)
                {
                    // Payments the device has already accepted are removed from the ticket so they
                    // are not charged again. Each saved non-cash payment removes at most one entry
                    // with the same type and amount.
                    if (TempReceiptInfo != null && TempReceiptInfo.TempPayment != null)
                    {
                        foreach (var item in TempReceiptInfo.TempPayment.Where(x => x.PaymentType != (int)TaxPaymentType.Nakit))
                        {
                            var dpayment = ticket.PaymentList.Where(x => x.PaymentType == item.PaymentType && x.Total == item.Total).FirstOrDefault();

                            if (dpayment != null)
                                ticket.PaymentList.Remove(dpayment);
                        }

                        // Cash is merged rather than matched. All ticket cash entries are summed,
                        // the saved cash is subtracted, and one cash entry with the rest replaces
                        // them. Example: ticket cash 50 and 30 with saved cash 20 leaves one entry
                        // of 60; saved cash of 80 or more leaves no cash entry.
                        var NCountSubTotal = SelectedTicket.PaymentList.Where(x => x.PaymentType == (int)TaxPaymentType.Nakit).Sum(x => x.Total);
                        if (NCountSubTotal > 0)
                        {
                            var savedCash = TempReceiptInfo.TempPayment.Where(x => x.PaymentType == (int)TaxPaymentType.Nakit).Sum(x => x.Total);
                            SelectedTicket.PaymentList.RemoveAll(x => x.PaymentType == (int)TaxPaymentType.Nakit);
                            if (NCountSubTotal - savedCash > 0)
                                SelectedTicket.PaymentList.Add(new TaxPayment { Name = Resources.Nakit, PaymentType = (int)TaxPaymentType.Nakit, PayResultCheck = true, Total = NCountSubTotal - savedCash });
                        }
                    }

                    if (response.Successful)
                    {
                        // Items are sent only when the ticket still has them. A reused receipt or
                        // an advance receipt has none and goes straight to payment with success
                        // still true.
                        if (ticket.TicketItems.Count > 0)
                        {
                            // Switching AddLine to basket mode here also makes Clear destroy the
                            // basket later.
                            AllProductSend = true;
                            ARStatus stat = ARStatus.ERROR_OK;
                            stat = controller.createBasket(receiptId);

                            if (stat != ARStatus.ERROR_OK)
                                processResponse.ErrorMesssage = string.Format("Error: {0} => {1}", stat, controller.strerror(stat));
                            else
                            {
                                // A failed line stops the loop. The error message it leaves makes
                                // the result false at the success check after this block.
                                foreach (TicketItem productItem in ticket.TicketItems)
                                {
                                    ProcessResponse addresponse = AddLine(productItem);

                                    if (!addresponse.Successful)
                                    {
                                        processResponse.Successful = false;
                                        processResponse.ErrorMesssage = addresponse.ErrorMesssage;
                                        break;
                                    }
                                }

                                // Prints all basket items in one call; on failure the basket is
                                // destroyed and the error kept.
                                stat = controller.printProductItems(receiptId);

                                if (stat != ARStatus.ERROR_OK)
                                {
                                    processResponse.ErrorMesssage = string.Format("Error: {0} => {1}", stat, controller.strerror(stat));
                                    stat = controller.destroyBasket(receiptId);
                                }
                                else
                                {
                                    // Item discounts and the ticket discount are added together
                                    // and sent as one amount off the receipt. Example: item
                                    // discounts of 5 and 3 with a ticket discount of 2 give 10 off.
                                    var zcount = ticket.TicketItems.Sum(x => x.Discount) + ticket.TotalDiscount;
                                    if (zcount > 0)
                                    {
                                        // The sum is sent as a fixed amount off the receipt under
                                        // the label shown. A failure sets the message and so fails
                                        // the sale.
                                        stat = controller.receiptAdjustment("İNDİRİM", AdjustmentMode.ADJUSTMENT_MODE_DISCOUNT, AdjustmentType.ADJUSTMENT_TYPE_AMOUNT, ticket.TicketItems.Sum(x => x.Discount) + ticket.TotalDiscount, receiptId);
                                        if (stat != ARStatus.ERROR_OK)
                                            processResponse.ErrorMesssage = string.Format("Error: {0} => {1}", stat, controller.strerror(stat));
                                    }
                                }
                            }
                            // Success is derived only from whether any step above left a message,
                            // so every basket, print or discount error ends the sale here.
                            processResponse.Successful = processResponse.ErrorMesssage == null;
                        }

                        // A cancel ticket is voided instead of paid. When a step above failed, the
                        // receipt is voided, which also clears the saved state.
                        if (processResponse.Successful)
                        {
                            if (ticket.Cancel)
                                processResponse.Successful = CancelReceipt().Successful;
                            else
                            {
                                // Only the payments left after the filtering above are sent. Each
                                // one the device accepts is saved, so a retry of the same ticket
                                // skips it.
                                processResponse.Successful = TransactionPayment(ticket.PaymentList).Successful;

                                if (processResponse.Successful)
                                {
                                    ProcessResponse TransactionPaymentresponse = new ProcessResponse();
                                    if (ticket.Cancel)
                                        TransactionPaymentresponse = CancelReceipt();
                                    else
                                        TransactionPaymentresponse = CloseReceipt();

                                    // The close result decides the outcome, so a paid receipt
                                    // whose close step fails is still reported as a failure.
                                    processResponse.ErrorMesssage = TransactionPaymentresponse.ErrorMesssage;
                                    processResponse.Successful = TransactionPaymentresponse.Successful;
                                }
                                else
                                    processResponse.ErrorMesssage = "Ödeme işlemi başarısız.Başka bir ödeme türü ile işleme devam edebilirsiniz.";
                            }
                        }
                        else
                            CancelReceipt();
                    }
                }
                else
                {
                    // An OpenReceipt failure passes its message through unchanged.
                    processResponse.ErrorMesssage = response.ErrorMesssage;
                    processResponse.Successful = response.Successful;
                }
            }
            catch (AccessViolationException ex)
            {
                // Access violations are logged; other exceptions are only turned into the message.
                Logger.WriteLog(ex, "ApplyPOS", "", true);
                processResponse.Successful = false;
                processResponse.ErrorMesssage = ex.Message;
            }
            catch (Exception ex)
            {
                processResponse.Successful = false;
                processResponse.ErrorMesssage = ex.Message;
            }

            return processResponse;
        }

        /// <summary>
        /// Waits two seconds on the calling thread, then stores the status that ApplyPOS reset at
        /// its start.
        /// </summary>
        public void Pay(ARStatus result)
        {
            System.Threading.Thread.Sleep(2000);
            resultPay = result;
        }

        public ProcessResponse TransactionPayment(List<TaxPayment> paymentList)
        {
            // Sends each payment in order and stops at the first failure. Payments already
            // accepted stay recorded in TempReceiptInfo and are written to disk at the end, also
            // when a later payment fails.
            ProcessResponse processResponse = new ProcessResponse();
            processResponse.ErrorMesssage = null;
            Thread.Sleep(200);
            try
            {
                foreach (TaxPayment payment in paymentList)
                {
                    // A missing name defaults to the cash or credit resource by payment type. The
                    // name is written back into the ticket's payment object.
                    payment.Name = payment.Name == null ? payment.PaymentType == (int)TaxPaymentType.Nakit ? Resources.Nakit : Resources.Kredi : payment.Name;
                    ARStatus stat = ARStatus.ERROR_OK;
                    // Type 1 is sent as a card payment and judged by its effect rather than by the
                    // returned status. The receipt subtotal is read before and after, and the
                    // payment counts as accepted only if the subtotal changed.
                    if (1 == payment.PaymentType)
                    {
                        // The device payment timeout is raised to 600 before the card payment is
                        // sent.
                        controller.setPaymentTimeout(600);

                        double receiptSubtotal = 0;
                        // Remaining subtotal before the payment, compared with the value read
                        // after it.
                        controller.receiptSubtotal(receiptId, ref receiptSubtotal);
                        stat = controller.paymentItem("KREDİ", PaymentType.PAYMENT_TYPE_CREDITCARD, CurrencyID.CURRENCY_LOCAL, receiptId, payment.Total);

                        if (stat != ARStatus.ERROR_OK)
                            Console.WriteLine("3 Error: {0} => {1}", stat, controller.strerror(stat));
                        Thread.Sleep(100);

                        ReceiptStatus receiptStatus = new ReceiptStatus();
                        receiptStatus.statusCode = -9;
                        // Polls with no delay while the device reports status code -9, holding the
                        // thread until that status changes.
                        while (receiptStatus.statusCode == -9)
                        {
                            controller.queryReceiptStatus(receiptId, ref receiptStatus);
                        }

                        double ArstatusCheckCount = 0;
                        controller.receiptSubtotal(receiptId, ref ArstatusCheckCount);

                        // Example: subtotal 100 before and 60 after a payment of 40 means the
                        // payment went through. A subtotal of 100 both times gives status -48,
                        // which is reported through strerror like any device error.
                        if (receiptSubtotal != ArstatusCheckCount)
                            stat = ARStatus.ERROR_OK;
                        else
                            stat = (ARStatus)(-48);
                    }
                    else
                        stat = controller.paymentItem(payment.Name, (payment.PaymentType == (int)TaxPaymentType.Nakit) ? PaymentType.PAYMENT_TYPE_CASH : PaymentType.PAYMENT_TYPE_CREDITCARD, CurrencyID.CURRENCY_LOCAL, receiptId, payment.Total);

                    if (stat != ARStatus.ERROR_OK)
                        processResponse.ErrorMesssage = string.Format("Error: {0} => {1}", stat, controller.strerror(stat));
                    else
                    {
                        // The state may have been created by the receiptId setter without a list,
                        // for example after a void reopened the receipt.
                        if (TempReceiptInfo.TempPayment == null)
                            TempReceiptInfo.TempPayment = new List<TaxPayment>();

                        TempReceiptInfo.TempPayment.Add(payment);
                    }

                    // Stops at the first rejected payment, so nothing after it is sent.
                    if (processResponse.ErrorMesssage != null)
                        break;
                }
            }
            catch (AccessViolationException ex)
            {
                // Either kind of exception yields the card-failure message, and the payments
                // accepted before it stay saved.
                Logger.WriteLog(ex, "ApplyPOS", "", true);
                processResponse.ErrorMesssage = Resources.ErrorMessage_YazarkasaKrediKartiBasarisiz;
            }
            catch (Exception ex)
            {
                processResponse.ErrorMesssage = Resources.ErrorMessage_YazarkasaKrediKartiBasarisiz;
                Logger.WriteLog(ex, "BekoTransactionPayment", "", true);
            }

            processResponse.Successful = processResponse.ErrorMesssage == null;
            // Saving here whatever the outcome keeps accepted payments on disk, so ApplyPOS can
            // leave them out on the next attempt.
            SaveTempReceipt();
            return processResponse;
        }

        public ProcessResponse OpenReceipt()
        {
            ProcessResponse processResponse = new ProcessResponse();
            processResponse.ErrorMesssage = null;
            try
            {
                ARStatus stat = ARStatus.ERROR_OK;
                // The returned value is either a new receipt id or a status. The values -1 and -4
                // are handled below, and any other value is taken as the id.
                int result = controller.beginSaleReceipt();

                if (result == -1)
                {
                    // With no saved receipt id, whatever is on the device is voided and opening is
                    // tried again.
                    if (receiptId == -1)
                    {
                        ProcessResponse response = CancelReceipt();

                        if (response.Successful)
                        {
                            return OpenReceipt();
                        }
                        else
                        {
                            processResponse.ErrorMesssage = Resources.ErrorMessage_YazarkasaFisAcmaHatasi;
                        }
                    }
                    else
                    {
                        double receiptSubtotal = 0;
                        try
                        {
                            controller.receiptSubtotal(receiptId, ref receiptSubtotal);
                        }
                        catch
                        {
                            // A subtotal that cannot be read becomes -1, which makes the total
                            // check below fail and forces a void.
                            receiptSubtotal = -1;
                        }

                        // This flag turns false when any saved payment has no ticket entry of the
                        // same type and total. A saved cash payment is exempt when the ticket's
                        // only payment is a single cash entry, because ApplyPOS recomputes that
                        // cash amount.
                        bool NCheck = true;

                        var NCount = SelectedTicket.PaymentList.Where(x => x.PaymentType == (int)TaxPaymentType.Nakit).ToList().Count;
                        foreach (var item in TempReceiptInfo.TempPayment)
                        {
                            if (item.PaymentType == (int)TaxPaymentType.Nakit && SelectedTicket.PaymentList.Count == NCount && NCount == 1)
                                continue;

                            var dpayment = SelectedTicket.PaymentList.Where(x => x.PaymentType == item.PaymentType && x.Total == item.Total).FirstOrDefault();
                            if (dpayment == null)
                                NCheck = false;
                        }

                        // Example: ticket total 100, a saved card payment of 30 matched in the
                        // ticket, device subtotal 70. Since 70 + 30 = 100, the open receipt is
                        // reused. A subtotal of 80 gives 110, so the receipt is voided and opened
                        // again after 300 ms. Cancel tickets skip this check.
                        if (((receiptSubtotal + TempReceiptInfo.TempPayment.Sum(x => x.Total)) != SelectedTicket.Total || !NCheck) && !SelectedTicket.Cancel)
                        {
                            ProcessResponse cancelresponse = CancelReceipt();
                            if (cancelresponse.Successful)
                            {
                                System.Threading.Thread.Sleep(300);
                                return OpenReceipt();
                            }
                            else
                            {
                                processResponse.ErrorMesssage = cancelresponse.ErrorMesssage;
                                processResponse.Successful = false;
                                return processResponse;
                            }
                        }
                        else
                            SelectedTicket.TicketItems.Clear();

                        // Reaching here means the open receipt is reused; the items were cleared
                        // just above so ApplyPOS does not send them again.
                        processResponse.Successful = true;
                        return processResponse;
                    }
                }

                // A result of -4 fails with the ErrorMessage_YazarkasaOdemeBekliyor message and
                // leaves the saved state untouched.
                if (result == -4)
                {
                    processResponse.ErrorMesssage = Resources.ErrorMessage_YazarkasaOdemeBekliyor;
                    processResponse.Successful = false;
                    return processResponse;
                }

                // For a new receipt, its id and the ticket are saved before any item is sent, so a
                // restart can find it. The -1 case reaches here only when a void failed, and the
                // message already set makes the result false.
                if (result != -1)
                {
                    receiptId = result;
                    TempReceiptInfo.TempTicket = SelectedTicket;
                    SaveTempReceipt();
                }

                // An invoice number with a dash is split at the dash. For example, "AB-123" sends
                // "AB" and bill number 123, and a non-numeric second part sends 0.
                if (SelectedTicket.InvoiceNumber.Length > 0 && SelectedTicket.InvoiceNumber.Contains("-"))
                {
                    string fId = SelectedTicket.InvoiceNumber.Split('-')[0];
                    int billNumber = 0;
                    int.TryParse(SelectedTicket.InvoiceNumber.Split('-')[1], out billNumber);
                    stat = controller.billInfoReceipt(LocalSettings.CashRegisterPOS.FiscalId, fId, billNumber);
                }
                else if (SelectedTicket.TicketItems.Count <= 0)
                    stat = controller.advanceInfoReceipt(SelectedTicket.TaxNo, SelectedTicket.CustomerName, SelectedTicket.PaymentList.Sum(x => x.Total));

                // A ticket with no items and no dashed invoice number is sent as an advance
                // receipt for the sum of its payments. A ticket with items and no dashed invoice
                // number makes no header call, and stat stays OK.
                if (stat != ARStatus.ERROR_OK)
                    processResponse.ErrorMesssage = string.Format("Error: {0} => {1}", stat, controller.strerror(stat));
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "BekoOpenReceipt", "", true);
                processResponse.ErrorMesssage = ex.Message;
            }

            processResponse.Successful = processResponse.ErrorMesssage == null;
            return processResponse;
        }

        public ProcessResponse CloseReceipt()
        {
            ProcessResponse processResponse = new ProcessResponse();
            processResponse.ErrorMesssage = null;
            SaleReceiptDetails outDetails = new SaleReceiptDetails();
            // No close command is sent here; the receipt details are read and, if the device
            // answers OK, the basket and saved state are cleared. A failed read keeps the saved
            // state, so the next ApplyPOS can resume.
            ARStatus stat = controller.getSaleReceiptDetails(receiptId, ref outDetails);

            if (stat == ARStatus.ERROR_OK)
                Clear();
            else
                processResponse.ErrorMesssage = controller.strerror(stat);

            processResponse.Successful = processResponse.ErrorMesssage == null;
            return processResponse;
        }

        private void Clear()
        {
            // The basket is destroyed only when one was created and the ticket still has items; a
            // reused receipt has cleared items and skips this.
            if (AllProductSend && SelectedTicket.TicketItems.Count > 0)
            {
                AllProductSend = false;
                controller.destroyBasket(receiptId);
            }

            // Nulling the state makes receiptId read -1 from here on, and the save below deletes
            // the file.
            TempReceiptInfo = null;
            SaveTempReceipt();
        }

        public ProcessResponse AddLine(TicketItem item)
        {
            ProcessResponse processResponse = new ProcessResponse();
            processResponse.ErrorMesssage = null;
            try
            {
                // Names over 20 characters are cut, and the cut name is written back into the
                // ticket item.
                if (item.ProductName.Length > 20)
                    item.ProductName = item.ProductName.Substring(0, 20);

                Item productItem = new Item(item.ProductName, -1, item.Price, (SectionID)item.DepartmanId, -1, item.ProductQuantity, "", 0);
                // Before ApplyPOS sets AllProductSend, each item is printed at once. After it,
                // items go into the basket for receiptId and print later with printProductItems.
                ARStatus stat = !AllProductSend ? controller.printProductItem(productItem) : controller.addItem2Basket(receiptId, productItem);
                if (stat != ARStatus.ERROR_OK)
                    processResponse.ErrorMesssage = string.Format("Error: {0} => {1}", stat, controller.strerror(stat));
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "BekoAddLine", "", true);
                processResponse.ErrorMesssage = ex.Message;
            }

            processResponse.Successful = processResponse.ErrorMesssage == null;
            return processResponse;
        }

        public ProcessResponse CancelReceipt()
        {
            ProcessResponse processResponse = new ProcessResponse();
            processResponse.ErrorMesssage = null;
            try
            {
                ARStatus stat = controller.printReceiptVoid();
                if (stat != ARStatus.ERROR_OK)
                    processResponse.ErrorMesssage = string.Format("Error: {0} => {1}", stat, controller.strerror(stat));
                // Local state is cleared even when the void fails, so the saved receipt id and
                // payments are gone either way; the failure still shows in the result.
                Clear();
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "CancelReceipt", "", true);
                processResponse.ErrorMesssage = ex.Message;
            }

            processResponse.Successful = processResponse.ErrorMesssage == null;

            return processResponse;
        }

        public ProcessResponse OpenConnection()
        {
            ProcessResponse processResponse = new ProcessResponse();
            processResponse.ErrorMesssage = null;
            try
            {
                // Saved settings with a non-empty fiscal id and address are required; otherwise
                // the call fails with the missing-info message and touches nothing.
                if (LocalSettings.CashRegisterPOS != null && LocalSettings.CashRegisterPOS.FiscalId.Length > 0 && LocalSettings.CashRegisterPOS.IpAdress.Length > 0)
                {
                    if (!ReadTempFile)
                        ReadTempReceipt();

                    ARStatus result = ARStatus.ERROR_OK;
                    // Device registration happens only while no controller exists. A failure sets
                    // the controller back to null, so the next call registers again.
                    if (controller == null)
                    {
                        controller = new GMP3Protocol(LocalSettings.CashRegisterPOS.FiscalId);

                        result = GMP3Protocol.addDevice(LocalSettings.CashRegisterPOS.FiscalId);
                        if (result != ARStatus.ERROR_OK)
                            processResponse.ErrorMesssage = string.Format("Error: {0} => {1}", result, controller.strerror(result));

                        if (processResponse.ErrorMesssage == null)
                        {
                            // The configured address is passed to addSerialPort.
                            result = GMP3Protocol.addSerialPort(LocalSettings.CashRegisterPOS.IpAdress);
                            if (result != ARStatus.ERROR_OK)
                                processResponse.ErrorMesssage = string.Format("Error: {0} => {1}", result, controller.strerror(result));
                        }

                        if (processResponse.ErrorMesssage != null)
                            controller = null;
                    }

                    if (processResponse.ErrorMesssage == null)
                    {
                        // Service start and pairing run on every call, also when the controller
                        // already exists; pairing is given the value 90.
                        result = GMP3Protocol.startService();
                        if (result != ARStatus.ERROR_OK)
                            processResponse.ErrorMesssage = string.Format("Error: {0} => {1}", result, controller.strerror(result));
                    }

                    if (processResponse.ErrorMesssage == null)
                    {
                        result = controller.waitForDevicePaired(90);
                        if (result != ARStatus.ERROR_OK)
                            processResponse.ErrorMesssage = string.Format("Error: {0} => {1}", result, controller.strerror(result));
                    }
                }
                else
                    processResponse.ErrorMesssage = Resources.ErrorMessage_TaxConnectionInfoNull;
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "BekoOpenConnection", "", true);
                // Any exception becomes the generic connection error, and its detail is only
                // logged.
                processResponse.ErrorMesssage = Resources.ErrorMessage_YazarkasaBaglantiHatasi;
            }
            processResponse.Successful = processResponse.ErrorMesssage == null;
            return processResponse;
        }

        public ProcessResponse ReportZ()
        {
            ProcessResponse processResponse = new ProcessResponse();
            processResponse.ErrorMesssage = null;
            try
            {
                // No user with password 1234 takes Login's admin path, so the report runs under an
                // admin login with that number.
                ProcessResponse loginResponse = Login(new LoggedItem { Pass = "1234" });
                if (loginResponse.Successful)
                {
                    ARStatus stat = controller.printDailyZReport();
                    if (stat != ARStatus.ERROR_OK)
                        processResponse.ErrorMesssage = string.Format("Error: {0} => {1}", stat, controller.strerror(stat));
                }
                else
                    processResponse.ErrorMesssage = Resources.ErrorMessage_YazarkasaKullaniciGirisHatasi + " " + loginResponse.ErrorMesssage;
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "ReportZ", "", true);
                processResponse.ErrorMesssage = Resources.ErrorMessage_YazarkasaZRaporuAlinamadi;
                processResponse.Successful = false;
            }

            processResponse.Successful = processResponse.ErrorMesssage == null;
            return processResponse;
        }

        /// <summary>
        /// A password with no user means an admin login, and the password must parse as an integer.
        /// A user logs in as that cashier number with the password; no user and no password logs
        /// in cashier 1 with fixed values.
        /// </summary>
        public ProcessResponse Login(LoggedItem logged)
        {
            ProcessResponse processResponse = new ProcessResponse();
            processResponse.ErrorMesssage = null;
            try
            {
                if (logged.User == null && logged.Pass != null)
                {
                    int pass = 0;
                    if (int.TryParse(logged.Pass, out pass))
                    {
                        ARStatus stat = controller.loginAdmin(pass);
                        if (stat != ARStatus.ERROR_OK)
                            processResponse.ErrorMesssage = string.Format("Error: {0} => {1}", stat, controller.strerror(stat));
                    }
                    else
                        processResponse.ErrorMesssage = Resources.ErrorMessage_Sifre;
                }
                else
                {
                    // A user value that is not an integer makes int.Parse throw, which ends in the
                    // generic login error. A user with a null password also takes this path.
                    ARStatus stat = logged.User == null ? controller.loginCashier(1, "1234") : controller.loginCashier(int.Parse(logged.User), logged.Pass);
                    if (stat != ARStatus.ERROR_OK)
                        processResponse.ErrorMesssage = string.Format("Error: {0} => {1}", stat, controller.strerror(stat));
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "Login", "", true);
                processResponse.ErrorMesssage = Resources.ErrorMessage_YazarkasaKullaniciGirisHatasi;
                processResponse.Successful = false;
            }

            processResponse.Successful = processResponse.ErrorMesssage == null;
            return processResponse;
        }

        public ProcessResponse ReportX()
        {
            ProcessResponse processResponse = new ProcessResponse();
            processResponse.ErrorMesssage = null;
            try
            {
                // Same admin login as ReportZ. A failed login here reports only the resource
                // message, without the login's own detail.
                ProcessResponse loginResponse = Login(new LoggedItem { Pass = "1234" });
                if (loginResponse.Successful)
                {
                    ARStatus stat = controller.printDailyXReport();
                    if (stat != ARStatus.ERROR_OK)
                        processResponse.ErrorMesssage = string.Format("Error: {0} => {1}", stat, controller.strerror(stat));
                }
                else
                    processResponse.ErrorMesssage = Resources.ErrorMessage_YazarkasaKullaniciGirisHatasi;
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "ReportX", "", true);
                processResponse.ErrorMesssage = Resources.ErrorMessage_YazarkasaZRaporuAlinamadi;
                processResponse.Successful = false;
            }
            processResponse.Successful = processResponse.ErrorMesssage == null;
            return processResponse;
        }

        public ProcessResponse ReportMali(DateTime firstDate, DateTime lastDate)
        {
            ProcessResponse processResponse = new ProcessResponse();
            processResponse.ErrorMesssage = null;
            try
            {
                ProcessResponse loginResponse = Login(new LoggedItem { Pass = "1234" });
                if (loginResponse.Successful)
                {
                    // Only the day, month and year of each date are sent; any time of day is
                    // dropped.
                    ARStatus stat = controller.printPastFiscalReportBetweenDates(new FiscalReportDate(firstDate.Day, firstDate.Month, firstDate.Year), new FiscalReportDate(lastDate.Day, lastDate.Month, lastDate.Year));

                    if (stat != ARStatus.ERROR_OK)
                        processResponse.ErrorMesssage = string.Format("Error: {0} => {1}", stat, controller.strerror(stat));
                }
                else
                    processResponse.ErrorMesssage = Resources.ErrorMessage_YazarkasaKullaniciGirisHatasi + " " + loginResponse.ErrorMesssage;
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "ReportMali", "", true);
                processResponse.ErrorMesssage = Resources.ErrorMessage_MaliBellekRaporuYazdırılamadı;
                processResponse.Successful = false;
            }
            processResponse.Successful = processResponse.ErrorMesssage == null;
            return processResponse;
        }

        public ProcessResponse ReportEkuDetay()
        {
            // Always fails with the same fixed message and never calls the device.
            return new ProcessResponse
            {
                Successful = false,
                ErrorMesssage = "DESTEKLENMİYOR."
            };
        }

        public ProcessResponse OpenOtherMenu()
        {
            // Blocks until the dialog closes, and the result is always success whatever happened
            // in the dialog.
            new OtherMenu(this).ShowDialog();
            return new ProcessResponse { Successful = true };
        }

        public bool IsOpen()
        {
            // Reports only whether a controller object exists; the device itself is not queried.
            return controller != null;
        }

        public void CloseConnection()
        {
            // Only drops the reference and makes no call to the device; the next OpenConnection
            // creates and registers a new controller.
            controller = null;
        }
    }
}
