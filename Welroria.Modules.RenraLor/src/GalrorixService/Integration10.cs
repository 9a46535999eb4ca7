// The integrator's SOAP client (Integration10 web service), written for this build from the calls
// of E_Invoice and EArsivInvoice: each method sends its arguments as a document/literal SOAP 1.1
// request to Url and reads the one result back.
namespace Welroria.Modules.RenraLor.GalrorixService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "Integration10Soap", Namespace = Integration10.NS)]
    [XmlInclude(typeof(NetleBelge))]
    [XmlInclude(typeof(MethodResultOutput))]
    public partial class Integration10 : SoapHttpClientProtocol {
        /// <summary>
        /// NS is used three ways: as the prefix of every SOAPAction, as the namespace of each
        /// request and response wrapper, and as the XmlType namespace of the classes in Types.cs;
        /// all must carry the same string, or requests and responses stop matching the service's
        /// elements.
        /// </summary>
        internal const string NS = "http://www.netle.com.tr/EDonusum/OrtakFatura/Ver1.0/";

        /// <summary>
        /// Wrapped document/literal: the body is one CreateUserToken element in NS with one child
        /// per argument, each named after its C# parameter, so renaming a parameter changes the
        /// element sent.
        /// </summary>
        [SoapDocumentMethod(NS + "CreateUserToken", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string CreateUserToken(string userName, string password, ModuleType module) {
            // Invoke finds this method's serialization data by the string, so it must equal the
            // method name, and the array must list the arguments in declaration order; index 0 of
            // the result is the return value, and a SOAP fault arrives as a SoapException instead.
            return (string)Invoke("CreateUserToken", new object[] { userName, password, module })[0];
        }

        [SoapDocumentMethod(NS + "UploadInvoice", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public UploadResult UploadInvoice(string userToken, Guid documentId, string prefix, NetleEFatura invoice) {
            // If the response holds no result element, the slot is null and the cast passes that
            // null through.
            return (UploadResult)Invoke("UploadInvoice", new object[] { userToken, documentId, prefix, invoice })[0];
        }

        /// <summary>
        /// Takes the base NetleBelge, so any subclass may be passed; it is written with an xsi:type
        /// attribute, and building the request throws if that runtime type is not among the
        /// serializer's known mappings.
        /// </summary>
        [SoapDocumentMethod(NS + "UploadCommonDocument", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public UploadResult UploadCommonDocument(string userToken, Guid documentId, string prefix, NetleBelge document) {
            return (UploadResult)Invoke("UploadCommonDocument", new object[] { userToken, documentId, prefix, document })[0];
        }

        [SoapDocumentMethod(NS + "GetCommonDocumentHtmlByNetleFatura", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetCommonDocumentHtmlByNetleFatura(string userToken, NetleEFatura invoice) {
            // The result comes back as one string exactly as the response element holds it;
            // nothing here parses it.
            return (string)Invoke("GetCommonDocumentHtmlByNetleFatura", new object[] { userToken, invoice })[0];
        }

        [SoapDocumentMethod(NS + "GetCommonDocumentHtmlByUUID", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetCommonDocumentHtmlByUUID(string userToken, Guid uuid) {
            // GetCommonDocumentSignedXmlByUUID below takes the same arguments and differs only in
            // action and wrapper name.
            return (string)Invoke("GetCommonDocumentHtmlByUUID", new object[] { userToken, uuid })[0];
        }

        [SoapDocumentMethod(NS + "GetCommonDocumentSignedXmlByUUID", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetCommonDocumentSignedXmlByUUID(string userToken, Guid uuid) {
            return (string)Invoke("GetCommonDocumentSignedXmlByUUID", new object[] { userToken, uuid })[0];
        }

        [SoapDocumentMethod(NS + "GetEInvoiceDocument", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public EInvoiceDocument[] GetEInvoiceDocument(string userToken, DocumentKey[] documentKeys) {
            // A null documentKeys is left out of the request, while an empty array sends an empty
            // element; a missing reply element gives null and an empty one gives an empty array.
            return (EInvoiceDocument[])Invoke("GetEInvoiceDocument", new object[] { userToken, documentKeys })[0];
        }

        [SoapDocumentMethod(NS + "SearchEInvoice", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DocumentKey[] SearchEInvoice(string userToken, SearchDocumentOption option) {
            // Returns the same DocumentKey type that GetEInvoiceDocument takes.
            return (DocumentKey[])Invoke("SearchEInvoice", new object[] { userToken, option })[0];
        }

        [SoapDocumentMethod(NS + "SearchEArchive", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public Guid[] SearchEArchive(string userToken, SearchEArcDocumentOption option) {
            // Unlike SearchEInvoice, only bare Guid ids come back.
            return (Guid[])Invoke("SearchEArchive", new object[] { userToken, option })[0];
        }

        [SoapDocumentMethod(NS + "DownloadInvoice", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public NetleEFatura DownloadInvoice(string userToken, Guid uuid) {
            return (NetleEFatura)Invoke("DownloadInvoice", new object[] { userToken, uuid })[0];
        }

        [SoapDocumentMethod(NS + "GetEArchiveStatus", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public EArchiveStatus GetEArchiveStatus(string userToken, Guid uuid) {
            return (EArchiveStatus)Invoke("GetEArchiveStatus", new object[] { userToken, uuid })[0];
        }

        [SoapDocumentMethod(NS + "AcceptInvoiceDocument", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public EInvoiceDocument AcceptInvoiceDocument(string userToken, Guid uuid, string reason) {
            // Accept and Reject share one signature and return type, so only their action and name
            // strings tell them apart and must stay in step; a null reason is left out of the
            // request.
            return (EInvoiceDocument)Invoke("AcceptInvoiceDocument", new object[] { userToken, uuid, reason })[0];
        }

        [SoapDocumentMethod(NS + "RejectInvoiceDocument", RequestNamespace = NS, ResponseNamespace = NS, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public EInvoiceDocument RejectInvoiceDocument(string userToken, Guid uuid, string reason) {
            return (EInvoiceDocument)Invoke("RejectInvoiceDocument", new object[] { userToken, uuid, reason })[0];
        }
    }
}
