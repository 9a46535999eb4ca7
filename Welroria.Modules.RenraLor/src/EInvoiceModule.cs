/*
 * Routes electronic invoice requests to one of two static back ends, E_Invoice or EArsivInvoice,
 * choosing by the invoice's print type or by query flags, and copies their results into a new
 * response object. Each call to EArsivInvoice, except the KontorBilgiGetir call, first writes the
 * request's credentials into static fields, and that sequence runs under one shared lock. Failures
 * and exceptions come back as ErrorMessage or HataMesaj text instead of being thrown, except in
 * AcceptReject, which passes its call straight through. The class is exported through MEF as
 * IEInvoiceModule.
 */
#region Using Directives

using System;
using Welroria.Domain.Model;
using System.ComponentModel.Composition;
using Welroria.Services.LoggingService;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

#endregion

namespace Welroria.Modules.RenraLor
{
    [Export(typeof(IEInvoiceModule))]
    public class EInvoiceModule : IEInvoiceModule
    {
        /// <summary>
        /// Static, so one lock covers every instance. Writing the credentials and then making the
        /// call must run as one unit, or a concurrent request could overwrite the static fields and
        /// send this call under another user's credentials.
        /// </summary>
        private static readonly object EArsivCredentialsLock = new object();

        #region IEInvoiceModule Members

        public QEInvoiceResponse CreateEInvoice(QEInvoice invoice)
        {
            QEInvoiceResponse response = new QEInvoiceResponse();
            response.ErrorMessage = null;
            
            try
            {
                // A cancellation invoice is forced onto the E_Invoice path by changing the
                // customer's FaturaTipi. This changes the caller's invoice object as well.
                if (invoice.Header.FaturaTip == EEInvoiceType.Iptal)
                    invoice.Header.Customer.FaturaTipi = EInvoicePrintType.EInvoice;

                // NoPrint and any unlisted value return a response with a null ErrorMessage and no
                // UniqueId or FaturaNo, so the caller sees neither an error nor an invoice.
                switch (invoice.Header.Customer.FaturaTipi)
                {
                    case EInvoicePrintType.EArchive:
                        QEInvoiceResponse invoiceResponse;
                        lock (EArsivCredentialsLock)
                        {
                            EArsivInvoice.WS_Entegrator = invoice.Auth.Entegrator;
                            EArsivInvoice.WS_USER_NAME = invoice.Auth.KullaniciAdi;
                            EArsivInvoice.WS_PASSPWORD = invoice.Auth.KullaniciSifre;
                            EArsivInvoice.WS_Entegrator = invoice.Auth.Entegrator;
                            invoiceResponse = EArsivInvoice.CreateInvoice(invoice);
                        }
                        // On an e-archive failure only the message is copied, and the previews are
                        // dropped. The E_Invoice branch below keeps PreviewHtml and
                        // PreviewXMLNetle when it fails.
                        if (!invoiceResponse.Successful)
                        {
                            response.ErrorMessage = invoiceResponse.ErrorMessage;
                            break;
                        }

                        response.UniqueId = invoiceResponse.UniqueId;
                        response.FaturaNo = invoiceResponse.FaturaNo;
                        response.PreviewHtml = invoiceResponse.PreviewHtml;
                        response.PreviewXMLNetle = invoiceResponse.PreviewXMLNetle;
                        response.PreviewJSON = invoiceResponse.PreviewJSON;

                        break;
                    case EInvoicePrintType.EInvoice:
                        QEInvoiceResponse eInvoiceResponse = E_Invoice.CreateInvoice(invoice);
                        // A failed E_Invoice result still returns the HTML and XML previews with
                        // the error, but not UniqueId, FaturaNo or PreviewJSON.
                        if (!eInvoiceResponse.Successful)
                        {
                            response.ErrorMessage = eInvoiceResponse.ErrorMessage;
                            response.PreviewHtml = eInvoiceResponse.PreviewHtml;
                            response.PreviewXMLNetle = eInvoiceResponse.PreviewXMLNetle;
                        }
                        else
                        {
                            response.UniqueId = eInvoiceResponse.UniqueId;
                            response.FaturaNo = eInvoiceResponse.FaturaNo;
                            response.PreviewHtml = eInvoiceResponse.PreviewHtml;
                            response.PreviewXMLNetle = eInvoiceResponse.PreviewXMLNetle;
                            response.PreviewJSON = eInvoiceResponse.PreviewJSON;
                        }
                        break;
                    case EInvoicePrintType.NoPrint:
                        break;
                    default:
                        break;
                }
            }

            catch (Exception ex)
            {
                // A null Header, Customer or Auth throws inside the try, so it ends up here as an
                // error message and a log entry, not as an exception.
                response.ErrorMessage = ex.Message;
                Logger.WriteLog(ex, "CreateInvoice", "", true);
            }
            return response;
        }

