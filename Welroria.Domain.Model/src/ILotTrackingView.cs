/*
 * OpenModule takes a product name string and returns a QLotTracking.
 */
namespace Welroria.Domain.Model
{
    public interface ILotTrackingView
    {
        QLotTracking OpenModule(string productName);
    }
}
