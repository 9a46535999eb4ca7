/*
 * E-invoice contract in which every member takes one request object and returns its own response
 * type; no member returns void.
 */
using Welroria.Domain.Model.Model.EInvoice;

namespace Welroria.Domain.Model
{
    public interface IEInvoiceModule
    {
        /// <summary>
        /// Its result type, QEInvoiceResponse, is shared with
        /// IEInvoiceOperationModule.CreateEInvoice, which takes a QEInvoiceOperationQuery instead.
        /// </summary>
        QEInvoiceResponse CreateEInvoice(QEInvoice invoice);
        RGetEInvoiceHtmlResponse GetEInvoiceHtml(QEInvoiceDetailQuery invoiceQuery);

        RTaxAliasCodeResponse GetTaxAliasCode(QTaxAlias taxAliasQuery);
        /// Faturayı Getirir. Gerçek bir API Metodudur.
        RGetInovice GetEInvoice(QGetEInvoiceQuery invoiceQuery);
        REInvoiceAcceptReject AcceptReject(QEInvoiceAcceptRejectQuery eInvoiceAcceptRejectQuery);
        REInvoiceStatus GetEInvoiceStatus(QEInvoiceStatus eInvoiceStatus);
        RKontorBilgiGetir KontorBilgiGetir(QKontorBilgiGetirQuery kontorBilgiGetirQuery);
    }
}
