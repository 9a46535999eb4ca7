namespace Welroria.Services.SYNCService.Grid
{
    public static class ConvertHelper
    {
        /// <summary>
        /// A stock amount of the accounting service in the local unit: tons come as kilograms,
        /// any other unit as it is.
        /// </summary>
        public static double Ton2kg(string unitName, double amount)
        {
            return unitName != null && unitName.Trim().ToUpper(new System.Globalization.CultureInfo("tr-TR")) == "TON" ? amount * 1000 : amount;
        }
    }
}
