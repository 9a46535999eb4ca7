namespace Welroria.Reports.IsletmeDurumReport
{
    /// <summary>
    /// Kinds of asset row (QVarlik.Tipi) that Report.GetReport fills: customer balances 0,
    /// cash boxes 1, stock 2.
    /// </summary>
    internal static class Enums
    {
        internal enum AccountTypes
        {
            Current = 0,
            Inventory = 2
        }
    }
}
