// Types of the integrator's SOAP schema that the generated proxy files of this folder name and
// that were not in them, written for this build from their uses (only the members that are used).
namespace Welroria.Modules.RenraLor.GalrorixService {
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// ModuleType has no XmlType namespace, unlike the rest; XmlSerializer writes an enum as its
    /// member name, so eInvoice goes out as the text eInvoice, and renaming a member changes the
    /// wire value while reordering does not.
    /// </summary>
    public enum ModuleType { eInvoice, eArchive, eDispatch }

    [XmlType(Namespace = Integration10.NS)]
    public partial class NetleEFatura : NetleBelge { }
    [XmlType(Namespace = Integration10.NS)]
    public partial class NetleEArsiv : NetleBelge { }
    [XmlType(Namespace = Integration10.NS)]
    public partial class NetleEIhracat : NetleBelge { }
    [XmlType(Namespace = Integration10.NS)]
    public partial class NetleEIrsaliye : NetleBelge { }
    [XmlType(Namespace = Integration10.NS)]
    public partial class NetleEIrsaliyeYanit : NetleBelge { }
    [XmlType(Namespace = Integration10.NS)]
    public partial class NetleESerbestMeslekMakbuzu : NetleBelge { }
    [XmlType(Namespace = Integration10.NS)]
    public partial class NetleEMustahsil : NetleBelge { }
    [XmlType(Namespace = Integration10.NS)]
    public partial class NetleEGiderPusulasi : NetleBelge { }

    /// <summary>
    /// Member names are the wire text, so spelling and case must match the schema exactly; a
    /// returned value not listed here makes XmlSerializer throw while reading the whole response.
    /// </summary>
    [XmlType(Namespace = Integration10.NS)]
    public enum NetleEFaturaType { SATIS, IADE, TEVKIFAT, ISTISNA, OZELMATRAH, IHRACKAYITLI, SEVK, KISMIISTISNA }

    /// <summary>
    /// EARSIVEFATURA and EARCHIVEFATURA are separate wire values; merging them would change what
    /// one of them sends.
    /// </summary>
    [XmlType(Namespace = Integration10.NS)]
    public enum NetleEFaturaSenaryoType { TEMELFATURA, TICARIFATURA, YOLCUBERABERFATURA, KAMU, EARSIVEFATURA, EARCHIVEFATURA, HIZLIFATURA, TEMELIRSALIYE, TICARIIRSALIYE }

    /// <summary>
    /// Same name-as-text rule; its EARCHIVEFATURA is a different type from the scenario value of
    /// that spelling, so the two do not convert into each other.
    /// </summary>
    [XmlType(Namespace = Integration10.NS)]
    public enum KaynakDokumanTuru { EFATURA, EARCHIVEFATURA, EIRSALIYE, EARCHIVEIRSALIYE, EMUSTAHSIL }

    /// <summary>
    /// Schema codes that start with a digit cannot be C# identifiers, so each gets an Item-prefixed
    /// name and XmlEnum supplies the text sent: Item0003 goes out as 0003, leading zeros included.
    /// </summary>
    [XmlType(Namespace = Integration10.NS)]
    public enum TaxCodeContentType {
        [XmlEnum("0003")] Item0003,
        [XmlEnum("0015")] Item0015,
        /// <summary>
        /// SGK_PRIM has no XmlEnum and is sent under its own name.
        /// </summary>
        SGK_PRIM,
    }

