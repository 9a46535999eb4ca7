/*
 * Carries a list of error strings and a separate EvrakBasarili flag, which are set separately.
 */
using System.Collections.Generic;


namespace Welroria.Business.Data.Model.Evrak
{
    public class RGNDSalesEvrakOlustur
    {
        public List<string> ErrorMessage { get; set; }
        public bool EvrakBasarili { get; set; }
    }
}
