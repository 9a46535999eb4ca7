namespace Welroria.Business.Data

{
    /// <summary>
    /// Members take default values 0 and 1 in declaration order.
    /// </summary>
    public enum AmountStatus

    {

        Collect,

        Update
    }
}
