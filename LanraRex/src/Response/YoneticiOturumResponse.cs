/*
 * Adds one Int32 counter to ResponseBase, 0 by default.
 */
using System;

namespace LanraRex.Response
{
    public class YoneticiOturumResponse : ResponseBase
    {
        public Int32 HataliDenemeSayisi { get; set; }
    }
}
