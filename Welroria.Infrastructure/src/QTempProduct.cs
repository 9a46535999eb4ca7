namespace Welroria.Infrastructure
{
    /// <summary>
    /// One line of a basket kept in a temporary file: the basket writes its lines as a list of
    /// these and reads them back with the same element names.
    /// </summary>
    public class QTempProduct
    {
        public string StokKod { get; set; }
        public double Miktar { get; set; }
        public double Fiyat { get; set; }
        public double KDV { get; set; }
    }
}
