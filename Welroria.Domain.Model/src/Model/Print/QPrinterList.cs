/*
 * Printer lookup request with one Evrak_Id, a Coklu_Evrak_Id list and a nullable Evrak_Tipi.
 */
using System;
using System.Collections.Generic;

namespace Welroria.Domain.Model.Model.Print
{
    public class QPrinterList
    {
        public Int32 Evrak_Id { get; set; }

        public List<Int32> Coklu_Evrak_Id { get; set; }

        public Int32? Evrak_Tipi { get; set; }
    }
}
