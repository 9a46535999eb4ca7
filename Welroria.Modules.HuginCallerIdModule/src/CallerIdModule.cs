/*
 * Exposed through MEF as an ICallerIdModule, it wraps a single CallerId listener. OnCallerId stops
 * any running listener before starting a fresh one with the given delegate, and StopCallerId
 * closes and drops it. DeviceInfo reports a fixed HUGIN model with an empty serial number.
 */
using System.ComponentModel.Composition;
using Welroria.Domain.Model;
using Welroria.Modules.HuginCallerIdModule;

namespace Welroria.Modules.HuginCallerIdModule
{
    [Export(typeof(ICallerIdModule))]
    public class CallerIdModule:ICallerIdModule
    {
        CallerId CallerId;

        public QCallerIdDeviceInfo DeviceInfo()
        {
            QCallerIdDeviceInfo qCallerIdDeviceInfo = new QCallerIdDeviceInfo();
            qCallerIdDeviceInfo.Model = "HUGIN";
            qCallerIdDeviceInfo.SerialNumber = "";
            return qCallerIdDeviceInfo;
        }

        public void OnCallerId(CallerIdDetect calleridDetect)
        {
            StopCallerId();
            CallerId = new CallerId();
            CallerId.OnCallerId(calleridDetect);
        }
        
        public void StopCallerId()
        { 
            if (CallerId != null)
            {
                CallerId.StopCallerId();
                CallerId = null;
            }
        }

    }
}
