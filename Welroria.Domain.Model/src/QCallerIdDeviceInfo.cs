/*
 * Identifies a caller ID device by its model and serial number.
 */
namespace Welroria.Domain.Model
{
    public class QCallerIdDeviceInfo
    {
        public string Model { get; set; }

        public string SerialNumber { get; set; }
    }
}
