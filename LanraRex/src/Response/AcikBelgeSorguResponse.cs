/*
 * Returns one Belge on top of ResponseBase, null unless filled.
 */
using LanraRex.Model;

namespace LanraRex.Response
{
    public class AcikBelgeSorguResponse : ResponseBase
    {
        public Belge Belge { get; set; }
    }
}
