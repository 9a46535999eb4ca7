/*
 * Sets a control's Enabled flag from any thread: called off the UI thread it marshals the change
 * through Invoke, otherwise it sets the flag directly.
 */
using System.Windows.Forms;

namespace ZalnoVio.Presentation
{
    public class ControlChange
    {
        public static void ChangeControlEnable(Control cl, bool enable)
        {
            // Invoke blocks the calling thread until the UI thread has applied the change.
            if (cl.InvokeRequired)
            {
                cl.Invoke(new ChangeControlEnableDelegate(SetControlEnable), new object[] { cl, enable });
            }
            else
            {
                SetControlEnable(cl, enable);
            }
        }
        private delegate void ChangeControlEnableDelegate(Control cl, bool enable);
        private static void SetControlEnable(Control cl, bool enable)
        {
            cl.Enabled = enable;
        }
    }

}
