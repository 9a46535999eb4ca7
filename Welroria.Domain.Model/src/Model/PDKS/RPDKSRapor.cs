/*
 * Report result carrying QPDKSRapor rows in Rapor. Basarili is true only when HataMesaj is null.
 */
using System;
using System.Collections.Generic;

namespace Welroria.Domain.Model.Model.PDKS
{
    public class RPDKSRapor
    {
        public string HataMesaj { get; set; }

        public Boolean Basarili
        {
            get
            {
                return this.HataMesaj == null;
            }
        }

        public List<QPDKSRapor> Rapor { get; set; }
    }
}
