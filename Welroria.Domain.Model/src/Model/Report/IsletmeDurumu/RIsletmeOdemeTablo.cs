/*
 * Payment table result holding an ErrorMessage, the QIsletmeOdemeTablo rows in Tablo and four
 * summary figures. OrtalamaVadeGun, VadesiGecenGun, OrtalamaBakiyeVade and VadesiGecenTutar are
 * stored as set, not derived from Tablo here.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Welroria.Domain.Model.Model.Report.IsletmeDurumu
{
    public class RIsletmeOdemeTablo
    {
        public string ErrorMessage
        {
            get;
            set;
        }
        public List<QIsletmeOdemeTablo> Tablo
        {
            get;
            set;
        }

        public int OrtalamaVadeGun
        {
            get;
            set;
        }

        public int VadesiGecenGun
        {
            get;
            set;
        }

        public int OrtalamaBakiyeVade
        {
            get;
            set;
        }
        
        public double VadesiGecenTutar
        {
            get;
            set;
        }
    }
}
