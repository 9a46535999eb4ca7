/*
 * Holds one weight reading in Gramaj, along with the Sabit and BaglantiKapali flags, all settable.
 */
namespace Welroria.Business.Types
{
    public class TERAZI_BILGI
    {
        public double Gramaj { get; set; }
        public bool Sabit { get; set; }
        public bool BaglantiKapali { get; set; }
    }
}
