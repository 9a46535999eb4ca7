// Stand-in for the client of the licence web service (Servis, a SOAP service). It answers as that
// server answers a machine it holds no licence for: no licence (CariProgramLisansAlApplication
// gives a refusal text, not "OK|<key>"), no update files and so no certificate
// (ApplicationUpdateService is not successful), and the machine check withdraws a key it is sent
// ("NO"; a check with no key is refused with a fault). License then takes its own refusal path.
// No request is sent anywhere.
namespace Welroria.Services.ControlService.WelroriaService
{
    using System;
    using System.ComponentModel;
    using System.Threading;
    using System.Web.Services.Protocols;
    using Welroria.Services.ControlService.UpdateService;

    public partial class Servis
    {
        public SendOrPostCallback MakineKontroluV2OperationCompleted;

        public event MakineKontroluV2CompletedEventHandler MakineKontroluV2Completed;

        public string Url { get; set; }

        public int Timeout { get; set; }

        public string CariProgramLisansAlApplication(string makineKodu)
        {
            return "Bu makine için tanımlı lisans bulunamadı.";
        }

        public QUpdateResult ApplicationUpdateService(QUpdateFile[] files, string programAdi, string makineKodu)
        {
            return new QUpdateResult { Successful = false, Files = new QFile[0] };
        }

        public void MakineKontroluV2Async(string lisansAnahtari, string makineKodu, string aciklama, int cariKod, int programId)
        {
            MakineKontroluV2Async(lisansAnahtari, makineKodu, aciklama, cariKod, programId, null);
        }

        public void MakineKontroluV2Async(string lisansAnahtari, string makineKodu, string aciklama, int cariKod, int programId, object userState)
        {
            if (MakineKontroluV2OperationCompleted == null)
                MakineKontroluV2OperationCompleted = new SendOrPostCallback(OnMakineKontroluV2OperationCompleted);

            AsyncOperation operation = AsyncOperationManager.CreateOperation(userState);
            Exception fault = string.IsNullOrEmpty(lisansAnahtari) ? new SoapException("Lisans anahtarı yok.", SoapException.ClientFaultCode) : null;
            operation.PostOperationCompleted(MakineKontroluV2OperationCompleted, new MakineKontroluV2CompletedEventArgs(
                new object[] { new RMakineKontroluV2 { HataMesaj = "NO" } }, fault, false, userState));
        }

        void OnMakineKontroluV2OperationCompleted(object arg)
        {
            if (MakineKontroluV2Completed != null)
                MakineKontroluV2Completed(this, (MakineKontroluV2CompletedEventArgs)arg);
        }
    }

    public delegate void MakineKontroluV2CompletedEventHandler(object sender, MakineKontroluV2CompletedEventArgs e);

    public partial class MakineKontroluV2CompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal MakineKontroluV2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public RMakineKontroluV2 Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((RMakineKontroluV2)(this.results[0]));
            }
        }
    }

    public partial class MakineKontroluCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal MakineKontroluCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Answer of the machine check: "NO" in HataMesaj withdraws the licence key.
    /// </summary>
    public partial class RMakineKontroluV2
    {
        public string HataMesaj { get; set; }

        public RZorunluGuncellemeSartlar[] ZorunluGuncellemeSartlar { get; set; }
    }

    /// <summary>
    /// One forced-update condition: "name:value;..." lists of parameters and of file versions.
    /// </summary>
    public partial class RZorunluGuncellemeSartlar
    {
        public string ParametreBilgi { get; set; }

        public string DosyaBilgi { get; set; }
    }
}
