// Types of the older integrator service's schema (EFaturaEntegrasyonu) that its generated client
// names and that were not in this folder, written for this build: the parameter and result types
// of the methods nothing here calls are left without members, and the *Completed handlers and
// event arguments of its asynchronous methods.
namespace Welroria.Modules.RenraLor.OldGalrorixService {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>
    /// Being abstract, this type cannot be created on its own, so any value of it must be an
    /// instance of a derived type; it declares no members for such a type to inherit.
    /// </summary>
    [XmlType(Namespace = "http://www.ibm.com.tr/einvoice/ver11/")]
    public abstract class WebMethodOption { }

    /// <summary>
    /// With no public fields or properties, XmlSerializer writes an instance of this class as an
    /// empty element and, on reading, fills in nothing from the element's children; the same holds
    /// for each empty class below.
    /// </summary>
    [XmlType(Namespace = "http://www.ibm.com.tr/einvoice/ver11/")]
    public class EFaturaDokuman { }

    [XmlType(Namespace = "http://www.ibm.com.tr/einvoice/ver11/")]
    public class CevapBilgisi { }

    [XmlType(Namespace = "http://www.ibm.com.tr/einvoice/ver11/")]
    public class OnayBilgisi { }

    [XmlType(Namespace = "http://www.ibm.com.tr/einvoice/ver11/")]
    public class OnaySonucu { }

    [XmlType(Namespace = "http://www.ibm.com.tr/einvoice/ver11/")]
    public class DokumanAnahtari { }

    [XmlType(Namespace = "http://www.ibm.com.tr/einvoice/ver11/")]
    public class VergiNoParametresi { }

    [XmlType(Namespace = "http://www.ibm.com.tr/einvoice/ver11/")]
    public class DokumanOnayParametresi { }

    [XmlType(Namespace = "http://www.ibm.com.tr/einvoice/ver11/")]
    public class EkDokuman { }

    [XmlType(Namespace = "http://www.ibm.com.tr/einvoice/ver11/")]
    public class KeyValueOption { }

    /// <summary>
    /// XmlSerializer writes and reads enum members by their names, so FATURA travels as the text
    /// FATURA; renaming a member changes the text sent, and a reply naming a member that is not
    /// declared here makes deserialization throw.
    /// </summary>
    [XmlType(Namespace = "http://www.ibm.com.tr/einvoice/ver11/")]
    public enum EFaturaDokumanTuru { FATURA, UYGULAMAYANITI }

    /// <summary>
    /// The direction members are matched by name in the same way, so GELEN and GIDEN must keep
    /// their spelling and case.
    /// </summary>
    [XmlType(Namespace = "http://www.ibm.com.tr/einvoice/ver11/")]
    public enum DokumanAramaYonu { GELEN, GIDEN }

    /// <summary>
    /// This handler takes the base AsyncCompletedEventArgs, so the completed call delivers no
    /// result, only Error, Cancelled and UserState.
    /// </summary>
    public delegate void OturumAcCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    public delegate void VergiNoListesiGetirCompletedEventHandler(object sender, VergiNoListesiGetirCompletedEventArgs e);

