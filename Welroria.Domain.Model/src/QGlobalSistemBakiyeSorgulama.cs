namespace Welroria.Domain.Model
{
    /// <summary>
    /// Balance query sent to the GSistem service at Link.
    /// </summary>
    public class QGlobalSistemBakiyeSorgulama
    {
        public string Link { get; set; }
    }
}
