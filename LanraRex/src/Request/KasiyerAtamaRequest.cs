/*
 * Carries a list of Kasiyer entries, null until assigned.
 */
using LanraRex.Model;
using System.Collections.Generic;

namespace LanraRex.Request
{
    public class KasiyerAtamaRequest : RequestBase
    {
        public List<Kasiyer> Kasiyerler { get; set; }
    }
}
