/*
 * Contract with a device-info query, OnCallerId taking a CallerIdDetect, and a parameterless
 * StopCallerId.
 */
namespace Welroria.Domain.Model
{
    public interface ICallerIdModule
    {
        QCallerIdDeviceInfo DeviceInfo();

        void OnCallerId(CallerIdDetect calleridDetect);

        void StopCallerId();
    }
}
