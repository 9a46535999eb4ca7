/*
 * Groups an OdemeTipi with three optional payment shapes; nothing here enforces that only the one
 * matching OdemeTipi is set.
 */
namespace LanraRex.Model
{
    public class OdemeIslem
    {
        public OdemeTipi OdemeTipi { get; set; }

        public NakitOdeme NakitOdeme { get; set; }

        public KrediliOdeme KrediliOdeme { get; set; }

        public DovizOdeme DovizOdeme { get; set; }
    }
}
