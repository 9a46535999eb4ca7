/*
 * Result with an unsigned error code, a message and a settable Successful flag that nothing here
 * ties to either of them. It also carries two number strings, an Invoice flag, a double total and
 * a ProcessPaymentInfo list that starts null.
 */
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    public class ProcessResponse
    {
        public uint ErrorCode { get; set; }
        public string ErrorMesssage { get; set; }
        public bool Successful { get; set; }
        public string ZNo { get; set; }
        public string FisNO { get; set; }
        public bool Invoice { get; set; }
        public double YazarkasaToplam { get; set; }
        public List<ProcessPaymentInfo> processPaymentInfos { get; set; }
    }
}
