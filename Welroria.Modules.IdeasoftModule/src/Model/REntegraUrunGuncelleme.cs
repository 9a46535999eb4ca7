/*
 * Holds the outcome of an operation: a success flag plus message and detail text.
 */
namespace Welroria.Modules.IdeasoftModule.Model.Model
{
    public class REntegraUrunGuncelleme
    {
        public bool success { get; set; }
        public string message { get; set; }
        public string detail { get; set; }
    }
}
