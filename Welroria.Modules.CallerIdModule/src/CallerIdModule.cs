/*
 * Exposes caller ID detection as a MEF export of ICallerIdModule, wrapping one CallerId instance
 * that is replaced on each OnCallerId call.
 */
using System.ComponentModel.Composition;
using Welroria.Domain.Model;

namespace Welroria.Modules.CallerIdModule
{
    [Export(typeof(ICallerIdModule))]
    public class CallerIdModule : ICallerIdModule
    {
        private CallerId CId;

        public void OnCallerId(CallerIdDetect calleridDetect)
        {
            StopCallerId();
            CId = new CallerId();
            CId.OnCallerId(calleridDetect);
        }

        public void StopCallerId()
        {
        }

        public QCallerIdDeviceInfo DeviceInfo()
        {
            // Before OnCallerId has run there is no device, so an empty model and serial are
            // returned.
            if (CId != null)
            {
                return CId.DeviceInfo();
            }
            return new QCallerIdDeviceInfo()
                   {
                       SerialNumber = "",
                       Model = ""
                   };
        }
    }
}
