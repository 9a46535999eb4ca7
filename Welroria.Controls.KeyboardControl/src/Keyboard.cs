/*
 * Starts the Windows on-screen keyboard only if its System32 executable exists.
 */
using System.Diagnostics;
using System.IO;

namespace Welroria.Controls.KeyboardControl
{
    public class Keyboard
    {
        static public void Open()
        {
            if (File.Exists(@"C:\Windows\System32\osk.exe"))
            {
                // Launched by bare name, not by the checked full path.
                Process.Start("osk");
            }
        }
    }
}
