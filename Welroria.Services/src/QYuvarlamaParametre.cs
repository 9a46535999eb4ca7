namespace Welroria.Services
{
    /// <summary>
    /// One rounding range of ParametreService.YuvarlamaListe (stored as JSON in YuvarlamaDegerleri):
    /// a fraction between MinimumKusurat and MaximumKusurat is rounded to YuvarlanacakKusurat,
    /// the difference going to the cash box KasaAdi when one is named.
    /// </summary>
    public class QYuvarlamaParametre
    {
        public double MinimumKusurat { get; set; }

        public double MaximumKusurat { get; set; }

        public double YuvarlanacakKusurat { get; set; }

        public string KasaAdi { get; set; }
    }
}
