/*
 * Sent through QCekSenetQuery's callback with a line count, maximum count, customer name and
 * message.
 */
namespace Welroria.Domain.Model
{
    public class QCekSenetLoadingInfo
    {
        public int MaximumCount { get; set; }

        public int LineCount { get; set; }

        public string CustomerName { get; set; }

        public string Message { get; set; }
    }
}
