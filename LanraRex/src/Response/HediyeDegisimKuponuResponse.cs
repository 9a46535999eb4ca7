/*
 * Adds one boolean to ExtendedResponse, false by default.
 */
using System;

namespace LanraRex.Response
{
    public class HediyeDegisimKuponuResponse : ExtendedResponse
    {   
        public Boolean ZRaporuSaglam { get; set; }
    }
}
