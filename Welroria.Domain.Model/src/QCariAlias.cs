/*
 * Holds a party's title, tax number and type, with two separate alias string lists, one of them
 * named for EIrsaliye.
 */
using System;
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    public class QCariAlias
    {
        public string CariUnvan { get; set; }

        public string VergiNumarasi { get; set; }

        public string CariTuru { get; set; }

        public List<String> Alias { get; set; }

        public List<string> EIrsaliyeAlias { get; set; }
    }
}
