// Written for this build from its callers (the edit forms of 041 043 047 072 074 076 082 083 087
// 088 096; no such part was in the first commit): the bar of action buttons docked at the bottom of
// an edit form. Each button stands for the form's shortcut key and raises ButtonClickEvent with that
// key, which the forms route to their own KeyDown handler: F1 save, F5 new, F3 delete, F8 barcode,
// F11 movements, F12 analysis, Esc close. New and Delete show by default and the forms hide them
// where they do not apply; Barcode, Movements and Analysis show only where a form turns them on.
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Controls;

namespace Welroria.Controls.TitleControl
{
    public class SubTitle : UserControl
    {
        public event KeyEventHandler ButtonClickEvent;

        private readonly FlowLayoutPanel flowButtons;
        private readonly MetroTile ButtonSaveIcon;
        public readonly MetroTile ButtonNewIcon;
        public readonly MetroTile ButtonDeleteIcon;
        public readonly MetroTile BarcodeIcon;
        public readonly MetroTile ButtonMovementIcon;
        public readonly MetroTile ButtonAnalyticsIcon;
        private readonly MetroTile ButtonCloseIcon;

        public SubTitle()
        {
            flowButtons = new FlowLayoutPanel { Dock = DockStyle.Fill };

            ButtonSaveIcon = NewButton("F1 : Kaydet", Keys.F1);
            ButtonNewIcon = NewButton("F5 : Yeni", Keys.F5);
            ButtonDeleteIcon = NewButton("F3 : Sil", Keys.F3);
            BarcodeIcon = NewButton("F8 : Barkod", Keys.F8);
            ButtonMovementIcon = NewButton("F11 : Hareketler", Keys.F11);
            ButtonAnalyticsIcon = NewButton("F12 : Analiz", Keys.F12);
            ButtonCloseIcon = NewButton("ESC : Kapat", Keys.Escape);

            BarcodeIcon.Visible = false;
            ButtonMovementIcon.Visible = false;
            ButtonAnalyticsIcon.Visible = false;

            Controls.Add(flowButtons);
            Size = new Size(751, 91);
        }

        private MetroTile NewButton(string text, Keys key)
        {
            MetroTile button = new MetroTile
            {
                Text = text,
                Tag = key,
                Size = new Size(120, 80),
                TabStop = false,
                // "NULL": the forms' DisplayLanguageOptions.Try keeps this text (no resource key).
                AccessibleDescription = "NULL",
            };
            button.Click += Button_Click;
            flowButtons.Controls.Add(button);
            return button;
        }

        private void Button_Click(object sender, System.EventArgs e)
        {
            ButtonClickEvent?.Invoke(this, new KeyEventArgs((Keys)((Control)sender).Tag));
        }
    }
}
