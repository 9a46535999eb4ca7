/*
 * Plain settings holder of five string properties, GUID, Marka, ModelAdi, MaliSicilNo and
 * UygulamaVersiyonu, with no logic or validation of their values.
 */
namespace LanraRex.Model
{
    public class ApplicationSettings
    {
        public string GUID { get; set; }
        public string Marka { get; set; }
        public string ModelAdi { get; set; }
        public string MaliSicilNo { get; set; }
        public string UygulamaVersiyonu { get; set; }
    }
}
