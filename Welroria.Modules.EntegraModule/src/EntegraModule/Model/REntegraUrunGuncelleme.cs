/*
 * Carries a success flag plus message and detail strings describing a result.
 */
namespace Welroria.Modules.EntegraModule.Model
{
    public class REntegraUrunGuncelleme
    {
        public bool success { get; set; }
        public string message { get; set; }
        public string detail { get; set; }
    }
}
