/*
 * Returns a list of YmkFirma entries, null until filled.
 */
using LanraRex.Model;
using System.Collections.Generic;

namespace LanraRex.Response
{
    public class YmkFirmaSorguResponse : ResponseBase
    {
        public List<YmkFirma> Firmalistesi { get; set; }
    }
}
