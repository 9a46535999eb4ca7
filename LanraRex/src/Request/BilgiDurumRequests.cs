/*
 * Holds two requests: one adds a timeout in whole seconds as Int32, the other adds nothing.
 */
namespace LanraRex.Request
{
    using System;
    public class EchoStatusRequest : RequestBase
    {
        public Int32 TimeOutSecond { get; set; }
    }

    public class DeviceStatusRequest : RequestBase
    {
    }
}
