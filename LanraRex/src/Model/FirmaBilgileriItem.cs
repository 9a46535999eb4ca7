/*
 * Four strings, VergiNo, VergiDairesi, MersisNo and WebAdres, passed as
 * ProgramAtamaRequest.FirmaBilgileri.
 */
namespace LanraRex.Model
{
    public class FirmaBilgileriItem
    {
        public string VergiNo { get; set; }
        public string VergiDairesi { get; set; }
        public string MersisNo { get; set; }
        public string WebAdres { get; set; }
    }
}
