/*
 * Screen contract: open, refresh, and TeraziBilgi passing a QMusteriEkraniTeraziBilgi value; all
 * three return nothing.
 */
namespace Welroria.Domain.Model
{
    public interface ICustomerScreenView
    {
        void OpenScreen();

        void RefreshScreen();

        void TeraziBilgi(QMusteriEkraniTeraziBilgi musteriEkraniTeraziBilgi);
    }
}
