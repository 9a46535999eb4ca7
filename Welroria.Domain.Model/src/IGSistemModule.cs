/*
 * OdemeEkrani and SatisBildir share one signature, QGSistemSatisBildir in and RGSistemSatisBildir
 * out; the balance query comes in a returning form and a void form.
 */
namespace Welroria.Domain.Model
{
    public interface IGSistemModule
    {
        RGSistemSatisBildir OdemeEkrani(QGSistemSatisBildir sistemSatisBildir);

        RGSistemSatisBildir SatisBildir(QGSistemSatisBildir sistemSatisBildir);

        RGlobalSistemBakiyeSorgulama BakiyeSorgulama(QGlobalSistemBakiyeSorgulama sistemBakiyeSorgulama);

        void BakiyeSorgulamaEkrani(QGlobalSistemBakiyeSorgulama sistemBakiyeSorgulama);
    }
}
