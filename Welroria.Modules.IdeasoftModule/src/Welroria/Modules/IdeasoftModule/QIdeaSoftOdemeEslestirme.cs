/*
 * Groups three strings, OdemeAdi, VirmanCariKodu and Kargo, and sits in the module's root
 * namespace rather than its Model namespace.
 */
namespace Welroria.Modules.IdeasoftModule
{
    public class QIdeaSoftOdemeEslestirme
    {
        public string OdemeAdi { get; set; }
        
        public string VirmanCariKodu { get; set; }
        
        public string Kargo { get; set; }
    }
}
