/*
 * Returns IskontoOran; Successful is true only while ErrorMessage is null.
 */
namespace Welroria.Domain.Model
{
    public class RGetirGrupIskonto
    {
        public string ErrorMessage { get; set; }

        public bool Successful { get { return ErrorMessage == null; } }

        public double IskontoOran { get; set; }
    }
}
