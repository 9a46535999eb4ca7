/*
 * Returns three session strings on top of ResponseBase, each null unless set.
 */
using System;

namespace LanraRex.Response
{
    public class YetkiliOturumResponse : ResponseBase
    {
        public String SessionId { get; set; }
        public String SessionCode { get; set; }
        public String OkcSicilNo { get; set; }
    }
}
