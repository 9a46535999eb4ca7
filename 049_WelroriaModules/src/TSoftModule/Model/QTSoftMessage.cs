using System.Collections.Generic;

namespace Welroria.Modules.TSoftModule.Model
{
    public class QEntegraLogin
    {
        public string email { get; set; }
        public string password { get; set; }
    }

    public class REntegraLoginData
    {
        /// <summary>
        /// Both token strings arrive as returned by the sign-in call; nothing here checks or
        /// refreshes them.
        /// </summary>
        public string refresh { get; set; }
        public string access { get; set; }
    }

    public class QTSoftMessage
    {
        public string text { get; set; }
    }

    public class QTSoftProduct
    {
        /// <summary>
        /// Null unless set; an empty list is a separate case from null.
        /// </summary>
        public List<QTSoftProductCard> data { get; set; }
    }

    public class QTSoftProductCard
    {
        public string SupplierProductCode { get; set; }
    }

    public class QUrunAktarimHata
    {
        public string UrunKodu { get; set; }
        public string UrunAdi { get; set; }
        public string Hata { get; set; }
    }

    public class RTSoftUrunGuncellemeMesaj
    {
        public string id { get; set; }
        /// <summary>
        /// Holds several message strings for one id, unlike the single text in QTSoftMessage.
        /// </summary>
        public List<string> text { get; set; }
    }

}
