/*
 * Printer list result. Basarili reflects only whether HataMesaj is null, whether or not Yazicilar
 * holds any names.
 */
using System.Collections.Generic;

namespace Welroria.Domain.Model.Model.Print
{
    public class RPrinterList
    {
        public string HataMesaj { get; set; }
        public bool Basarili
        {
            get
            {
                return HataMesaj == null;
            }
        }
        public List<string> Yazicilar { get; set; }
    }
}
