/*
 * Wraps a list of BelgeIndirimArtIslem entries and, unlike the other request types here, names no
 * base class.
 */
using LanraRex.Model;
using System.Collections.Generic;

namespace LanraRex.Request
{
    public class AratoplamIndirimRequest
    {
        public List<BelgeIndirimArtIslem> IndirimListesi { get; set; }
    }
}