        public RGetEInvoiceHtmlResponse GetEInvoiceHtml(QEInvoiceDetailQuery invoiceQuery)
        {
            RGetEInvoiceHtmlResponse invoice = new RGetEInvoiceHtmlResponse();
            invoice.ErrorMessage = null;

            try
            {
                // The back end is chosen from the query's own InvoicePrintType, not from a
                // customer record. NoPrint or an unlisted value returns a null Html and a null
                // ErrorMessage.
                switch (invoiceQuery.InvoicePrintType)
                {
                    case EInvoicePrintType.EArchive:
                        RGetEInvoiceHtmlResponse eArchiveInvoice;
                        lock (EArsivCredentialsLock)
                        {
                            EArsivInvoice.WS_USER_NAME = invoiceQuery.InvoiceAuth.KullaniciAdi;
                            EArsivInvoice.WS_PASSPWORD = invoiceQuery.InvoiceAuth.KullaniciSifre;
                            EArsivInvoice.WS_Entegrator = invoiceQuery.InvoiceAuth.Entegrator;
                            eArchiveInvoice = EArsivInvoice.GetEInvoiceHtml(invoiceQuery);
                        }
                        if (eArchiveInvoice.Successful)
                        {
                            invoice.Html = eArchiveInvoice.Html;
                            
                        }
                        else
                            invoice.ErrorMessage = eArchiveInvoice.ErrorMessage;

                        break;
                    case EInvoicePrintType.EInvoice:
                        RGetEInvoiceHtmlResponse eInvoice = E_Invoice.GetEInvoiceHtml(invoiceQuery);
                        if (eInvoice.Successful)
                        {
                            invoice.Html = eInvoice.Html;                            
                        }
                        else
                            invoice.ErrorMessage = eInvoice.ErrorMessage;

                        break;
                    case EInvoicePrintType.NoPrint:
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "GetEInvoiceHtml", "", true);
                invoice.ErrorMessage = ex.Message;
            }
            return invoice;
        }

        /// <summary>
        /// Pads a numeric invoice number on the left with zeros up to nine characters. A string
        /// that int.TryParse rejects, null included, is returned unchanged. So is a nine-digit
        /// string, and a longer one is too, because the loop bound 9 - length is then zero or
        /// negative.
        /// </summary>
        public static string GetInvoiceNo(string invoiceno)
        {
            int number = 0;
            // Any ten-digit value above int.MaxValue fails to parse, so it is never padded. Every
            // nine-digit string fits in an int.
            if (int.TryParse(invoiceno, out number))
            {
                // The width is taken from the original string, so existing leading zeros are
                // counted. "0012" has length 4, five zeros are added, and the result is
                // "000000012", nine characters.
                var length = invoiceno.Length;
                if (length != 9)
                {
                    for (int i = 0; i < 9 - length; i++)
                    {
                        invoiceno = invoiceno.Insert(0, "0");
                    }
                }
            }

            return invoiceno;
        }

        public RTaxAliasCodeResponse GetTaxAliasCode(QTaxAlias taxAliasQuery)
        {
            RTaxAliasCodeResponse response = new RTaxAliasCodeResponse();
            response.ErrorMessage = null;
            try
            {
                // Only E_Invoice answers alias queries, and no print type is checked here.
                RTaxAliasCodeResponse aliasCodesResponse = E_Invoice.GetTaxAliasCode(taxAliasQuery);
                if (aliasCodesResponse.Successful)
                {
                    response.AliasCodes = aliasCodesResponse.AliasCodes;
                    response.EIrsaliyeAlias = aliasCodesResponse.EIrsaliyeAlias;
                }
                else
                    response.ErrorMessage = aliasCodesResponse.ErrorMessage;
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "GetTaxAliasCode", "", true);
                response.ErrorMessage = ex.Message;
            }

            return response;
        }

        public RGetInovice GetEInvoice(QGetEInvoiceQuery invoiceQuery)
        {
            RGetInovice invoiceResponse = new RGetInovice();
            invoiceResponse.ErrorMessage = null;

            try
            {
                // The E_Invoice result replaces the prepared response as a whole, so its own
                // ErrorMessage and Invoices list are what the caller gets, unless the e-archive
                // step below changes them.
                invoiceResponse = E_Invoice.GetInvoice(invoiceQuery);

                // The e-archive source is queried only when GidenFaturalar is set. It is queried
                // even if the E_Invoice call above failed.
                if (invoiceQuery.GidenFaturalar)
                {
                    lock (EArsivCredentialsLock)
                    {
                        EArsivInvoice.WS_USER_NAME = invoiceQuery.Auth.KullaniciAdi;
                        EArsivInvoice.WS_PASSPWORD = invoiceQuery.Auth.KullaniciSifre;
                        EArsivInvoice.WS_Entegrator = invoiceQuery.Auth.Entegrator;

                        // Only the e-archive result's Invoices are merged in; an unsuccessful
                        // result passes its ErrorMessage on instead.
                        var eArchiveResponse = EArsivInvoice.GetInvoice(invoiceQuery);
                        if (eArchiveResponse.Successful)
                            invoiceResponse.Invoices.AddRange(eArchiveResponse.Invoices);
                        else
                            invoiceResponse.ErrorMessage = eArchiveResponse.ErrorMessage;
                    }
                }
            }

            catch (Exception ex)
            {
                Logger.WriteLog(ex, "GetEInvoice", "", true);
                // If E_Invoice.GetInvoice itself throws, the empty response created above is
                // returned with this message. A later exception sets the message on the E_Invoice
                // result instead.
                invoiceResponse.ErrorMessage = ex.Message;
            }
            return invoiceResponse;
        }

