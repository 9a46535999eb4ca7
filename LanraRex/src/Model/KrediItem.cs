/*
 * A byte No, an Adi and a YemekCekiKartiTusu flag; listed in ProgramAtamaRequest.Krediler.
 */
namespace LanraRex.Model
{
    public class KrediItem
    {
        public byte No { get; set; }

        public string Adi { get; set; }

        public bool YemekCekiKartiTusu { get; set; }
    }
}
