// Stand-in for the client of the web shop's product web service (UrunServis, a SOAP service at
// <WebApiURL>/Services/UrunServis.asmx) and its data classes, compiled into 072. That service is
// not here, so every call fails the way a call to an unreachable server fails: it throws a
// WebException. No request is sent anywhere.
namespace Welroria.Modules.ProductModule.WebUrunServis
{
    using System.Net;

    public partial class UrunServis
    {
        public string Url { get; set; }

        public RUrunFiyatGuncelle UrunFiyatGuncelle(QUrunFiyatGuncelle model)
        {
            throw new WebException("Unable to connect to the remote server", WebExceptionStatus.ConnectFailure);
        }
    }

    public partial class QUrunFiyatGuncelle
    {
        public string ApiKey { get; set; }

        public string UrunKodu { get; set; }

        public double Fiyat { get; set; }

        public double AlisFiyat { get; set; }

        public QUrunFiyat[] Fiyatlar { get; set; }
    }

    public partial class QUrunFiyat
    {
        public string FiyatListeKodu { get; set; }

        public string FiyatListeAdi { get; set; }

        public double Fiyat { get; set; }
    }

    public partial class RUrunFiyatGuncelle
    {
        public string HataMesaj { get; set; }
    }
}
