namespace Welroria.Business.Data

{
    /// <summary>
    /// Members take default values 0, 1 and 2 in declaration order.
    /// </summary>
    public enum AmountStatus

    {

        Collect,

        Update,

        /// <summary>
        /// A check call: reserves the product's row in the count document without saving a quantity.
        /// </summary>
        Control
    }
}
