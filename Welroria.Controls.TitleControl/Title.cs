// Written for this build from its callers (092 frmTicketView; no such part was in the first
// commit): the title bar placed at the top of a form. Title2 is the text it shows, e.g. the table's
// place and name on the ticket screen.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Controls;

namespace Welroria.Controls.TitleControl
{
    public class Title : UserControl
    {
        private readonly MetroLabel labelTitle2;

        public Title()
        {
            labelTitle2 = new MetroLabel
            {
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleLeft,
                FontSize = MetroFramework.MetroLabelSize.Tall,
            };
            Controls.Add(labelTitle2);
            Size = new Size(984, 50);
        }

        [DefaultValue("")]
        public string Title2
        {
            get { return labelTitle2.Text; }
            set { labelTitle2.Text = value; }
        }
    }
}
