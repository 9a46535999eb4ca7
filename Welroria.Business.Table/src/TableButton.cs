using Welroria.Business.Convert;
using Welroria.Business.Workflows;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Welroria.Business.Table
{
    /// <summary>
    /// One table on the table map: the customer above, the table name in the middle, the time
    /// since the first (or last) order and the total below. TableController sets its members from
    /// the refresh thread, so every change goes through ControlChange. A click anywhere on it
    /// reaches the handler with the button itself as sender, whose TabIndex is the table id.
    /// </summary>
    public class TableButton : UserControl
    {
        private Label lblCariAdi;
        private Label lblMasaAdi;
        private Label lblSure;
        private Label lblToplam;
        private Panel pnlAlt;
        private string masaAdi = "";
        private string cariAdi = "";
        private double toplam;
        private DateTime? ilkUrunTarih;

        public TableButton(EventHandler click)
        {
            lblCariAdi = new Label { Dock = DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleCenter, BackColor = Color.Transparent };
            lblMasaAdi = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, BackColor = Color.Transparent, Font = new Font(FontFamily.GenericSansSerif, 14, FontStyle.Bold) };
            lblSure = new Label { Dock = DockStyle.Left, Width = 60, TextAlign = ContentAlignment.MiddleLeft, BackColor = Color.Transparent };
            lblToplam = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleRight, BackColor = Color.Transparent };
            pnlAlt = new Panel { Dock = DockStyle.Bottom, Height = 20, BackColor = Color.Transparent };
            pnlAlt.Controls.Add(lblToplam);
            pnlAlt.Controls.Add(lblSure);
            Controls.Add(lblMasaAdi);
            Controls.Add(pnlAlt);
            Controls.Add(lblCariAdi);
            BorderStyle = BorderStyle.FixedSingle;
            Margin = new Padding(3);
            BackColor = Color.White;
            ForeColor = Color.Black;
            Cursor = Cursors.Hand;
            foreach (Control item in new Control[] { lblCariAdi, lblMasaAdi, lblSure, lblToplam, pnlAlt })
            {
                item.Click += (s, e) => click(this, e);
            }
        }

        /// <summary>
        /// The customer and bottom lines take a fifth of the height each; the table name takes the
        /// rest, its font sized to fit, so small buttons of a large area stay readable.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            int satir = Math.Min(28, Math.Max(10, Height / 5));
            lblCariAdi.Height = satir;
            pnlAlt.Height = satir;
            lblSure.Width = Math.Max(40, Width / 3);
            float kucuk = Math.Min(18f, Math.Max(7f, satir * 0.7f));
            float buyuk = Math.Max(8f, Math.Min(28f, (Height - 2 * satir) * 0.6f));
            lblCariAdi.Font = new Font(FontFamily.GenericSansSerif, kucuk, GraphicsUnit.Pixel);
            lblSure.Font = lblCariAdi.Font;
            lblToplam.Font = lblCariAdi.Font;
            lblMasaAdi.Font = new Font(FontFamily.GenericSansSerif, buyuk, FontStyle.Bold, GraphicsUnit.Pixel);
        }

        public Color UCBackColor
        {
            get { return BackColor; }
            set { ControlChange.ChangeControlColor(this, value); }
        }

        public Color UCForeColor
        {
            get { return lblMasaAdi.ForeColor; }
            set
            {
                foreach (Control item in new Control[] { lblCariAdi, lblMasaAdi, lblSure, lblToplam })
                {
                    SetForeColor(item, value);
                }
            }
        }

        public int UCTabIndex
        {
            get { return TabIndex; }
            set { TabIndex = value; }
        }

        public string MasaAdi
        {
            get { return masaAdi; }
            set
            {
                masaAdi = value ?? "";
                ControlChange.ChangeControlText(lblMasaAdi, masaAdi);
                ControlChange.ChangeControlText(this, masaAdi);
            }
        }

        public string CariAdi
        {
            get { return cariAdi; }
            set
            {
                cariAdi = value ?? "";
                ControlChange.ChangeControlText(lblCariAdi, cariAdi);
            }
        }

        /// <summary>
        /// An empty table (total 0) shows no amount.
        /// </summary>
        public double Toplam
        {
            get { return toplam; }
            set
            {
                toplam = value;
                ControlChange.ChangeControlText(lblToplam, value == 0 ? "" : Translate.ToTotalToString(value));
            }
        }

        /// <summary>
        /// Null clears the time shown.
        /// </summary>
        public DateTime? IlkUrunTarih
        {
            get { return ilkUrunTarih; }
            set
            {
                ilkUrunTarih = value;
                if (value == null)
                    ControlChange.ChangeControlText(lblSure, "");
            }
        }

        /// <summary>
        /// Shows the hours and minutes passed since IlkUrunTarih, for example 01:25.
        /// </summary>
        public void Sure()
        {
            string text = "";
            if (IlkUrunTarih != null)
            {
                TimeSpan gecen = DateTime.Now - IlkUrunTarih.Value;
                if (gecen.Ticks < 0)
                    gecen = TimeSpan.Zero;
                text = string.Format("{0:00}:{1:00}", (int)gecen.TotalHours, gecen.Minutes);
            }
            ControlChange.ChangeControlText(lblSure, text);
        }

        private static void SetForeColor(Control cl, Color color)
        {
            if (cl.InvokeRequired)
                cl.Invoke(new MethodInvoker(() => cl.ForeColor = color));
            else
                cl.ForeColor = color;
        }
    }
}
