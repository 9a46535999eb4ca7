/*
 * An int FirmaNo with a FirmaAdi and two text lines; YmkFirmaAtamaRequest carries a list of them.
 */
namespace LanraRex.Model
{
    public class YmkFirma
    {
        public int FirmaNo { get; set; }
        public string FirmaAdi { get; set; }
        public string Satir1 { get; set; }
        public string Satir2 { get; set; }
    }
}
