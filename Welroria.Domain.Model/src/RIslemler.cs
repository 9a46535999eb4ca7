/*
 * Both result types share one pattern. Basarili is computed and true only while HataMesaj is null,
 * so a failure is marked by setting the message.
 */
using System.Data;

namespace Welroria.Domain.Model
{
    public class RIrsaliyeOlustur
    {
        public string HataMesaj { get; set; }
        public bool Basarili
        {
            get
            {
                return HataMesaj == null;
            }
        }
    }

    public class RMinimumStokRaporu
    {
        public bool Basarili
        {
            get
            {
                return HataMesaj == null;
            }
        }
        public string HataMesaj { get; set; }
        /// <summary>
        /// Null until assigned; check Basarili before reading the rows.
        /// </summary>
        public DataTable Reports { get; set; }
    }
}
