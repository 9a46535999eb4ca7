/*
 * Plain data classes that describe a receipt: sale lines, adjustments, payments, footer notes and
 * how the receipt ends. JSONDocument starts with all its lists empty rather than null. It also
 * starts with an EndOfReceipt whose CloseReceiptFlag is true. An Adjustment defaults to a discount
 * and a payment's PaidTotal to zero. ContentType values 1 and 2 are added together by
 * TaxConnection.GetPrintTarget.
 */
using System;
using System.Collections.Generic;
using Hugin.POS.CompactPrinter.FP300.OPOS;

namespace Welroria.Modules.HuginV2Module
{
    class Adjustment
    {
        public AdjustmentType Type = AdjustmentType.DISCOUNT;
        public decimal Amount;
        public int percentage;
        public string NoteLine1;
        public string NoteLine2;
        
    }
    class PaymentInfo
    {
        public PaymentType Type;
        public int Index;
        public decimal PaidTotal = 0.00m;
    }
    class JSONItem
    {
        public int Id;
        public decimal Quantity;
        public decimal Price;
        public string Name;
        public string Barcode;
        public int DeptId;
        public int Status;
        /// <summary>
        /// Optional adjustment for this line alone; it may stay null.
        /// </summary>
        public Adjustment Adj;
        public string NoteLine1;
        public string NoteLine2;
    }

    class EndOfReceipt
    {
        public bool BarcodeFlag;
        public string Barcode;
        public bool CloseReceiptFlag = true;
    }

    enum ContentType
    {
        NONE = 0,
        REPORT = 1,
        /// <summary>
        /// REPORT and FILE are separate bits, so their sum 3 means both targets.
        /// </summary>
        FILE = 2
    }
    class JSONDocument
    {
        public List<JSONItem> FiscalItems = new List<JSONItem>();
        public List<Adjustment> Adjustments = new List<Adjustment>();
        public List<PaymentInfo> Payments = new List<PaymentInfo>();
        public List<string> FooterNotes = new List<string>();
        public EndOfReceipt EndOfReceiptInfo = new EndOfReceipt();
    }
}
