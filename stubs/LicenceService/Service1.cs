// Stand-in for the client of the update web service (Service1, a SOAP service) and its data
// classes. That service is not here; License builds a Service1 but calls nothing on it. The
// update files of the licence service (ApplicationUpdateService) come back as these classes.
namespace Welroria.Services.ControlService.UpdateService
{
    public partial class Service1
    {
        public string Url { get; set; }
    }

    /// <summary>
    /// A file the caller already has, sent with an update request.
    /// </summary>
    public partial class QUpdateFile
    {
    }

    public partial class QUpdateResult
    {
        public bool Successful { get; set; }

        public QFile[] Files { get; set; }
    }

    public partial class QFile
    {
        public string Filename { get; set; }

        public byte[] File { get; set; }
    }
}
