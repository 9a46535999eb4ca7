/*
 * Holds the values Receive.convert decodes from a device response, one per recognized tag. Unset
 * members keep .NET defaults (null, false or 0) until a response carries the matching tag.
 */
namespace MelroBex.Banka
{
    public class receiveResult
    {
        /// <summary>
        /// A public field rather than a property, but convert sets it the same way.
        /// </summary>
        public string BankInfo;
        private string _PAN;
        private bool _IsOnline;
        private int _SwipeMode;
        private string _BankRefNo;
        private int _Instalment;
        private int _SequenceNumber;
        private bool _DiscountApplied;
        private string _ERROR;

        public string PAN { get { return _PAN; } set { _PAN = value; } }
        public bool IsOnline { get { return _IsOnline; } set { _IsOnline = value; } }
        public int SwipeMode { get { return _SwipeMode; } set { _SwipeMode = value; } }
        public string BankRefNo { get { return _BankRefNo; } set { _BankRefNo = value; } }
        public int Instalment { get { return _Instalment; } set { _Instalment = value; } }
        public int SequenceNumber { get { return _SequenceNumber; } set { _SequenceNumber = value; } }
        public bool DiscountApplied { get { return _DiscountApplied; } set { _DiscountApplied = value; } }
        public string ERROR { get { return _ERROR; } set { _ERROR = value; } }
    }
}