    /// <summary>
    /// Each XmlEnum string is matched exactly when reading, so 000 and 0 differ; a reply code
    /// missing from this list fails deserialization of the whole response.
    /// </summary>
    [XmlType(Namespace = Integration10.NS)]
    public enum TaxExemptionReasonCodeContentType {
        [XmlEnum("000")] Item000,
        [XmlEnum("101")] Item101,
        [XmlEnum("102")] Item102,
        [XmlEnum("103")] Item103,
        [XmlEnum("104")] Item104,
        [XmlEnum("105")] Item105,
        [XmlEnum("106")] Item106,
        [XmlEnum("107")] Item107,
        [XmlEnum("108")] Item108,
        [XmlEnum("151")] Item151,
        [XmlEnum("201")] Item201,
        [XmlEnum("202")] Item202,
        [XmlEnum("203")] Item203,
        [XmlEnum("204")] Item204,
        [XmlEnum("205")] Item205,
        [XmlEnum("206")] Item206,
        [XmlEnum("207")] Item207,
        [XmlEnum("208")] Item208,
        [XmlEnum("209")] Item209,
        [XmlEnum("210")] Item210,
        [XmlEnum("211")] Item211,
        [XmlEnum("212")] Item212,
        [XmlEnum("213")] Item213,
        [XmlEnum("214")] Item214,
        [XmlEnum("215")] Item215,
        [XmlEnum("216")] Item216,
        [XmlEnum("217")] Item217,
        [XmlEnum("218")] Item218,
        [XmlEnum("219")] Item219,
        [XmlEnum("220")] Item220,
        [XmlEnum("221")] Item221,
        [XmlEnum("222")] Item222,
        [XmlEnum("223")] Item223,
        [XmlEnum("224")] Item224,
        [XmlEnum("225")] Item225,
        [XmlEnum("226")] Item226,
        [XmlEnum("227")] Item227,
        [XmlEnum("228")] Item228,
        [XmlEnum("229")] Item229,
        [XmlEnum("230")] Item230,
        [XmlEnum("231")] Item231,
        [XmlEnum("232")] Item232,
        [XmlEnum("233")] Item233,
        [XmlEnum("234")] Item234,
        [XmlEnum("235")] Item235,
        [XmlEnum("236")] Item236,
        [XmlEnum("237")] Item237,
        [XmlEnum("238")] Item238,
        [XmlEnum("239")] Item239,
        [XmlEnum("240")] Item240,
        [XmlEnum("241")] Item241,
        [XmlEnum("242")] Item242,
        [XmlEnum("243")] Item243,
        [XmlEnum("244")] Item244,
        [XmlEnum("245")] Item245,
        [XmlEnum("246")] Item246,
        [XmlEnum("247")] Item247,
        [XmlEnum("248")] Item248,
        [XmlEnum("249")] Item249,
        [XmlEnum("250")] Item250,
        [XmlEnum("301")] Item301,
        [XmlEnum("302")] Item302,
        [XmlEnum("303")] Item303,
        [XmlEnum("304")] Item304,
        [XmlEnum("305")] Item305,
        [XmlEnum("306")] Item306,
        [XmlEnum("307")] Item307,
        [XmlEnum("308")] Item308,
        [XmlEnum("309")] Item309,
        [XmlEnum("310")] Item310,
        [XmlEnum("311")] Item311,
        [XmlEnum("312")] Item312,
        [XmlEnum("313")] Item313,
        [XmlEnum("314")] Item314,
        [XmlEnum("315")] Item315,
        [XmlEnum("316")] Item316,
        [XmlEnum("317")] Item317,
        [XmlEnum("318")] Item318,
        [XmlEnum("319")] Item319,
        [XmlEnum("320")] Item320,
        [XmlEnum("321")] Item321,
        [XmlEnum("322")] Item322,
        [XmlEnum("323")] Item323,
        [XmlEnum("324")] Item324,
        [XmlEnum("325")] Item325,
        [XmlEnum("326")] Item326,
        [XmlEnum("327")] Item327,
        [XmlEnum("328")] Item328,
        [XmlEnum("329")] Item329,
        [XmlEnum("330")] Item330,
        [XmlEnum("331")] Item331,
        [XmlEnum("332")] Item332,
        [XmlEnum("333")] Item333,
        [XmlEnum("334")] Item334,
        [XmlEnum("335")] Item335,
        [XmlEnum("336")] Item336,
        [XmlEnum("337")] Item337,
        [XmlEnum("338")] Item338,
        [XmlEnum("339")] Item339,
        [XmlEnum("340")] Item340,
        [XmlEnum("341")] Item341,
        [XmlEnum("342")] Item342,
        [XmlEnum("343")] Item343,
        [XmlEnum("344")] Item344,
        [XmlEnum("345")] Item345,
        [XmlEnum("346")] Item346,
        [XmlEnum("347")] Item347,
        [XmlEnum("348")] Item348,
        [XmlEnum("349")] Item349,
        [XmlEnum("350")] Item350,
        [XmlEnum("351")] Item351,
        [XmlEnum("701")] Item701,
        [XmlEnum("702")] Item702,
        [XmlEnum("703")] Item703,
        [XmlEnum("801")] Item801,
        [XmlEnum("802")] Item802,
        [XmlEnum("803")] Item803,
        [XmlEnum("804")] Item804,
        [XmlEnum("805")] Item805,
        [XmlEnum("806")] Item806,
        [XmlEnum("807")] Item807,
        [XmlEnum("808")] Item808,
        [XmlEnum("809")] Item809,
        [XmlEnum("810")] Item810,
        [XmlEnum("811")] Item811,
        /// <summary>
        /// A new code needs both an Item name and its XmlEnum text; a member added without XmlEnum
        /// is sent as its C# name.
        /// </summary>
        [XmlEnum("812")] Item812,
    }

    /// <summary>
    /// Both enums here are name-as-text; an unset field of either type holds the first member, FIS
    /// or ELEKTRONIK, and is written with that value.
    /// </summary>
    [XmlType(Namespace = Integration10.NS)]
    public enum OKCBilgiFisiTipi { FIS, FATURA }

    [XmlType(Namespace = Integration10.NS)]
    public enum GonderimTipi { ELEKTRONIK, KAGIT }

    [XmlType(Namespace = Integration10.NS)]
    public partial class UploadResult : MethodResultOutput { }
    [XmlType(Namespace = Integration10.NS)]
    public partial class DeleteResult : MethodResultOutput { }

