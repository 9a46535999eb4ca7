/*
 * Data holder that carries an Id, an error message and a success flag.
 */
namespace Welroria.Business.Data
{
    public class ProductCommitResult
    {
        public int Id { get; set; }
        public string ErrorMessage { get; set; }
        public bool Successful { get; set; }
    }
}
