/*
 * Returns QVarlik rows and a single IsletmeDurumu value. Successful is true only while
 * ErrorMessage is null.
 */
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    public class RIsletmeDurum
    {
        public bool Successful { get { return ErrorMessage == null; } }
        public string ErrorMessage { get; set; }

        public List<QVarlik> Varliklar { get; set; }
        public double IsletmeDurumu { get; set; }
    }
}
