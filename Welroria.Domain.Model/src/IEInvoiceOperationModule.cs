/*
 * A wider contract than IEInvoiceModule: it repeats the HTML, tax alias, fetch and accept/reject
 * signatures exactly and adds import, email, matching, list and file path members.
 */
using Welroria.Domain.Model.Model.EInvoice;
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    public interface IEInvoiceOperationModule
    {
        /// <summary>
        /// Unlike IEInvoiceModule, creation here takes a QEInvoiceOperationQuery but returns the
        /// same QEInvoiceResponse.
        /// </summary>
        QEInvoiceResponse CreateEInvoice(QEInvoiceOperationQuery invoiceOperationQuery);
        RGetEInvoiceHtmlResponse GetEInvoiceHtml(QEInvoiceDetailQuery invoiceQuery);
        RTaxAliasCodeResponse GetTaxAliasCode(QTaxAlias taxAliasQuery);
        /// Faturayı Getirir. Gerçek bir API Metodudur.
        RGetInovice GetEInvoice(QGetEInvoiceQuery getInvoiceQuery);
        RImportEInvoice ImportEInvoice(QImportEInvoiceQuery importEInvoiceQuery);

        /// Bu method, E Fatura E-mail gönderim yaptığı için E - Arşiv ile bir alakası yoktur.
        REInvoiceEmailSend SendEInvoiceEmail(QEInvoiceEmailSendQuery eInvoiceEmailSendQuery);
        REFaturaTedarikciUrunEslestir TedarikciUrunEslestir(QEFaturaTedarikciUrunEslestir faturaTedarikciUrunEslestir);
        REInvoiceAcceptReject AcceptReject(QEInvoiceAcceptRejectQuery eInvoiceAcceptRejectQuery);
        RIstisnaListesi IstisnaListesi();
        /// <summary>
        /// Returns RIstisnaListesi, the same type as IstisnaListesi, so both lists share one result
        /// shape.
        /// </summary>
        RIstisnaListesi TevkifatListesi();
        /// <summary>
        /// Parameterless; it returns the path as a plain string, as GetEInvoiceXMLFilePath does.
        /// </summary>
        string GetEInvoiceHtmlFilePath();
        RCariOlustur CariOlustur(QCariOlusturSorgu cariOlusturSorgu);
        REFaturaDurumuSorgula FaturaDurumuSorgula(QEFaturaDurumuSorgula faturaDurumuSorgula);
        string GetEInvoiceXMLFilePath();
        /// <summary>
        /// Returns a plain string list rather than a response object.
        /// </summary>
        List<string> GetirSorumlulukMerkezi();
        REFaturaManuelFaturaEslestir ManuelFaturalariEslestir(QEFaturaManuelFaturaEslestir eFaturaManuelFaturaEslestir);
    }
}
