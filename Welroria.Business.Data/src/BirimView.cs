/*
 * Plain data holder pairing a BirimAdi string with a MiktarSor flag.
 */
namespace Welroria.Business.Data
{
    public class BirimView
    {
        public string BirimAdi { get; set; }
        public bool MiktarSor { get; set; }
    }
}