    /// <summary>
    /// Each completed-event argument class below follows one pattern: the call's return values
    /// arrive as an object array, and Result unpacks and casts the first of them.
    /// </summary>
    public class VergiNoListesiGetirCompletedEventArgs : AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the return values in call order; only index 0 is read.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Being internal, it can only be constructed inside this assembly; exception, cancelled
        /// and userState go to the base class, which exposes them as Error, Cancelled and
        /// UserState.
        /// </summary>
        internal VergiNoListesiGetirCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public VergiNoDetay[] Result {
            get {
                // RaiseExceptionIfNecessary throws an InvalidOperationException when Cancelled is
                // true, or a TargetInvocationException wrapping Error when Error is set. Reading
                // Result after a failed or cancelled call therefore throws rather than returning
                // null, so a handler should test Error and Cancelled first.
                this.RaiseExceptionIfNecessary();
                // A null element casts to a null array without error, but a null results array or
                // an empty one makes this line throw.
                return ((VergiNoDetay[])(this.results[0]));
            }
        }
    }

    public delegate void NetleXmlTestFaturasiGetirCompletedEventHandler(object sender, NetleXmlTestFaturasiGetirCompletedEventArgs e);

    public class NetleXmlTestFaturasiGetirCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal NetleXmlTestFaturasiGetirCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The cast goes to a reference type, so a null first element comes back as null.
        /// </summary>
        public NetleEFatura Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((NetleEFatura)(this.results[0]));
            }
        }
    }

    public delegate void NetleXMLIleFaturaGonderCompletedEventHandler(object sender, NetleXMLIleFaturaGonderCompletedEventArgs e);

    public class NetleXMLIleFaturaGonderCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal NetleXMLIleFaturaGonderCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Guid is a value type, so this cast unboxes: a null first element throws a
        /// NullReferenceException instead of yielding Guid.Empty, and a boxed value of any other
        /// type throws an InvalidCastException.
        /// </summary>
        public System.Guid Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Guid)(this.results[0]));
            }
        }
    }

    public delegate void NetleXLSIleFaturaGonderCompletedEventHandler(object sender, NetleXLSIleFaturaGonderCompletedEventArgs e);

    public class NetleXLSIleFaturaGonderCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal NetleXLSIleFaturaGonderCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Unboxes to Guid as above, so a missing value throws rather than returning Guid.Empty.
        /// </summary>
        public System.Guid Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Guid)(this.results[0]));
            }
        }
    }

    public delegate void IBMXLSIleFaturaGonderCompletedEventHandler(object sender, IBMXLSIleFaturaGonderCompletedEventArgs e);

    public class IBMXLSIleFaturaGonderCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal IBMXLSIleFaturaGonderCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same Guid unboxing as the two send results above; a null or differently typed first
        /// element makes the getter throw.
        /// </summary>
        public System.Guid Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Guid)(this.results[0]));
            }
        }
    }

    public delegate void UblTrIleFaturaGonderCompletedEventHandler(object sender, UblTrIleFaturaGonderCompletedEventArgs e);

    public class UblTrIleFaturaGonderCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal UblTrIleFaturaGonderCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same Guid unboxing; the getter only returns after RaiseExceptionIfNecessary has found no
        /// error and no cancellation.
        /// </summary>
        public System.Guid Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Guid)(this.results[0]));
            }
        }
    }

    public delegate void CevapBilgisiGetirCompletedEventHandler(object sender, CevapBilgisiGetirCompletedEventArgs e);

    public class CevapBilgisiGetirCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal CevapBilgisiGetirCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the array as received, which may be null or empty; the elements carry no members
        /// of their own.
        /// </summary>
        public CevapBilgisi[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CevapBilgisi[])(this.results[0]));
            }
        }
    }

    public delegate void DokumanlariAraCompletedEventHandler(object sender, DokumanlariAraCompletedEventArgs e);

    public class DokumanlariAraCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal DokumanlariAraCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Each key in the returned array is an empty object here, so it carries no readable
        /// fields.
        /// </summary>
        public DokumanAnahtari[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DokumanAnahtari[])(this.results[0]));
            }
        }
    }

    public delegate void DokumanGetirCompletedEventHandler(object sender, DokumanGetirCompletedEventArgs e);

    public class DokumanGetirCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal DokumanGetirCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The returned documents, like the keys above, expose no members to read.
        /// </summary>
        public EFaturaDokuman[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((EFaturaDokuman[])(this.results[0]));
            }
        }
    }

    public delegate void NetleXMLCevirCompletedEventHandler(object sender, NetleXMLCevirCompletedEventArgs e);

    public class NetleXMLCevirCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal NetleXMLCevirCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A string result casts from null to null, so a handler must check for null as well as for
        /// an empty string.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void VergiNoEtiketiGetirCompletedEventHandler(object sender, VergiNoEtiketiGetirCompletedEventArgs e);

    public class VergiNoEtiketiGetirCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VergiNoEtiketiGetirCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The array may be null; the cast does not copy it, so the handler gets whatever array
        /// sits at index 0.
        /// </summary>
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }

    public delegate void OnayListesiGetirCompletedEventHandler(object sender, OnayListesiGetirCompletedEventArgs e);

    public class OnayListesiGetirCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal OnayListesiGetirCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Like every Result here, this throws if the call failed or was cancelled, and otherwise
        /// returns index 0 cast to the array type.
        /// </summary>
        public OnayBilgisi[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((OnayBilgisi[])(this.results[0]));
            }
        }
    }

    public delegate void OnaylaCompletedEventHandler(object sender, OnaylaCompletedEventArgs e);

    public class OnaylaCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal OnaylaCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// One result per returned entry; an empty array passes through without error.
        /// </summary>
        public OnaySonucu[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((OnaySonucu[])(this.results[0]));
            }
        }
    }

    public delegate void NetleEFaturaNesnesineCevirCompletedEventHandler(object sender, NetleEFaturaNesnesineCevirCompletedEventArgs e);

    public class NetleEFaturaNesnesineCevirCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal NetleEFaturaNesnesineCevirCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same shape as the test-invoice result above: index 0 cast to a reference type, with null
        /// passed through.
        /// </summary>
        public NetleEFatura Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((NetleEFatura)(this.results[0]));
            }
        }
    }

    public delegate void HtmlGoruntuGetirCompletedEventHandler(object sender, HtmlGoruntuGetirCompletedEventArgs e);

    public class HtmlGoruntuGetirCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal HtmlGoruntuGetirCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the text at index 0 as it arrived, or null; nothing here checks or changes its
        /// content.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void NetleEFaturaHtmlGoruntuGetirCompletedEventHandler(object sender, NetleEFaturaHtmlGoruntuGetirCompletedEventArgs e);

    public class NetleEFaturaHtmlGoruntuGetirCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal NetleEFaturaHtmlGoruntuGetirCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same as the previous string result: the error and cancellation check runs first, then
        /// index 0 is cast to string.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
