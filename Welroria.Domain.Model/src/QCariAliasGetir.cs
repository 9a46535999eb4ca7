/*
 * Carries a single VKN string as the only query input.
 */
namespace Welroria.Domain.Model
{
    public class QCariAliasGetir
    {
        public string VKN { get; set; }
    }
}
