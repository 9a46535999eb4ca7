/*
 * DoPrint takes a TBL_YAZICI row, fixed parameters, and product and payment lists; GetFunctions
 * returns a string-to-string dictionary.
 */
using Welroria.Infrastructure.Data.Model.Ayar;
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    public interface IPrinterModule
    {
        RPrinterServicePrint DoPrint(TBL_YAZICI Printer, QFixedParameter fixedParameter, List<QProductParameter> productParameter, List<QPaymentParameter> Payments);
        IDictionary<string, string> GetFunctions();
    }
}
