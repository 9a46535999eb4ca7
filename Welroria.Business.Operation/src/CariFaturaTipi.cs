/*
 * Holds a shared, mutable static list of four labels: three localized resource strings followed by
 * the fixed literal "KAMU".
 */
using Welroria.Localization.Properties;
using System.Collections.Generic;

namespace Welroria.Business.Operation
{
    public class CariFaturaTipi
    {
        public static List<string> Temp = new List<string>
        {
            Resources.FaturaTipi_A4,
            Resources.FaturaTipi_EArsiv,
            Resources.FaturaTipi_EFatura,
            "KAMU"
        };
    }
}
