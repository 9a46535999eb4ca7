using System.Collections.Generic;

namespace LanraRex.Model
{
    public class PosSlip
    {
        /// <summary>
        ///  Slip tipi (Müstri için , esnaf için, iptal durumu için)
        /// </summary>
        public PosSlipTipiEnum PosSlipTipi { get; set; }

        /// <summary>
        /// Slip dökümü
        /// </summary>
        public List<LogoSatir> SlipInfo { get; set; }
    }
}
