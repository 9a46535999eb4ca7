/*
 * Two calls, each mapping its own Q-prefixed query type to a matching R-prefixed result type.
 */
namespace Welroria.Domain.Model
{
    public interface ICariOnlineBilgiSorgulama
    {
        RCariOnlineBilgiSorgulama CariOnlineBilgiSorgulama(QCariOnlineBilgiSorgulamaQuery onlineBilgiSorgulamaQuery);
        RCariOnlineSatisBildir CariOnlineSatisBildir(QCariOnlineSatisBildir cariOnlineSatisBildir);
    }
}