    [XmlType(Namespace = Integration10.NS)]
    public partial class ToMailAddress { }
    [XmlType(Namespace = Integration10.NS)]
    public partial class CCMailAddress { }
    [XmlType(Namespace = Integration10.NS)]
    public partial class SoapExceptionDetail { }

    [XmlType(Namespace = Integration10.NS)]
    public partial class AliciMusteri : Taraf { }
    [XmlType(Namespace = Integration10.NS)]
    public partial class SaticiTedarikcisi : Taraf { }
    [XmlType(Namespace = Integration10.NS)]
    public partial class VergiTemsilcisi : Taraf { }
    [XmlType(Namespace = Integration10.NS)]
    public partial class SevkIrsaliye { }
    [XmlType(Namespace = Integration10.NS)]
    public partial class SGKOzelFaturaAlanlari { }

    [XmlType(Namespace = Integration10.NS)]
    public partial class Gonderi {
        /// <summary>
        /// Written as a GonderiFazlari element with one GonderiFazi child per item; a null array
        /// omits the element, so null and empty differ on the wire.
        /// </summary>
        public GonderiFazi[] GonderiFazlari { get; set; }
        public Teslimat Teslimat { get; set; }
    }
    [XmlType(Namespace = Integration10.NS)]
    public partial class GonderiFazi {
        /// <summary>
        /// Suruculer follows the same array rule with Sahis items, and TasimaSekli nests
        /// KarayoluTasimaciligi, which holds only PlakaNo.
        /// </summary>
        public Sahis[] Suruculer { get; set; }
        public TasimaSekli TasimaSekli { get; set; }
    }
    [XmlType(Namespace = Integration10.NS)]
    public partial class TasimaSekli {
        public KarayoluTasimaciligi KarayoluTasimaciligi { get; set; }
    }
    [XmlType(Namespace = Integration10.NS)]
    public partial class KarayoluTasimaciligi {
        public string PlakaNo { get; set; }
    }
    [XmlType(Namespace = Integration10.NS)]
    public partial class Teslimat {
        /// <summary>
        /// A DateTime cannot be null, so an unset FiiliSevkTarihi is still written as
        /// DateTime.MinValue; its Kind decides whether an offset, Z or nothing is appended.
        /// </summary>
        public DateTime FiiliSevkTarihi { get; set; }
    }

    /// <summary>
    /// DocumentDirection lists Outbound first and SearchDocumentDirection lists Inbound first, so
    /// their numbers are swapped: casting DocumentDirection.Outbound (0) to SearchDocumentDirection
    /// gives Inbound; convert by name or a switch.
    /// </summary>
    [XmlType(Namespace = Integration10.NS)]
    public enum DocumentDirection { Outbound, Inbound }

    [XmlType(Namespace = Integration10.NS)]
    public enum SearchDocumentDirection { Inbound, Outbound }

    [XmlType(Namespace = Integration10.NS)]
    public partial class DocumentKey {
        public Guid Id { get; set; }
        public DocumentDirection DocumentDirection { get; set; }
        /// <summary>
        /// A plain bool, so it is always sent, as false when not set.
        /// </summary>
        public bool ExcludeXmlContent { get; set; }
    }

    [XmlType(Namespace = Integration10.NS)]
    public partial class SearchDocumentOption {
        /// <summary>
        /// Named DocumentDirection but typed SearchDocumentDirection, so a DocumentDirection value
        /// does not assign directly, and casting one swaps its meaning as traced above.
        /// </summary>
        public SearchDocumentDirection DocumentDirection { get; set; }
        /// <summary>
        /// Both bounds are always sent; left unset they go out as DateTime.MinValue.
        /// </summary>
        public DateTime StartDateTime { get; set; }
        public DateTime EndDateTime { get; set; }
        /// <summary>
        /// A null SenderIdentifier is left out of the request.
        /// </summary>
        public string SenderIdentifier { get; set; }
    }

    /// <summary>An e-invoice as the service lists it: its state and, in DigestValue, its summary fields.</summary>
    [XmlType(Namespace = Integration10.NS)]
    public partial class EInvoiceDocument {
        public Guid DocumentId { get; set; }
        /// <summary>
        /// Code and CreateDate are value types, so when the reply omits them they read as 0 and
        /// DateTime.MinValue rather than as absent.
        /// </summary>
        public int Code { get; set; }
        public string Detail { get; set; }
        public string DigestValue { get; set; }
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// A string, unlike DocumentId, so any text the service sends is accepted as it is, whereas
        /// DocumentId text that is not a valid Guid fails the read.
        /// </summary>
        public string InvoiceEnvelopeGUID { get; set; }
        /// <summary>
        /// Free text rather than an enum, so a state not known here never breaks deserialization.
        /// </summary>
        public string InvoiceState { get; set; }
        public string SenderName { get; set; }
        public string SenderTaxNumber { get; set; }
        public string ReceiverName { get; set; }
        public string ReceiverTaxNumber { get; set; }
    }
}
