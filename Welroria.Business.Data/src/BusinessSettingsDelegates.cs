/*
 * Declares a callback type that takes one string and returns nothing.
 */
namespace Welroria.Business.Data

{
    public delegate void MessageDelegate(string message);
}
