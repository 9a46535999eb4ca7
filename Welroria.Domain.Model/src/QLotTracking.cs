using System;

namespace Welroria.Domain.Model
{
    /// <summary>
    /// Lot chosen on the lot tracking screen: its number, description and expiry date.
    /// </summary>
    public class QLotTracking
    {
        public string LotNumber { get; set; }

        public string LotAciklama { get; set; }

        public DateTime? SonKullanmaTarihi { get; set; }
    }
}
