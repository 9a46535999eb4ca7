/*
 * Adds an opening date and a document id to ExtendedResponse.
 */
using System;

namespace LanraRex.Response
{
    public class BelgeAktarResponse : ExtendedResponse
    {
        public DateTime AcilisTarih { get; set; }
        public string BelgeId { get; set; }
    }
}
