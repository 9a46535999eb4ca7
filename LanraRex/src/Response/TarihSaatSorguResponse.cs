/*
 * Reports one date-time value; an unset value is DateTime.MinValue.
 */
using System;

namespace LanraRex.Response
{
    public class TarihSaatSorguResponse : ResponseBase
    {
        public DateTime OkcTarihSaat{ get; set; }
    }
}
