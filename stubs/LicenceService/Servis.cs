// Stand-in for the client of the licence web service (Servis, a SOAP service). That service is
// not here, so every call fails the way a call to an unreachable server fails: the synchronous
// calls throw a WebException, the asynchronous call completes with that error. License then
// takes its own failure path. No request is sent anywhere.
namespace Welroria.Services.ControlService.WelroriaService
{
    using System;
    using System.ComponentModel;
    using System.Net;
    using System.Threading;
    using Welroria.Services.ControlService.UpdateService;

    public partial class Servis
    {
        public SendOrPostCallback MakineKontroluV2OperationCompleted;

        public event MakineKontroluV2CompletedEventHandler MakineKontroluV2Completed;

        public string Url { get; set; }

        public int Timeout { get; set; }

        WebException Unreachable()
        {
            return new WebException("Unable to connect to the remote server", WebExceptionStatus.ConnectFailure);
        }

        public string CariProgramLisansAlApplication(string makineKodu)
        {
            throw Unreachable();
        }

        public QUpdateResult ApplicationUpdateService(QUpdateFile[] files, string programAdi, string makineKodu)
        {
            throw Unreachable();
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
            operation.PostOperationCompleted(MakineKontroluV2OperationCompleted,
                new MakineKontroluV2CompletedEventArgs(null, Unreachable(), false, userState));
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
