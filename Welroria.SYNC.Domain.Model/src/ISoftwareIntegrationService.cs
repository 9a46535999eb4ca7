/*
 * Declares the sync operations of an integration service, along with events that carry log text
 * and notification text and one that marks the end of a product sync.
 */
using System;

namespace Welroria.SYNC.Domain.Model
{
    public interface ISoftwareIntegrationService
    {
        event Event.LogHandler SetLog;
        event Event.LogHandler SetNotifyMessage;
        event Action ProductSYNCEnd;
        /// <summary>
        /// Unlike the other operations, this one returns void rather than a SYNCResponse.
        /// </summary>
        void ProductSYNC();//Stoklar
        SYNCResponse DocumentSYNC(QDocumentSYNC documentSYNC);
        SYNCResponse CustomerBalanceSYNC();
        SYNCResponse CustomerSYNC();
        SYNCResponse Login(string user, string pass,int storeCode,string sorumlulukKodu);
        SYNCResponse Logout();
        SYNCResponse ProductStockSYNC();
        SYNCResponse ProductEdit();
        SYNCResponse CustomerEdit();
    }
}