        public REInvoiceAcceptReject AcceptReject(QEInvoiceAcceptRejectQuery eInvoiceAcceptRejectQuery)
        {
            // There is no try/catch here, so exceptions from E_Invoice reach the caller directly,
            // unlike the other methods of this module.
            return E_Invoice.AcceptReject(eInvoiceAcceptRejectQuery);
        }

        public REInvoiceStatus GetEInvoiceStatus(QEInvoiceStatus eInvoiceStatus)
        {
            REInvoiceStatus eInvoiceStatusResponse = new REInvoiceStatus();
            eInvoiceStatusResponse.ErrorMessage = null;
            
            try
            {
                // Only EInvoice goes to E_Invoice. Every other value, NoPrint included, is sent to
                // EArsivInvoice.
                if (eInvoiceStatus.InvoiceType == EInvoicePrintType.EInvoice)
                    eInvoiceStatusResponse = E_Invoice.GetEInvoiceStatus(eInvoiceStatus);
                else
                {
                    lock (EArsivCredentialsLock)
                    {
                        EArsivInvoice.WS_USER_NAME = eInvoiceStatus.Auth.KullaniciAdi;
                        EArsivInvoice.WS_PASSPWORD = eInvoiceStatus.Auth.KullaniciSifre;
                        EArsivInvoice.WS_Entegrator = eInvoiceStatus.Auth.Entegrator;
                        eInvoiceStatusResponse = EArsivInvoice.GetEInvoiceStatus(eInvoiceStatus);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "GetEInvoiceStatus", "", true);
                eInvoiceStatusResponse.ErrorMessage = ex.Message;
            }
            return eInvoiceStatusResponse;
        }

        public RKontorBilgiGetir KontorBilgiGetir(QKontorBilgiGetirQuery kontorBilgiGetirQuery)
        {
            RKontorBilgiGetir kontorBilgiGetirResponse = new RKontorBilgiGetir();
            kontorBilgiGetirResponse.HataMesaj = null;

            try
            {
                RKontorBilgiGetir kontorBilgiGetirE_Invoice = E_Invoice.KontorBilgiGetir(kontorBilgiGetirQuery);
                // The e-archive side is queried only after the E_Invoice side succeeds. A failure
                // on either side leaves eFaturaAdet, eArsivAdet and HarcananKontor unset.
                if (kontorBilgiGetirE_Invoice.Basarili)
                {
                    // The same query is sent to EArsivInvoice, which sets its static credentials
                    // from EArchiveAuth, under the lock that the other e-archive calls take.
                    RKontorBilgiGetir kontorBilgiGetirEArchive;
                    lock (EArsivCredentialsLock)
                        kontorBilgiGetirEArchive = EArsivInvoice.KontorBilgiGetir(kontorBilgiGetirQuery);
                    if (kontorBilgiGetirEArchive.Basarili)
                    {
                        // Each count comes from its own source and HarcananKontor is their sum. If
                        // E_Invoice reports 40 and EArsivInvoice reports 15, the response holds
                        // 55.
                        kontorBilgiGetirResponse.eFaturaAdet = kontorBilgiGetirE_Invoice.eFaturaAdet;
                        kontorBilgiGetirResponse.eArsivAdet = kontorBilgiGetirEArchive.eArsivAdet;
                        kontorBilgiGetirResponse.HarcananKontor = kontorBilgiGetirE_Invoice.HarcananKontor + kontorBilgiGetirEArchive.HarcananKontor;
                    }
                    else
                        kontorBilgiGetirResponse.HataMesaj = kontorBilgiGetirEArchive.HataMesaj;
                }
                else
                    kontorBilgiGetirResponse.HataMesaj = kontorBilgiGetirE_Invoice.HataMesaj;

            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "GetEInvoiceStatus", "", true);
                // The exception text goes into HataMesaj, the error field that this response type
                // uses.
                kontorBilgiGetirResponse.HataMesaj = ex.Message;
            }
            return kontorBilgiGetirResponse;            
        }
        #endregion
    }
}
