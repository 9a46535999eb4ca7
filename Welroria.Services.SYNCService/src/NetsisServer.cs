 /*
  * Lazily builds and caches two shared objects for calling the integration web service: a
  * SYNCService.Web client aimed at the configured ServiceURL, and a QSertificate filled from
  * integration settings and the active branch. Both caches are static, so callers share one
  * instance until ClearServer or the Sertifika setter replaces it. Without settings, Server
  * returns null and Sertifika shows a failure popup and returns null.
  */
 using System;
using Welroria.Services.Message;

namespace Welroria.Services.SYNCService
{
    public class NetsisServer
    {
        public static SYNCService.Web server { get; set; }

        public static SYNCService.Web Server
        {
            get
            {
                // While settings are null, server stays null and each read retries the check.
                if (server == null && Welroria.Infrastructure.LocalSettings.SoftwareIntegrationSettings != null)
                {
                    var client = new SYNCService.Web();
                    client.Url = Welroria.Infrastructure.LocalSettings.SoftwareIntegrationSettings.ServiceURL;
                    server = client;
                }
                return NetsisServer.server;
            }
        }

        /// <summary>
        /// The next Server read builds a fresh client, so a changed ServiceURL takes effect.
        /// </summary>
        public static void ClearServer()
        {
            server = null;
        }

        static SYNCService.QSertificate sertifika { get; set; }

        public static SYNCService.QSertificate Sertifika
        {
            get
            {
                // Built once; later settings or branch changes are ignored unless the setter
                // assigns null or a new certificate.
                if (sertifika == null)
                {
                    if (Welroria.Infrastructure.LocalSettings.SoftwareIntegrationSettings == null)
                    {
                        WelroriaMessage.PopUpMessage(Welroria.Localization.Properties.Resources.Message_IslemBasarisiz);
                    }
                    else
                    {
                        sertifika = new SYNCService.QSertificate()
                        {
                            Version = "1.0.0.2",
                            AlışFiyatSıraId = Welroria.Infrastructure.LocalSettings.SoftwareIntegrationSettings.AlışFiyatSıra,
                            BarkodSıraId = Welroria.Infrastructure.LocalSettings.SoftwareIntegrationSettings.BarkodSıra,
                            ServisKullanıcıAdı = Welroria.Infrastructure.LocalSettings.SoftwareIntegrationSettings.SertifikaKullanici,
                            ServisKullanıcıŞifre = Welroria.Infrastructure.LocalSettings.SoftwareIntegrationSettings.SertifikaSifre,
                            Şube = AppServices.AktifSube.EntegrasyonSubeKodu,
                            SatışFiyatSıraId = Welroria.Infrastructure.LocalSettings.SoftwareIntegrationSettings.SatışFiyatSıra
                        };
                    }
                }
                return NetsisServer.sertifika;
            }
            set { NetsisServer.sertifika = value; }
        }
    }
}
