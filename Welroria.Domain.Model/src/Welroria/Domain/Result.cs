/*
 * A generic outcome: an error message with a separately set success flag.
 */
namespace Welroria.Domain
{
    public class Result
    {
        public string ErrorMessage { get; set; }
        public bool Successful { get; set; }
    }
}
