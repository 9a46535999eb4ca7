/*
 * Carries Firmalistesi, a list of YmkFirma entries that starts null.
 */
using LanraRex.Model;
using System.Collections.Generic;

namespace LanraRex.Request
{
    public class YmkFirmaAtamaRequest: RequestBase
    {
        public List<YmkFirma> Firmalistesi { get; set; }
    }
}
