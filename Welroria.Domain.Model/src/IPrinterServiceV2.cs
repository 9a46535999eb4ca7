/*
 * DoPrint here takes a QPrinterInfo and two DataTables and returns nothing.
 */
using System.Collections.Generic;
using System.Data;

namespace Welroria.Domain.Model
{
    public interface IPrinterServiceV2
    {
        void DoPrint(QPrinterInfo Printer, DataTable table1, DataTable table2);

        IDictionary<string, string> GetFunctions();
    }
}
