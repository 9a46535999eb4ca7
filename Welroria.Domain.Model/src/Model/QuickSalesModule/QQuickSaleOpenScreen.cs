using System;

namespace Welroria.Domain.Model.Model.QuickSalesModule
{
    /// <summary>
    /// Opens the quick sale screen, optionally tied to a technical service record.
    /// </summary>
    public class QQuickSaleOpenScreen
    {
        /// <summary>
        /// Null when the screen is not opened from a technical service record.
        /// </summary>
        public Guid? TeknikServis_Guid { get; set; }

        /// <summary>
        /// İade sayfası ise true, özel fiyat sayfası ise false
        /// </summary>
        public bool Iade { get; set; }
    }
}
