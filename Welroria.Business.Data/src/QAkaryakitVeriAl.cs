/*
 * Holds a single raw XML string; nothing here parses it.
 */
namespace Welroria.Business.Data
{
    public class QAkaryakitVeriAl
    {
        public string Xml { get; set; }
    }
}
