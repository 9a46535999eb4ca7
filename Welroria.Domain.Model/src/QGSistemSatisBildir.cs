namespace Welroria.Domain.Model
{
    /// <summary>
    /// Sale of Tutar reported to the GSistem service at Link.
    /// </summary>
    public class QGSistemSatisBildir
    {
        public string Link { get; set; }

        public double Tutar { get; set; }
    }
}
