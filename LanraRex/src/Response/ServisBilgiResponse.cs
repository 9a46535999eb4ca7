/*
 * Returns service information as a list of strings, null until filled.
 */
using System;
using System.Collections.Generic;

namespace LanraRex.Response
{
    public class ServisBilgiResponse : ResponseBase
    {
        public List<String> ServisBilgi { get; set; }
    }
}
