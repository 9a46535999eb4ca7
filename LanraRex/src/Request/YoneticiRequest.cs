/*
 * Base for the ProgramAtama, X report and Z report requests, carrying one Yonetici with its Kod
 * and Sifre.
 */
using LanraRex.Model;

namespace LanraRex.Request
{
    public class YoneticiRequest
    {
        public Yonetici Yonetici { get; set; }
    }
}
