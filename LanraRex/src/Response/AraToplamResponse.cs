/*
 * Returns one decimal amount, 0 when unset.
 */
using System;

namespace LanraRex.Response
{
    public class AraToplamResponse : ResponseBase
    {
        public Decimal Tutar { get; set; }
    }
}
