/*
 * Passes a string to a delegate that the caller supplies. A null handler turns SetMessage into a
 * no-op, so the message is dropped without any error.
 */
namespace Welroria.Business.Data.Model.ProductCounting
{
    public class MessageResult
    {
        public delegate void MessageHandler(string message);
        public static void SetMessage(string message, MessageHandler messageHandler)
        {
            if (messageHandler != null)
            {
                messageHandler(message);
            }
        }
    }
}
