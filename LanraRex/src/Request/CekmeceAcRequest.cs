/*
 * Adds one boolean to RequestBase, false unless the caller sets it.
 */
using System;

namespace LanraRex.Request
{
    public class CekmeceAcRequest : RequestBase
    {
        public Boolean CekmecekKontroluYapma { get; set; }
    }
}
