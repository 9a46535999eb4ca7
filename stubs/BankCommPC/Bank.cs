// Stand-in for the BankCommPC bank-terminal library (not in the tree): card payments are approved
// at once (an amount above zero), and each approval leaves a slip in the buffer, which goes to the
// fiscal printer (Tremol FP stand-in) for printing after the receipt, or is printed at once.
namespace BankCommPC
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using Tremol.FP;

    public class Bank
    {
        private readonly FP fp;
        private readonly List<string> slips = new List<string>();
        private int transactionNo;

        public Bank(FP fp)
        {
            this.fp = fp;
        }

        public int RcpsBufCount { get { return slips.Count; } }

        /// <summary>A card sale on the terminal; true when approved.</summary>
        public bool Pay(decimal amount, bool creditCard)
        {
            if (amount <= 0)
                return false;
            transactionNo++;
            slips.Add(string.Format("BANKA SLİP {0} {1} {2}\n", transactionNo, creditCard ? "KREDİ KARTI" : "BANKA KARTI", amount.ToString("0.00", CultureInfo.InvariantCulture)));
            return true;
        }

        public void RcpsSendForLaterPrinting()
        {
            fp.SendBankSlips(string.Concat(slips));
        }

        public void RcpsPrint()
        {
            fp.SendBankSlips(string.Concat(slips));
            fp.TForcePrintBankSellerRcps();
        }

        public void ShowAndWaitRcpsAndPrint()
        {
            RcpsPrint();
        }

        public void RcpsClearBuf()
        {
            slips.Clear();
        }
    }
}
