/*
 * Returns ProductSerials; Successful depends only on ErrorMessage being null, whatever the list
 * holds.
 */
using System.Collections.Generic;

namespace Welroria.Business.Data
{
    public class RProductActiveSerial
    {
        public string ErrorMessage { get; set; }

        public bool Successful { get { return ErrorMessage == null; } }

        public List<string> ProductSerials { get; set; }
    }
}
