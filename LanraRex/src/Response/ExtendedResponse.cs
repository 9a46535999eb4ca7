/*
 * Adds document numbers, a SicilNo, a date and a StringBuilder to ResponseBase, and is the base of
 * the document responses. Text stays null until a caller creates it.
 */
namespace LanraRex.Response
{
    using System;
    using System.Text;
    using LanraRex.Extension;

    public class ExtendedResponse : ResponseBase
    {
        public ExtendedResponse()
        {
        }
        public UInt16 ZNo { get; set; }
        public UInt16 BelgeNo { get; set; }
        public string SicilNo { get; set; }
        public UInt16 EKUNo { get; set; }
        public StringBuilder Text { get; set; }
        public DateTime TarihSaat { get; set; }
    }
}
