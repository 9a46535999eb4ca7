/*
 * ListeGoster returns nothing, while CekBilgiEkran returns a QCekSenetBilgi for the
 * QCekSenetBilgiVeri passed in.
 */
namespace Welroria.Domain.Model
{
    public interface ICekSenetView
    {
        void ListeGoster(QCekSenetListeGoster cekSenetListeGoster);

        QCekSenetBilgi CekBilgiEkran(QCekSenetBilgiVeri Veri);
    }
}
