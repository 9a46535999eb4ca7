/*
 * Outcome with no data: Successful holds only while ErrorMessage is null.
 */
namespace Welroria.Domain.Model
{
    public class RBaBsIslemResponse
    {
        public bool Successful { get { return ErrorMessage == null; } }
        public string ErrorMessage { get; set; }
    }
}
