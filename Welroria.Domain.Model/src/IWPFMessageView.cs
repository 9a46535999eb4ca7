/*
 * Show and Show2 take a message and a container in opposite orders, and only Show makes the
 * container optional; ShowLoading, EditLoadingMessage and CloseLoading follow.
 */
namespace Welroria.Domain.Model
{
    public interface IWPFMessageView
    {
        bool Show(string message, object messageContainer = null);

        bool Show2(object messageContainer, string message);

        void ShowLoading(string message = "");

        void EditLoadingMessage(string message);

        void CloseLoading();
    }

    public delegate void MessageDelegate(string message);

}
