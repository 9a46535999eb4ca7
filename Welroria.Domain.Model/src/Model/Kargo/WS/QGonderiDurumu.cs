using System;

namespace Welroria.Domain.Model.Model.Kargo.WS
{
    /// <summary>
    /// Shipment status query by tracking number or document id.
    /// </summary>
    public class QGonderiDurumu
    {
        /// <summary>
        /// Kargo takip numarası ya da evrak Id değerinden birisi Verilebilir.
        /// </summary>
        public string Kargo_Takip_Numarasi { get; set; }

        /// <summary>
        /// Used when no tracking number is given.
        /// </summary>
        public Int32 Evrak_Id { get; set; }
    }
}
