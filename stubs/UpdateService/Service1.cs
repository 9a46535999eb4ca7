// Stand-in for the client of the update web service (Service1, a SOAP service) that 140 calls,
// and its data classes; compiled into 140. It is a plain SOAP client: it posts to the address in
// the appSettings key "UpdateServiceURL" of the updater's config file ZalnoVio.Presentation.exe.config
// in the program folder (the current directory, where 140 writes the update; the elevated copy
// ZalnoVio.PresentationTemp.exe that runs the update has no config of its own). With no address
// set, the call fails the way a call to an unreachable server fails. server.py beside this file is the small stand-in service on 127.0.0.1.
namespace Welroria.Business.Update.Service
{
    using System.Configuration;
    using System.Net;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "Service1Soap", Namespace = "http://tempuri.org/")]
    public partial class Service1 : SoapHttpClientProtocol
    {
        public Service1()
        {
            var file = new ExeConfigurationFileMap { ExeConfigFilename = System.IO.Path.Combine(System.Environment.CurrentDirectory, "ZalnoVio.Presentation.exe.config") };
            Url = ConfigurationManager.OpenMappedExeConfiguration(file, ConfigurationUserLevel.None).AppSettings.Settings["UpdateServiceURL"]?.Value;
        }

        [SoapDocumentMethod("http://tempuri.org/UpdateApplicatonDownload", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public QUpdateResult UpdateApplicatonDownload()
        {
            if (string.IsNullOrEmpty(Url))
                throw new WebException("Unable to connect to the remote server", WebExceptionStatus.ConnectFailure);
            object[] results = Invoke("UpdateApplicatonDownload", new object[0]);
            return (QUpdateResult)results[0];
        }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public partial class QUpdateResult
    {
        public bool Successful { get; set; }

        public QFile[] Files { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public partial class QFile
    {
        public string Filename { get; set; }

        [XmlElement(DataType = "base64Binary")]
        public byte[] File { get; set; }
    }
}
