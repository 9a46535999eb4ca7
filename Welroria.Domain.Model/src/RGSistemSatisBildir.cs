namespace Welroria.Domain.Model
{
    /// <summary>
    /// GSistem reply: the operation id, the payer's identity number and title, and the balance
    /// left. Basarili holds only while HataMesaj is null.
    /// </summary>
    public class RGSistemSatisBildir
    {
        public string HataMesaj { get; set; }

        public bool Basarili { get { return HataMesaj == null; } }

        public string OpId { get; set; }

        public string KimlikNumarasi { get; set; }

        public string CariUnvan { get; set; }

        public double KalanBakiye { get; set; }
    }
}
