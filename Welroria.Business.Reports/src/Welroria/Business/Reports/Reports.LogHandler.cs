/*
 * Nests in Reports a delegate type for callbacks that take one message string.
 */
namespace Welroria.Business.Reports
{

    public partial class Reports
    {

        public delegate void LogHandler(string Message);

    }
}
