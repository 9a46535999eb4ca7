/*
 * Pairs a string id with a list of text strings; the list is null until assigned.
 */
using System.Collections.Generic;

namespace Welroria.Modules.IdeasoftModule.Model
{
    public class RTSoftUrunGuncellemeMesaj
    {
        public string id { get; set; }
        public List<string> text { get; set; }
    }
}
