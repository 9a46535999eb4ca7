/*
 * One line entry with an int SatirNo, its Metin and an int PrintType;
 * ProgramAtamaRequest.DipnotSatirlar lists these.
 */
namespace LanraRex.Model
{
    public class DipnotSatirItem
    {
        public int SatirNo { get; set; }

        public string Metin { get; set; }
        public int PrintType { get; set; }
    }
}
