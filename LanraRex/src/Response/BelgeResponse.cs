/*
 * Has the same members as BelgeAktarResponse and BelgeBaslatResponse: an opening date and a
 * document id on ExtendedResponse.
 */
using System;

namespace LanraRex.Response
{
    public class BelgeResponse : ExtendedResponse
    {
        public DateTime AcilisTarih { get; set; }
        public string BelgeId { get; set; }
    }
}
