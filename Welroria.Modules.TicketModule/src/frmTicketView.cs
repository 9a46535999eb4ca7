/*
 * Builds the ticket screen for one table id. The constructor creates the designer controls, then
 * hands the panels, buttons, labels and inner splitter to a Ticket object. Window placement and
 * splitter distances are read from LocalSettings when the form is built and loaded. The closing
 * button writes them back only when the user has screen-design permission. A twelve-key on-screen
 * keypad types into the product text box, and that text is mirrored onto the deselect button.
 */
using Welroria.Business.Ticket;
using Welroria.Business.Workflows;
using Welroria.Infrastructure;
using Welroria.Services;
using MetroFramework;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Welroria.Modules.TicketModule
{
    public partial class frmTicketView : MetroFramework.Forms.MetroForm
    {
        Ticket ticket;
        public frmTicketView(int tableId)
        {
            // Must run before the Ticket is created, because every control passed to it is
            // constructed here.
            InitializeComponent();
            ticket = new Ticket(this, flowLayoutPanel3, flowLayoutPanel2, flowLayoutPanel1, tableId,
            lblTotal,
            this.metroHesapAl,
            this.metroChangeTable,
            this.metroWriterDocument,
            this.metroYukseltButton,
            this.metroEksiltButton,
            this.metroCancelButton,
            this.metroProText,
            this.metroButtonIkram,
            this.flowSelectedPanel,
            this.flowNotSelected, this.metroDescriptionSet, this.metrodeSelect, this.metroProductChangedTable
            , this.metroProductSearch, this.metroDiscount, this.metroHesapAl2, this.metroCari, this.metroUyariKaldir, this.metroKilitKaldir
            ,splitContainer2,this.metroSorumlulukMerkeziSec,
            txEAdisyonBilgi);

            // A saved X above zero means the window was closed unmaximized, so the designer's
            // Maximized state is dropped and the saved position is reapplied. The closing button
            // stores 0 for a maximized window, which skips this block.
            if (LocalSettings.RestoranTicketWindowLocationX > 0)
            {
                WindowState = FormWindowState.Normal;
                StartPosition = FormStartPosition.Manual;
                Location = new Point(LocalSettings.RestoranTicketWindowLocationX, LocalSettings.RestoranTicketWindowLocationY);
            }

            this.FormClosing += new FormClosingEventHandler(frmTicketView_FormClosing);
            this.Load += new EventHandler(frmTicketView_Load);

            // Title
            title1.Title2 = string.Format("{0} - {1}", ticket.TableLocName, ticket.TableName);
        }
        void frmTicketView_Load(object sender, EventArgs e)
        {
            // Splitter distances are applied only when EnabledSubeId is positive and the stored
            // value exceeds 3. A stored 0 therefore keeps the designer distances of 440 and 199.
            if (LocalSettings.EnabledSubeId > 0)
            {
                if (LocalSettings.RestorantSepetDistance > 3)
                {
                    splitContainer1.SplitterDistance = LocalSettings.RestorantSepetDistance;
                }

                if (LocalSettings.RestorantUrunDistance > 3)
                {
                    splitContainer2.SplitterDistance = LocalSettings.RestorantUrunDistance;
                }
            }
        }

        void frmTicketView_FormClosing(object sender, FormClosingEventArgs e)
        {
            ticket = null;
        }

        private void metroClosingButton_Click(object sender, EventArgs e)
        {
            if (PermissionService.EkranDizaynYetkisi)
            {
                // Stores the outer splitter's distance, which the load handler reapplies to
                // splitContainer1.
                LocalSettings.RestorantSepetDistance = splitContainer1.SplitterDistance; 

                // Pencere bilgisi
                if (WindowState != FormWindowState.Maximized)
                {
                    LocalSettings.RestoranTicketWindowLocationX = this.Location.X;
                    LocalSettings.RestoranTicketWindowLocationY = this.Location.Y;

                    LocalSettings.RestoranTicketWindowSizeHeight = this.Size.Height;
                    LocalSettings.RestoranTicketWindowSizeWidth = Size.Width;
                }
                else
                {
                    // Zeros mark a maximized window, so the constructor's X > 0 check leaves the
                    // form maximized next time.
                    LocalSettings.RestoranTicketWindowLocationX = 0;
                    LocalSettings.RestoranTicketWindowLocationY = 0;

                    LocalSettings.RestoranTicketWindowSizeHeight = 0;
                    LocalSettings.RestoranTicketWindowSizeWidth = 0;
                }
            }

            Close();
        }

        private void metroYukseltButton_Click(object sender, EventArgs e)
        {

        }

        private void metroButton1_Click(object sender, EventArgs e)
        {
            // All twelve keypad buttons share this handler; MetroButton derives from Button, so
            // the cast holds for each of them.
            var btn = (Button)sender;
            // OK submits by focusing the product box and sending Enter to it. Any other key
            // appends its caption, so pressing 1, then comma, then 5 gives "1,5".
            if (btn.Text == "OK")
            {
                metroProText.Focus();
                System.Windows.Forms.SendKeys.SendWait("{ENTER}");
                return;
            }

            metroProText.Text += btn.Text;
        }

        private void flowLayoutPanel3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void flowLayoutPanel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void metroProText_TextChanged(object sender, EventArgs e)
        {
            // Non-empty text is echoed onto the deselect button, with its font resized to fit.
            // Empty text restores the button's own caption and small font.
            if (metroProText.Text.Length > 0)
            {
                metrodeSelect.Text = metroProText.Text;
                LabelAutoFontCalculator.Run(metrodeSelect);
            }
            else
            {
                metrodeSelect.Text = "Seçimleri kaldır";
                metrodeSelect.FontSize = MetroButtonSize.Small;
            }
        }
    }
}
