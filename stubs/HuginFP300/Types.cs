// Stand-in for the Hugin FP300 SDK (not served): device description and OPOS enums that 058 uses.
namespace Hugin.Common
{
    public enum IPProtocol
    {
        IPv4 = 0,
        IPv6 = 1
    }
}

namespace Hugin.POS.CompactPrinter.FP300.Models
{
    using System.Net;
    using Hugin.Common;

    public class DeviceInfo
    {
        public string Brand;
        public IPAddress IP;
        public IPProtocol IPProtocol;
        public string Model;
        public int Port;
        public string TerminalNo;
        public string Version;
        public string SerialNum;
    }
}

namespace Hugin.POS.CompactPrinter.FP300.OPOS
{
    public enum AdjustmentType : sbyte
    {
        FEE = 0,
        PERCENT_FEE = 1,
        DISCOUNT = 2,
        PERCENT_DISCOUNT = 3,
    }

    public enum PaymentType : int
    {
        CASH = 0,
        CREDIT = 1,
        CHECK = 2,
        F_CURRENCY = 3,
    }
}
