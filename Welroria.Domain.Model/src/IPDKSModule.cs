/*
 * Each call takes a QPDKSCihazBilgi; the two Cari calls also take their own request as the first
 * argument.
 */
using Welroria.Domain.Model.Model.PDKS;

namespace Welroria.Domain.Model
{
    public interface IPDKSModule
    {
        RPDKSCariOlustur CariOlustur(QPDKSCariOlustur pDKSCariOlustur, QPDKSCihazBilgi cihazBilgi);

        RPDKSCariDurumDegistir CariDurumDegistir(QPDKSCariDurumDegistir pDKSCariDurumDegistir, QPDKSCihazBilgi cihazBilgi);

        RPDKSRapor RaporOlustur(QPDKSCihazBilgi pDKSCihazBilgi);
    }
}
