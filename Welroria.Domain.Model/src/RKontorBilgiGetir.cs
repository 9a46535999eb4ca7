namespace Welroria.Domain.Model
{
    /// <summary>
    /// Documents counted per service and the credit spent. Basarili holds only while HataMesaj is
    /// null.
    /// </summary>
    public class RKontorBilgiGetir
    {
        public string HataMesaj { get; set; }

        public bool Basarili { get { return HataMesaj == null; } }

        public int eFaturaAdet { get; set; }

        public int eArsivAdet { get; set; }

        public int HarcananKontor { get; set; }
    }
}
