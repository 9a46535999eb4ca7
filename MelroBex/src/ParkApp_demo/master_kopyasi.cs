/*
 * Drives a card payment application over a request/answer channel. Each request body is built and
 * packed with a command byte by ipc.pack_cmd, then sent through Bank_Service, and the answer is
 * awaited with a timeout. sale_req and void_and_rcpt_req lay out fixed-width binary request bodies
 * with BCD-packed numbers. Bank wraps the service for sales, voids, refunds, maintenance commands
 * and bank lists. Receipts coming back from the bank app are gathered in one shared buffer,
 * printed through the fiscal printer and cleared. Init must run before any other Bank member, and
 * most commands drain the incoming queue before sending.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Linq;
using System.Text;
namespace ParkApp_demo
{
    /// <summary>
    /// One entry of the list built by getBankList; the three values are the text fields of one
    /// colon-separated row.
    /// </summary>
    public class Banks
    {
        private string _strId;
        private string _strName;
        private string _strTerminalId;

        public string Id
        {
            get { return _strId; }
            set { _strId = value; }
        }

        public string Name
        {
            get { return _strName; }
            set { _strName = value; }
        }

        public string TerminalId
        {
            get { return _strTerminalId; }
            set { _strTerminalId = value; }
        }
    }

    /// <summary>
    /// Sale request body. ToBinary does not write Installment, LEN, MerchantPass, BankReferenceNo
    /// or SequenceNo; Pay passes the GMPIII fields to the void and refund helpers instead.
    /// </summary>
    public class sale_req
    {
        public decimal amount;
        public DateTime datetime;
        public string eku_no;
        /// <summary>
        /// Written raw at offset 6. Pay fills it from Installment cast to byte, so a count above
        /// 255 wraps.
        /// </summary>
        public byte flag_first_req;
        public byte flag_invoice;
        public string invoice_no;
        public uint receipt_no;
        public uint z_no;
        public uint Installment;
        public string BankIDBankTermID;

        public Decimal discountAmount;
        public uint LEN;
        public int cardProcessType;
        #region GMPIII
        public string MerchantPass;
        public string BankReferenceNo;
        public int SequenceNo;
        #endregion

        /// <summary>
        /// Packs two decimal digits per byte, high nibble first, starting at bcd[start]: "001250"
        /// gives 0x00, 0x12, 0x50. The string must have an even length and contain only digits, or
        /// Substring or Byte.Parse throws. n characters fill n/2 bytes, so the 12-character inputs
        /// used here fill 6 bytes.
        /// </summary>
        private void string2BCD(string str, byte[] bcd, int start)
        {
            for (int i = 0; i < str.Length; i += 2)
                bcd[start + i / 2] = (byte)(Byte.Parse(str.Substring(i, 1)) * 16 +
                    Byte.Parse(str.Substring(i + 1, 1)));
        }

        /// <summary>
        /// Builds the 52-byte fixed part and, for some card process types, an extension. Layout:
        /// bytes 0-5 amount BCD, 6 first-request flag, 7-12 Z number BCD, 13-18 receipt number BCD,
        /// 19 invoice flag, 20-31 invoice text, 32-37 EJ number BCD, 38-51 date-time as 14 ASCII
        /// digits.
        /// </summary>
        public byte[] ToBinary()
        {
            int len = 52;

            // cpType is the extension length. It is 13 bytes of bank and terminal id for types 180
            // and 181 when an id is set, 6 BCD bytes of discount for 183, and none otherwise.
            int cpType = 0;
            if (this.cardProcessType == 181 || this.cardProcessType == 180)
            {
                if (this.BankIDBankTermID != null)
                    cpType = 13;

            }
            if (this.cardProcessType == 183)
            {
                cpType = 6;
            }

            len = len + cpType;

            byte[] binary = new byte[len];

            // The amount is rounded to cents and written with invariant culture so the separator
            // is always '.', and then the dot is removed. For example, 12.5 becomes "12.50", then
            // "1250", is padded to "000000001250" and is packed into bytes 0-5 as 00 00 00 00 12
            // 50.
            string2BCD(Decimal.Round(this.amount, 2).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).Replace(".", string.Empty).PadLeft(12, '0'), binary, 0);
            binary[6] = this.flag_first_req;
            // Z and receipt numbers are uint, so they have at most 10 digits. Padding them to 12
            // always gives an even digit count and exactly 6 bytes each.
            string2BCD(this.z_no.ToString().PadLeft(12, '0'), binary, 7);
            string2BCD(this.receipt_no.ToString().PadLeft(12, '0'), binary, 13);
            binary[19] = this.flag_invoice;
            // Invoice text must not exceed 12 characters, or CopyTo throws because the bytes spill
            // into the EJ field's space.
            System.Text.Encoding.GetEncoding(1254).GetBytes((this.invoice_no ?? string.Empty).PadLeft(12, '0')).CopyTo(binary, 20);
            // eku_no must contain only digits. Pay fills it from a uint's ToString, so it stays
            // within 12 characters.
            string2BCD(this.eku_no.PadLeft(12, '0'), binary, 32);
            // The yyyyMMddHHmmss format gives exactly 14 ASCII digits, filling bytes 38-51 to the
            // end of the fixed part.
            System.Text.Encoding.GetEncoding(1254).GetBytes(this.datetime.ToString("yyyyMMddHHmmss")).CopyTo(binary, 38);

            if (this.cardProcessType == 181 || this.cardProcessType == 180)
            {
                if (this.BankIDBankTermID != null)
                    System.Text.Encoding.GetEncoding(1254).GetBytes(this.BankIDBankTermID.PadLeft(13, ' ')).CopyTo(binary, 52);
            }
            if (this.cardProcessType == 183)
            {
                // The discount is encoded the same way as the amount, into the 6 extension bytes
                // 52-57.
                string2BCD(Decimal.Round(this.discountAmount, 2).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).Replace(".", string.Empty).PadLeft(12, '0'), binary, 52);
            }



            return binary;
        }
    }

    /// <summary>
    /// Command bytes passed as the first argument of pack_cmd. The trailing comment gives 0xB5 in
    /// decimal, which is one of the types ToBinary extends with the bank and terminal id.
    /// </summary>
    public class BankCommands : BankComm.ipc
    {
        public const byte CMD_VOID = 0xb2;
        public const byte CMD_REFUND = 0xb3;
        public const byte CMD_INSTALLMENT = 0xb4;
        public const byte CMD_DEFAULT_BANK_INQUIRY = 0xB0;
        public const byte CMD_GET_BANK_LIST = 0xB1;
        public const byte CMD_PC_INVOKED_SALE = 0xB5; //181
    }
    /// <summary>
    /// Banka uygulamasi interface
    /// </summary>
    public class Bank
    {
        /// <summary>
        /// Created by Init. Every other member dereferences it, so Init must run first.
        /// </summary>
        BankComm.Bank_Service bank_serv = null;
        /// <summary>
        /// Shared receipt buffer: receipts are added here, printed or sent as a batch, then
        /// cleared. set_buf swaps in the caller's list object itself, so later adds and clears act
        /// on that list.
        /// </summary>
        List<string> rcp_buf = new List<string>();
        /// <summary>
        /// A single exception instance, created in Init and thrown whenever an awaited answer is
        /// null.
        /// </summary>
        TimeoutException to_ex = null;
        ///<summary>
        ///Banka modulu receipt sayisı        
        /// </summary>
        public int RcpsBufCount
        {
            get
            {
                return this.rcp_buf.Count;
            }
        }
        public void SetPort(Serv.TCP_Serial port)
        {
            this.bank_serv.Port = port;
        }

        public void SetKeys(byte[][] baa)
        {
            this.bank_serv.Keys = baa;
        }

        /// <summary>
        /// Both events forward subscriptions straight to bank_serv, so handlers can only be
        /// attached after Init.
        /// </summary>
        public event BankComm.Bank_Service.KeyExpiredDlgt KeyExpired
        {
            add { this.bank_serv.KeyExpired += value; }
            remove { this.bank_serv.KeyExpired -= value; }
        }
        public event BankComm.Bank_Service.RemoveDockingAllowedDlgt RemoveDockingAllowed
        {
            add { this.bank_serv.RemoveDockingAllowed += value; }
            remove { this.bank_serv.RemoveDockingAllowed -= value; }
        }
        /// <summary>
        /// The print methods set this to false while the printer call runs and restore its earlier
        /// value afterwards, even on error.
        /// </summary>
        public Boolean TimerBankEnabled = true;
        public bool ReconnectExpected
        {
            get { return this.bank_serv.ReconnectExpected; }
        }

        bool _Reconnecting;
        public bool Reconnecting
        {
            get { return this._Reconnecting; }
            private set { this._Reconnecting = value; }
        }
        /// <summary>
        /// Marks a reconnect as in progress and disposes the current port. ReconnectEnd clears the
        /// mark and sets the service's Reconnected signal.
        /// </summary>
        public void ReconnectStart()
        {
            this.Reconnecting = true;
            this.bank_serv.Port.Dispose();
        }
        public void ReconnectEnd()
        {
            this.Reconnecting = false;
            this.bank_serv.Reconnected.Set();
        }
        public void Dispose()
        {
            if (this.bank_serv != null && this.bank_serv.Port != null)
                this.bank_serv.Port.Dispose();
        }
        /// <summary>
        /// Each call returns a new wrapper built over the same bank_serv.
        /// </summary>
        public BankComm.LCD_Service GetLCD_Service()
        {
            return new BankComm.LCD_Service(this.bank_serv);
        }
        public BankComm.Article_Service GetArticle_Service()
        {
            return new BankComm.Article_Service(this.bank_serv);
        }
        public void set_buf(List<string> n)
        {
            rcp_buf = n;
        }

        /// <summary>
        /// servisi ilklendirir
        /// </summary>
        public void Init()
        {
            // When QNames is present, it supplies two names at indexes 0 and 1. When it is null,
            // the service is initialised with null for both.
            string[] qnames = Param.QNames;
            this.bank_serv = new BankComm.Bank_Service();
            if (qnames == null)
                this.bank_serv.Init(null, null);
            else
                this.bank_serv.Init(qnames[0], qnames[1]);
            this.to_ex = new TimeoutException("Bank app answer timeout");
        }
        /// <summary>
        /// Banka modululune credit kart odeme ister
        /// </summary>
        public int Pay(Byte _cardProcessType, sale_req _SaleReqCurr, out BankComm.sale_ans _SaleAnsCurr, out MelroBex.Parameters.CreditCardResponseOut _OutCCInfo, uint z_num, uint rec_num, uint ej_num, string inv_num)
        {
            //Initilize out parameter
            _OutCCInfo = MelroBex.Parameters.newOutCCInfo();


            // Returns the bank app's response code: 0 on approval, with _OutCCInfo filled, and 99
            // when the answer was a short control message. The z_num, rec_num and ej_num arguments
            // replace the request's own numbers; the remaining fields are copied from
            // _SaleReqCurr.
            discard_mq();
            sale_req sr = new sale_req();
            sr.amount = _SaleReqCurr.amount;
            sr.invoice_no = _SaleReqCurr.invoice_no;
            sr.flag_invoice = _SaleReqCurr.flag_invoice;
            sr.z_no = z_num;
            sr.receipt_no = rec_num;
            sr.eku_no = ej_num.ToString();
            sr.datetime = _SaleReqCurr.datetime;

            // The installment count travels in the first-request flag byte.
            sr.flag_first_req = (byte)_SaleReqCurr.Installment;
            sr.cardProcessType = _cardProcessType;

            sr.BankIDBankTermID = _SaleReqCurr.BankIDBankTermID;
            sr.discountAmount = _SaleReqCurr.discountAmount;
            byte[] sr_arr = null;
            // Void and refund bodies come from GMP3Helper; every other type uses the fixed sale
            // layout from ToBinary.
            if (_cardProcessType == BankCommands.CMD_VOID || _cardProcessType == BankCommands.CMD_REFUND)
            {
                if (_cardProcessType == BankCommands.CMD_VOID)
                    sr_arr = MelroBex.Banka.GMP3Helper.GetVoidParams(_SaleReqCurr.BankIDBankTermID, _SaleReqCurr.MerchantPass, _SaleReqCurr.SequenceNo);
                else
                {
                    sr_arr = MelroBex.Banka.GMP3Helper.GetRefundParams(_SaleReqCurr.BankIDBankTermID, _SaleReqCurr.MerchantPass, _SaleReqCurr.BankReferenceNo, _SaleReqCurr.amount);
                }
                sr_arr = BankComm.ipc.pack_cmd(_cardProcessType, 0, 0, sr_arr);

            }

            else
                sr_arr = BankComm.ipc.pack_cmd(_cardProcessType, 0, 0, sr.ToBinary());

            _SaleAnsCurr = new BankComm.sale_ans();



            bank_serv.SendRequest(sr_arr);
            System.Threading.Thread.Sleep(1000);
            bank_serv.RaiseRemoveDockingAllowed = true;

            byte[] arr2 = null;

            // For void and refund, the bank app sends receipts before its final answer. They are
            // printed as they arrive, and the final answer (132 at byte 9) is returned.
            if (_cardProcessType == BankCommands.CMD_VOID || _cardProcessType == BankCommands.CMD_REFUND)
                arr2 = WaitRcpsAndPrintbyretunresponse();
            else
                arr2 = bank_serv.GetAnswer();
            // A null answer means the wait ran out, so the shared TimeoutException is thrown.
            if (arr2 == null)
                throw to_ex;


            // Answers under 20 bytes are read as ASCII control text. A "force ..." message runs
            // the matching maintenance command, and the sale itself is not resent. Any other short
            // text throws unless byte 9 is 132. Whichever branch runs, 99 is returned without an
            // exception, unlike the 99 check at the end.
            if (arr2.Length < 20)
            {
                string msg = System.Text.Encoding.ASCII.GetString(arr2, 0, arr2.Length);
                switch (msg)
                {
                    case "force keyex":
                        KeyEx();
                        break;
                    case "force param":
                        Parameter();
                        break;
                    case "force acqsel":
                        AcqSel();
                        break;
                    case "force eod":
                        EOD_BatchClose();
                        break;
                    default:
                        if (arr2[9] != 132)
                            throw new Exception("Unknown bank sale answer(type2):" + msg);
                        break;
                }
                _SaleAnsCurr.response_code = 99;




                return _SaleAnsCurr.response_code;
            }

            System.Windows.Forms.Application.DoEvents();
            // check_res validates the answer against the command byte that was sent before any
            // field is read.
            BankComm.ipc.check_res(arr2, _cardProcessType);
            try
            {
                if (_cardProcessType == BankCommands.CMD_VOID || _cardProcessType == BankCommands.CMD_REFUND)
                {
                    // Void and refund answers carry the response code as two ASCII digits at bytes
                    // 12-13: "05" gives 5 and "00" gives 0. Non-digit text makes Convert throw,
                    // which surfaces below as a bank sale answer error.
                    int xxx = Convert.ToInt32(System.Text.Encoding.ASCII.GetString(arr2.Skip(12).Take(2).ToArray(), 0, 2));
                    _SaleAnsCurr.response_code = (Byte)xxx;
                }

                else
                {
                    _SaleAnsCurr.Parse(arr2);


                }
                // Card details are read only on approval and only for sales. For void and refund,
                // only the ERROR field is copied.
                if (_SaleAnsCurr.response_code == 0)
                {
                    MelroBex.Banka.Receive r = new MelroBex.Banka.Receive();
                    if (_cardProcessType != BankCommands.CMD_VOID && _cardProcessType != BankCommands.CMD_REFUND)
                    {
                        r.convert(arr2);
                        _OutCCInfo.bankID = r.result.BankInfo;
                        _OutCCInfo.pan = r.result.PAN;
                        _OutCCInfo.IsOnline = r.result.IsOnline;
                        _OutCCInfo.SwipeMode = r.result.SwipeMode;
                        _OutCCInfo.BankRefNo = r.result.BankRefNo;
                        _OutCCInfo.Instalment = r.result.Instalment;
                        _OutCCInfo.SequenceNumber = r.result.SequenceNumber;
                        _OutCCInfo.discountApplied = r.result.DiscountApplied;


                    }
                    _OutCCInfo.ERROR = r.result.ERROR;
                }
            }

            catch (Exception ex)
            {
                // Any parse failure is rewrapped with only its message text.
                throw new Exception("Bank sale answer error:" + ex.Message);
            }

            // A 99 in a parsed answer is raised as a connection error instead of being returned.
            if (_SaleAnsCurr.response_code == 99)
            {
                throw new Exception("Bank server connection error " + _SaleAnsCurr.response_code);
            }
            return _SaleAnsCurr.response_code;
        }

        /// <summary>
        /// The last request and answer of the amount-only Pay overload, kept between calls.
        /// </summary>
        private sale_req SaleReqCurr = null;
        private BankComm.sale_ans SaleAnsCurr = null;

        /// <summary>
        /// A plain sale with command 0x05 and no card process extension. It returns -1 instead of
        /// 99 when the answer is a short control message.
        /// </summary>
        public int Pay(decimal amount, uint z_num, uint rec_num, uint ej_num, string inv_num, DateTime datetime)
        {
            discard_mq();
            this.SaleReqCurr = new sale_req();
            this.SaleReqCurr.amount = amount;
            // A null invoice number becomes empty text, and the invoice flag is 1 only for
            // non-empty text: null and "" give 0, while "A12" gives 1.
            this.SaleReqCurr.invoice_no = (inv_num == null ? "" : inv_num);
            this.SaleReqCurr.flag_invoice = (byte)(string.IsNullOrEmpty(inv_num) ? 0 : 1);
            this.SaleReqCurr.z_no = z_num;
            this.SaleReqCurr.receipt_no = rec_num;
            this.SaleReqCurr.eku_no = ej_num.ToString();
            this.SaleReqCurr.datetime = datetime;
            this.SaleReqCurr.cardProcessType = 0x05;

            byte[] arr1 = BankComm.ipc.pack_cmd(0x05, 0, 0, this.SaleReqCurr.ToBinary());



            this.SaleAnsCurr = new BankComm.sale_ans();
            bank_serv.SendRequest(arr1);
            System.Threading.Thread.Sleep(1000);
            bank_serv.RaiseRemoveDockingAllowed = true;
            byte[] arr2 = bank_serv.GetAnswer();
            if (arr2 == null) throw to_ex;
            if (arr2.Length < 20)
            {
                string msg = System.Text.Encoding.ASCII.GetString(arr2, 0, arr2.Length);
                switch (msg)
                {
                    case "force keyex":
                        KeyEx();
                        break;
                    case "force param":
                        Parameter();
                        break;
                    case "force acqsel":
                        AcqSel();
                        break;
                    case "force eod":
                        EOD_BatchClose();
                        break;
                    default:
                        if (arr2[9] != 132)
                            throw new Exception("Unknown bank sale answer(type2):" + msg);
                        break;
                }
                return -1;
            }

            System.Windows.Forms.Application.DoEvents();
            BankComm.ipc.check_res(arr2, 0x05);
            try
            {
                this.SaleAnsCurr.Parse(arr2);
            }

            catch (Exception ex)
            {
                throw new Exception("Bank sale answer error:" + ex.Message);
            }
            if (this.SaleAnsCurr.response_code == 99)
            {
                throw new Exception("Bank server connection error " + this.SaleAnsCurr.response_code);
            }
            return this.SaleAnsCurr.response_code;
        }

        /// <summary>
        /// Hands the whole buffer to the printer in one call with a 90-second limit. The buffer is
        /// not cleared here, and errors show a message box instead of being rethrown.
        /// </summary>
        public void RcpsSendForLaterPrinting()
        {
            if (this.rcp_buf == null || this.rcp_buf.Count == 0)
                return;

            // The bank timer flag is paused while the printer call runs and restored from tmp in
            // finally, so a flag that was already false stays false.
            bool tmp = TimerBankEnabled;
            TimerBankEnabled = false;
            try
            {
                MelroBex.TorsatraSdkLib.fp.SendRcps(this.rcp_buf, 90000);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("send rcps err: " + ex.Message);
            }
            finally
            {
                TimerBankEnabled = tmp;
            }
        }

        public void RcpsPrint()
        {
            if (this.rcp_buf == null || this.rcp_buf.Count == 0)
                return;

            bool tmp = TimerBankEnabled;
            TimerBankEnabled = false;
            try
            {
                // Joins the receipts into one text, adding a newline only where one is missing.
                // For example, entries "A" and "B" plus newline give "A", newline, "B", newline.
                string r = "";
                foreach (string b in this.rcp_buf)
                {
                    r = r + b + (b.EndsWith("\n") ? "" : "\n");
                }

                MelroBex.TorsatraSdkLib.fp.PrintRcp(r, 90000);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("print err: " + ex.Message);
            }
            finally
            {
                TimerBankEnabled = tmp;
            }
        }

        /// <summary>
        /// Prints each non-empty entry of the given array as its own printer job and writes a debug
        /// trace for each entry. An error stops the loop and shows a message box.
        /// </summary>
        public void RcpsPrintTest(string[] buffer)
        {
            bool tmp = TimerBankEnabled;
            TimerBankEnabled = false;
            try
            {
                System.Diagnostics.Debug.WriteLine("Length: " + buffer.Length, "BANK");
                int asd = 0;
                for (int i = 0; i < buffer.Length; i++)
                {
                    System.Diagnostics.Debug.WriteLine("Message rcp " + asd++, "BANK");
                    if (buffer != null && buffer[i].Length > 0)
                        MelroBex.TorsatraSdkLib.fp.PrintRcp(buffer[i], 90000);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("prin err: " + ex.Message);
            }
            finally
            {
                System.Diagnostics.Debug.WriteLine("EXIT", "RECEIPT");
                TimerBankEnabled = tmp;
            }
        }

        /// <summary>
        /// Empties the service's incoming queue so the next GetAnswer reads the reply to the
        /// request about to be sent.
        /// </summary>
        void discard_mq()
        {
            bank_serv.Clear_q_in();
        }

        public byte[] WaitRcpsAndPrintbyretunresponse()
        {

            // Reads answers until one has 132 at byte 9 and returns that answer. Each earlier
            // answer is treated as a receipt: it is validated as a 0xBF answer, parsed, expanded
            // if it names a file, then printed alone and cleared.
            RcpsClearBuf();
            int i = 0;
            byte[] firstarr = null;
            try
            {
                while (true)
                {
                    RcpsClearBuf();
                    BankComm.print_rcpt_ans p = new BankComm.print_rcpt_ans();
                    bank_serv.RaiseRemoveDockingAllowed = true;
                    byte[] arr2 = bank_serv.GetAnswer();

                    // Only the final answer is kept for the caller; the receipts before it are
                    // printed below.
                    if (arr2[9] == 132)
                        firstarr = arr2;

                    if (arr2[9] == 132)
                        break;
                    i++;

                    BankComm.ipc.check_res(arr2, 0xBF);
                    p.Parse(arr2);

                    if (p.response_code == 99)
                        throw new Exception("Bank server connection error " + p.response_code);

                    get_rcpt(p);
                    this.rcp_buf.Add(p.print_receipt);
                    RcpsPrint();
                    RcpsClearBuf();
                }


                return firstarr;
            }

            finally
            {
                // The buffer is empty whenever this method returns or throws.
                RcpsClearBuf();
            }

        }
        /// <summary>
        /// Banka uygulamasindan rcp doldurulmali mi diye istek gonderip doldur'ur.
        /// </summary>
        public void WaitRcpsAndPrint()
        {

            // Runs the same receipt loop as WaitRcpsAndPrintbyretunresponse, but the final answer
            // flagged 132 at byte 9 is dropped. Receipts print one at a time, and a print error
            // only shows a message box, so the loop continues.
            RcpsClearBuf();
            try
            {
                while (true)
                {
                    RcpsClearBuf();
                    BankComm.print_rcpt_ans p = new BankComm.print_rcpt_ans();
                    bank_serv.RaiseRemoveDockingAllowed = true;
                    byte[] arr2 = bank_serv.GetAnswer();

                    if (arr2[9] == 132)
                        break;
                    BankComm.ipc.check_res(arr2, 0xBF);
                    p.Parse(arr2);

                    // A 99 ends the loop with an exception; receipts printed before it stay
                    // printed.
                    if (p.response_code == 99)
                        throw new Exception("Bank server connection error " + p.response_code);

                    get_rcpt(p);
                    this.rcp_buf.Add(p.print_receipt);
                    RcpsPrint();
                    RcpsClearBuf();
                }
            }

            finally
            {
                // Clearing in finally leaves the buffer empty after both a normal exit and an
                // exception.
                RcpsClearBuf();
            }

        }
        /// <summary>
        /// print_receipt yazi olmayip dosya ise dosyayi ister       
        /// </summary>
        /// <param name="ra"></param>
        private void get_rcpt(BankComm.print_rcpt_ans ra)
        {
            // For example, "@FILE:rcp1.txt" asks the service for the file rcp1.txt and replaces
            // the marker with the file bytes decoded as code page 1254. Any other text is left as
            // it is.
            if (ra.print_receipt.StartsWith("@FILE:"))
            {
                string fname = ra.print_receipt.Substring("@FILE:".Length);
                byte[] bya = bank_serv.GetFile(fname);
                ra.print_receipt = System.Text.Encoding.GetEncoding(1254).GetString(bya);
            }
        }
        /// <summary>
        /// swipe card for rcp
        /// </summary>
        public void SaleRcpReq(string _eku_no, uint _receipt_no)
        {
            // Requests one receipt for the given EJ and receipt numbers and adds it to the buffer
            // without printing. It stays there until RcpsPrint, RcpsSendForLaterPrinting or
            // RcpsClearBuf. Only response 99 throws; any other code still adds the receipt.
            discard_mq();
            BankComm.print_rcpt_req pr = new BankComm.print_rcpt_req();
            pr.eku_no = _eku_no;
            pr.receipt_no = _receipt_no
            ;
            pr.receipt_type = 0x03;
            byte[] req = BankComm.ipc.pack_cmd(0xBF, 0, 0, pr.ToBinary());
            BankComm.print_rcpt_ans p = new BankComm.print_rcpt_ans();
            bank_serv.SendRequest(req);
            byte[] arrx = bank_serv.GetAnswer();
            BankComm.ipc.check_res(arrx, 0xBF);
            p.Parse(arrx);
            if (p.response_code == 99)
                throw new Exception("Bank server response " + p.response_code);

            get_rcpt(p);
            this.rcp_buf.Add(p.print_receipt);
        }

        public void ShowAndWaitRcpsAndPrint()
        {
            // Show throws on timeout, so the receipt loop starts only after the bank app has
            // answered the show command.
            this.Show();
            WaitRcpsAndPrint();
        }

        /// <summary>
        /// banka servisine hayat iletisi
        /// </summary>
        public void Hallo()
        {
            // A liveness check with a 2.5-second wait. Most answers end the call; only "force
            // param" and "force eod" run that command and then print the receipts it produces.
            discard_mq();
            this.bank_serv.SendRequest(BankComm.ipc.pack_cmd(0x85, 0, 0));
            byte[] answ = bank_serv.GetAnswer(2500);
            if (answ == null)
                throw to_ex;

            string msg = System.Text.Encoding.ASCII.GetString(answ, 0, answ.Length);
            if (msg != "force param" && msg != "force eod")
                return;

            switch (msg)
            {
                case "force param":
                    Parameter();
                    break;
                case "force eod":
                    EOD_BatchClose();
                    break;
            }

            WaitRcpsAndPrint();
        }
        /// <summary>
        /// print receipt buffer temizler
        /// </summary>
        public void RcpsClearBuf()
        {
            this.rcp_buf.Clear();
        }
        /// <summary>        
        /// banka application i show command yollar
        /// </summary>
        public void Show()
        {
            // The maintenance commands below share one pattern: drain the queue, send a bare
            // command, pause one second, then wait. Here the wait is 40 seconds. Only the arrival
            // of an answer is checked, not its content.
            discard_mq();
            bank_serv.SendRequest(BankComm.ipc.pack_cmd(0x7D, 0, 0));
            System.Threading.Thread.Sleep(1000);
            byte[] answ = bank_serv.GetAnswer(Convert.ToInt32(40) * 1000);
            if (answ == null)
                throw to_ex;
        }

        public void Die()
        {
            // This command is sent without draining the queue and without waiting for any answer.
            bank_serv.SendRequest(BankComm.ipc.pack_cmd(0x7c, 0, 0));
        }

        public void KeyEx()
        {
            discard_mq();
            bank_serv.SendRequest(BankComm.ipc.pack_cmd(0x81, 0, 0));
            System.Threading.Thread.Sleep(1000);
            // Allows 120 seconds for the answer.
            byte[] r_keyex = bank_serv.GetAnswer(Convert.ToInt32(120) * 1000);
            if (r_keyex == null)
                throw to_ex;
        }
        public void AcqSel()
        {
            discard_mq();
            bank_serv.SendRequest(BankComm.ipc.pack_cmd(0x82, 0, 0));
            System.Threading.Thread.Sleep(1000);
            // Uses GetAnswer's default wait, unlike the maintenance commands around it that pass a
            // timeout.
            byte[] r_acq_sel = bank_serv.GetAnswer();
            if (r_acq_sel == null)
                throw to_ex;
        }

        private void Parameter()
        {
            discard_mq();
            bank_serv.SendRequest(BankComm.ipc.pack_cmd(0x7a, 0, 0));
            System.Threading.Thread.Sleep(1000);
            // Allows 240 seconds, the longest wait apart from the 10-minute batch close.
            byte[] r_param = bank_serv.GetAnswer(Convert.ToInt32(240) * 1000);
            if (r_param == null)
                throw to_ex;
        }

        public void GeneralMenu()
        {
            discard_mq();
            bank_serv.SendRequest(BankComm.ipc.pack_cmd(0xDA, 0, 0));
            System.Threading.Thread.Sleep(1000);
            byte[] r_generalMenu = bank_serv.GetAnswer(Convert.ToInt32(120) * 1000);
            if (r_generalMenu == null)
                throw to_ex;
        }

        /// <summary>
        /// Sifrelemeyi acar siler
        /// </summary>
        public void SetEncrypt(bool on)
        {
            discard_mq();
            byte[] pioo = BankComm.ipc.pack_cmd(0x80, 0, 0);
            this.bank_serv.SendRequest(pioo);
            System.Threading.Thread.Sleep(1000);
            byte[] sa = this.bank_serv.GetAnswer(Convert.ToInt32(40) * 1000);
            if (sa == null)
                throw to_ex;
        }

        public void WaitRady()
        { }

        /// <summary>
        /// gece yarisi gun sonu
        /// </summary>
        public void EOD_BatchClose()
        {
            discard_mq();
            this.bank_serv.SendRequest(BankComm.ipc.pack_cmd(0x09, 0, 0));            
            System.Threading.Thread.Sleep(1000);
            // 10 * 60 * 1000 gives a wait of 600000 ms, or 10 minutes, for the settlement answer.
            byte[] ans_sett = bank_serv.GetAnswer(Convert.ToInt32(10) * 60 * 1000);
            if (ans_sett == null)
                throw to_ex;
        }

        /// <summary>
        /// default işlem yapılabilir banka
        /// 176 default bankayı banka uygullamasinden alır 
        /// 177 destekleyebilen tüm bankaları banka uygulamasından alır
        /// </summary>
        public byte[] readBankList(byte prossesType)
        {
            // Returns the raw answer, which is null when the 2-minute wait expires. A null answer
            // makes getBankList fail with its generic error.
            try
            {
                discard_mq();
                this.bank_serv.SendRequest(BankComm.ipc.pack_cmd(prossesType, 0, 0));
                System.Threading.Thread.Sleep(1000);
                byte[] ans_read = bank_serv.GetAnswer(Convert.ToInt32(2) * 60 * 1000);
                return ans_read;
            }
            catch (Exception ex)
            {
                // Errors are rewrapped with only their message.
                throw new Exception("Bank server response " + ex.Message);
            }
        }

        public void getBankList(out string DefaultBankTerminalId, out string DefaultBankId, out string DefaultBankName, out List<Banks> BanksList)
        {
            try
            {
                // The default bank is read first and the full list second, each with its own
                // request.
                byte[] bankList = readBankList(BankCommands.CMD_DEFAULT_BANK_INQUIRY);
                byte[] bankLists = readBankList(BankCommands.CMD_GET_BANK_LIST);

                string deff = System.Text.Encoding.GetEncoding(1254).GetString(bankList, 0, bankList.Length);
                string lists = System.Text.Encoding.GetEncoding(1254).GetString(bankLists, 0, bankLists.Length);



                // The default answer has the form "id:terminal": "012:T1" gives DefaultBankId
                // "012" and DefaultBankTerminalId "T1". DefaultBankName stays empty unless a list
                // row has the same id.
                string[] defaultlist = deff.Split(':');
                DefaultBankName = "";
                DefaultBankId = defaultlist[0];
                DefaultBankTerminalId = defaultlist[1];

                // List rows are separated by '\n' and read as name:id:terminal, so "BankA:012:T1"
                // gives Name BankA, Id 012 and TerminalId T1. Rows without a colon, such as a
                // trailing empty line, are skipped.
                string[] banklistsplit = lists.Split('\n');
                BanksList = new List<Banks>();

                for (int i = 0; i < banklistsplit.Length; i++)
                {
                    String[] row = banklistsplit[i].Split(':');
                    if (row.Length > 1)
                    {
                        Banks custDetails = new Banks();
                        custDetails.TerminalId = row[2];
                        custDetails.Id = row[1].Substring(0);
                        custDetails.Name = row[0];
                        if (custDetails.Id == DefaultBankId)
                            DefaultBankName = custDetails.Name;
                        BanksList.Add(custDetails);
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure in reading or splitting ends in this one fixed message.
                throw new Exception("getBankList alınırken hata oluştu");
            }

        }

        /// <summary>
        /// Sends the given command, then pauses 2 seconds and waits up to 60 seconds. "ok" prints
        /// the receipts that follow and returns 2. "nok", any other text, a timeout or an exception
        /// all return -1.
        /// </summary>
        public int voidOperation(byte prossesType)
        {
            int response = -1;
            try
            {
                discard_mq();
                this.bank_serv.SendRequest(BankComm.ipc.pack_cmd(prossesType, 0, 0));
                System.Threading.Thread.Sleep(2000);
                byte[] ans_read = bank_serv.GetAnswer(Convert.ToInt32(1) * 60 * 1000);
                if (ans_read != null)
                {
                    string msg = System.Text.Encoding.ASCII.GetString(ans_read, 0, ans_read.Length);
                    if (msg == "ok")
                    {
                        WaitRcpsAndPrint();
                        response = 2;
                    }
                    else if (msg == "nok")
                    {
                        response = -1;
                    }
                }
                else
                {
                    response = -1;
                }

                return response;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        /// <summary>
        /// Works like voidOperation but prints no receipts. "ok" returns 0, and anything else
        /// returns -1, including other text, a timeout or an exception. The wait uses GetAnswer's
        /// default.
        /// </summary>
        public int EndOFDay(byte prossesType)
        {
            int response = -1;
            try
            {
                discard_mq();
                this.bank_serv.SendRequest(BankComm.ipc.pack_cmd(prossesType, 0, 0));
                System.Threading.Thread.Sleep(2000);
                byte[] ans_read = bank_serv.GetAnswer();
                if (ans_read != null)
                {
                    string msg = System.Text.Encoding.ASCII.GetString(ans_read, 0, ans_read.Length);


                    if (msg == "ok")
                    {         
                        response = 0;
                    }
                    else if (msg == "nok")
                    {
                        response = -1;
                    }

                }
                else
                {
                    response = -1;
                }

                return response;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        /// <summary>
        /// Request body for VoidAndRcpReq: 18 bytes holding the receipt number at 0-5, the Z number
        /// at 6-11 and the EJ number at 12-17, each as 12 BCD digits. The receipt number comes
        /// before the Z number here, unlike in sale_req.
        /// </summary>
        class void_and_rcpt_req
        {
            public uint z_no;
            public uint receipt_no;
            public string eku_no;// 12 characters
            public void_and_rcpt_req()
            {
                this.eku_no = "";
            }

            /// <summary>
            /// Uses the same packing as sale_req.string2BCD: two digits per byte, with an even
            /// digit count required.
            /// </summary>
            private void s2bcd(string str, byte[] bcd, int start)
            {
                for (int i = 0; i < str.Length; i += 2)
                    bcd[start + i / 2] = (byte)(Byte.Parse(str.Substring(i, 1)) * 16 +
                        Byte.Parse(str.Substring(i + 1, 1)));
            }

            public byte[] ToBinary()
            {
                byte[] bin = new byte[18];

                this.s2bcd(this.receipt_no.ToString().PadLeft(12, '0'), bin, 0);
                this.s2bcd(this.z_no.ToString().PadLeft(12, '0'), bin, 6);
                this.s2bcd(this.eku_no.PadLeft(12, '0'), bin, 12);

                return bin;
            }

        }

        public void VoidAndRcpReq(uint z_num, uint rec_num, uint ej_num)
        {
            // Sends command 0xFF but validates the answer as a 0xBF receipt answer. Any nonzero
            // response code throws. On 0, the receipt text is added to the buffer as received,
            // with no @FILE expansion and no printing.
            discard_mq();
            void_and_rcpt_req vt = new void_and_rcpt_req();
            vt.eku_no = ej_num.ToString();
            vt.receipt_no = rec_num;
            vt.z_no = z_num;

            byte[] req = BankComm.ipc.pack_cmd(0xFF, 0, 0, vt.ToBinary());

            BankComm.print_rcpt_ans p = new BankComm.print_rcpt_ans();
            bank_serv.SendRequest(req);
            byte[] arrx = bank_serv.GetAnswer();
            BankComm.ipc.check_res(arrx, 0xBF);
            p.Parse(arrx);
            if (p.response_code != 0)
                throw new Exception("Bank app response code: " + p.response_code.ToString());
            this.rcp_buf.Add(p.print_receipt);
        }
    }
}
