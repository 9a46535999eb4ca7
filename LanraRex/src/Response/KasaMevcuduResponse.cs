/*
 * Reports one decimal amount, 0 when unset.
 */
using System;

namespace LanraRex.Response
{
    public class KasaMevcuduResponse : ResponseBase
    {
        public Decimal KasaMevcudu { get; set; }
    }
}
