using System.Windows.Forms;
using MetroFramework.Controls;
using MetroFramework.Forms;

namespace Welroria.Modules.HuginV3Module.Forms
{
    /// <summary>
    /// The paper warning of the register (written for this build: the first commit uses the form
    /// but does not hold it). It shows Message and waits for TAMAM; by default it asks the user to
    /// put paper in.
    /// </summary>
    public class Alert : MetroForm
    {
        private readonly MetroLabel label;

        public Alert()
        {
            Text = "YAZARKASA";
            Width = 460;
            Height = 220;
            label = new MetroLabel { Left = 20, Top = 70, Width = 420, Height = 60, Text = "YAZARKASADA KAĞIT YOK. KAĞIT TAKIP TAMAM TUŞUNA BASINIZ." };
            var ok = new MetroButton { Text = "TAMAM", Left = 170, Top = 140, Width = 120, Height = 32, DialogResult = DialogResult.OK };
            Controls.Add(label);
            Controls.Add(ok);
            AcceptButton = ok;
        }

        public string Message
        {
            get { return label.Text; }
            set { label.Text = value; }
        }
    }
}
