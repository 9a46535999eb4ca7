namespace Welroria.Domain.Model
{
    /// <summary>
    /// Code picked from the exemption or withholding list. Successful holds only while
    /// ErrorMessage is null.
    /// </summary>
    public class RIstisnaListesi
    {
        public string ErrorMessage { get; set; }

        public bool Successful { get { return ErrorMessage == null; } }

        public string SeciliIstisnaKodu { get; set; }
    }
}
