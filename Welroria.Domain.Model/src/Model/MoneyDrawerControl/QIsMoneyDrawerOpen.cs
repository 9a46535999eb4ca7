namespace Welroria.Domain.Model.Model.MoneyDrawerControl
{
    /// <summary>
    /// Asks whether the cash drawer on the given serial port is open.
    /// </summary>
    public class QIsMoneyDrawerOpen
    {
        /// <summary>
        /// Para Çekmecesi COM Portu. Örneğin: COM1 veya COM6
        /// </summary>
        public string COMPort { get; set; }
    }
}
