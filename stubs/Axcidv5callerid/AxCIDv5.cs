// Stand-in for the CIDv5 caller-id device's ActiveX control as AxImp wraps it (Axcidv5callerid:
// AxCIDv5 and the OnCallerID event arguments). Only what 038 CallerIdModule uses: Start, Command,
// CreateControl and the OnCallerID event. No device is attached here: Start listens to nothing,
// Command answers as a device with no model or serial; Ring hands a number to every started control,
// as the device does on an incoming call.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Axcidv5callerid
{
    public class ICIDv5Events_OnCallerIDEvent
    {
        public string phoneNumber;

        public ICIDv5Events_OnCallerIDEvent(string phoneNumber)
        {
            this.phoneNumber = phoneNumber;
        }
    }

    public delegate void ICIDv5Events_OnCallerIDEventHandler(object sender, ICIDv5Events_OnCallerIDEvent e);

    public class AxCIDv5 : Control
    {
        private static readonly List<AxCIDv5> started = new List<AxCIDv5>();

        public event ICIDv5Events_OnCallerIDEventHandler OnCallerID;

        public void Start()
        {
            lock (started)
            {
                if (!started.Contains(this))
                    started.Add(this);
            }
        }

        /// <summary>The device's answer to a command keyword; with no device it is empty.</summary>
        public string Command(string command)
        {
            return "";
        }

        /// <summary>An incoming call with this number, raised on each started control's thread.</summary>
        public static void Ring(string phoneNumber)
        {
            List<AxCIDv5> controls;
            lock (started)
            {
                controls = new List<AxCIDv5>(started);
            }
            foreach (AxCIDv5 control in controls)
            {
                ICIDv5Events_OnCallerIDEvent e = new ICIDv5Events_OnCallerIDEvent(phoneNumber);
                if (control.IsHandleCreated && control.InvokeRequired)
                    control.BeginInvoke(new Action(() => control.OnCallerID?.Invoke(control, e)));
                else
                    control.OnCallerID?.Invoke(control, e);
            }
        }
    }
}
