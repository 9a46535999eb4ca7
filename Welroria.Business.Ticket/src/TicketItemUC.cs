/*
 * Shows one ticket item as a clickable row with its name, quantity and price, and a panel of
 * detail lines below. The constructor takes the item and wires clicks on the row's labels to
 * toggle selection. It then applies colors, name truncation and font size, and calls Refresh.
 * Refresh reads the item again on each call, fills the labels, highlights a partial selection and
 * rebuilds the detail lines. Setting IsSelected updates the border and background, undoes a
 * partial selection on deselect, and reports the item through IsSelectedChanged. The row writes
 * SeciliMiktar back onto the shared item, so the item's holder sees the resulting quantity.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Controls;
using MetroFramework;
using Welroria.Business.Data;
using Welroria.Infrastructure;
using Welroria.Business.Workflows;
using Welroria.Business.Convert;

namespace Welroria.Business.Ticket
{
    public class TicketItemUC : UserControl
    {

        /// <summary>
        /// The labels show only what the last Refresh read, so call Refresh after changing this
        /// item's fields. The row also writes SeciliMiktar on this same object.
        /// </summary>
        public Model.QTicketItem ticketItem;
        public delegate void SelectedChangedHandler(Model.QTicketItem ticketItem);
        /// <summary>
        /// Called with the row's item every time IsSelected is set.
        /// </summary>
        public SelectedChangedHandler IsSelectedChanged;
        /// <summary>
        /// Set to the same value as _isSelected on every set of IsSelected.
        /// </summary>
        public bool _isEndSelected = false;
        private bool _isSelected = false;
        private IContainer components;
        private MetroFramework.Controls.MetroLabel metroMiktar;
        private MetroFramework.Controls.MetroLabel metroAciklama;
        private MetroFramework.Controls.MetroLabel metroFiyat;
        private FlowLayoutPanel flowDescription;
        private MetroFramework.Controls.MetroLabel metroSecilenMiktar;

        /// <summary>
        /// Builds one line for the description panel, full panel width and default label height.
        /// The fore color is overridden only when one is given.
        /// </summary>
        public MetroLabel OrnekLabelOlustur(string Text, Color? ForeColor = null, Color? BackColor = null)
        {


            // Without a back color the line is transparent, so whatever is behind the panel shows
            // through.
            MetroLabel newLabel = new MetroLabel
            {
                Text = Text,
                BackColor = BackColor.HasValue ? BackColor.Value : Color.Transparent,
                UseCustomBackColor = true,
                Size = new Size(flowDescription.Width, new MetroLabel().Height)
            };


            if (ForeColor.HasValue)
            {
                newLabel.ForeColor = ForeColor.Value;
                newLabel.UseCustomForeColor = true;
            }


            return newLabel;


        }

        public TicketItemUC(Model.QTicketItem ticketItem)
        {
            InitializeComponent();
            this.ticketItem = ticketItem;

            // Every child control toggles selection on click, so the whole row acts as one button.
            foreach (var x in this.Controls)
            {
                ((Control)x).MouseClick += x_MouseClick;
                // Lets the back colors that Refresh assigns to these labels take effect.
                if (x is MetroLabel)
                {
                    ((MetroLabel)x).UseCustomBackColor = true;
                }
            }

            // Rows with a positive id are drawn dark red. Only the others also toggle when the
            // row's own background is clicked.
            if (ticketItem.Id > 0)
            {
                metroAciklama.ForeColor = System.Drawing.Color.DarkRed;
                metroFiyat.ForeColor = System.Drawing.Color.DarkRed;
                metroMiktar.ForeColor = System.Drawing.Color.DarkRed;
                metroSecilenMiktar.ForeColor = System.Drawing.Color.DarkRed;
            }
            else
            {
                this.MouseClick += x_MouseClick;
            }

            // Names longer than 19 characters are cut to 20. For example, a 25-character name
            // shows its first 20. A null name stays null.
            metroAciklama.Text = ticketItem.ProductName != null && ticketItem.ProductName.Length > 19 ? ticketItem.ProductName.Substring(0, 20) : ticketItem.ProductName;

            // A setting of zero or less keeps the designer font size of 30.
            if (LocalSettings.GridFontSize > 0)
            {
                metroAciklama.FontSizeW = (float)LocalSettings.GridFontSize;
                metroMiktar.FontSizeW = (float)LocalSettings.GridFontSize;
                metroFiyat.FontSizeW = (float)LocalSettings.GridFontSize;
                metroSecilenMiktar.FontSizeW = (float)LocalSettings.GridFontSize;
            }

            this.Refresh();
        }

        public void Refresh()
        {


            // The else branch below compares the price back color against this value to tell
            // whether the highlight is on.
            var folyoColor = Color.RoyalBlue;
            var folyoFontColor = Color.White;
            // For HayaletUrun items the price is the sum of variation prices times Amount, not
            // Total. For example, variations 2.50 and 1.50 with Amount 2 give 8.00. Null
            // variations give 0.
            metroFiyat.Text = ticketItem.HayaletUrun == true ? (ticketItem.Varyasyonlar == null ? 0 : ticketItem.Varyasyonlar.Sum(x => x.Price) * ticketItem.Amount).ToTotalToString() : ticketItem.Total.ToTotalToString();

            // The quantity label and the selected-quantity label share one position (0,1) and one
            // size, and only one of them is shown.
            metroMiktar.Text = ticketItem.Amount.ToQuantityFormat();
            metroSecilenMiktar.Text = ticketItem.SeciliMiktar.ToQuantityFormat();


            // A selected quantity that differs from Amount means a partial selection. The selected
            // quantity and the price are then highlighted in blue.
            if (ticketItem.SeciliMiktar != ticketItem.Amount)
            {
                metroSecilenMiktar.Visible = true;
                metroSecilenMiktar.BackColor = folyoColor;
                metroSecilenMiktar.ForeColor = folyoFontColor;
                metroFiyat.BackColor = folyoColor;
                metroFiyat.ForeColor = folyoFontColor;
            }
            else
            {
                metroSecilenMiktar.Visible = false;
                // Price colors are restored only if the blue highlight was applied earlier.
                if (metroFiyat.BackColor == folyoColor)
                {
                    metroFiyat.BackColor = Color.Transparent;
                    // After a highlight, the price text goes back to dark red whatever the item's
                    // Id is.
                    metroFiyat.ForeColor = System.Drawing.Color.DarkRed;
                }


            }
            // Both quantity labels sit in the same place, so exactly one is visible.
            metroMiktar.Visible = metroSecilenMiktar.Visible == false;

            if (metroMiktar.Visible)
            {
                // Keeps the item's selected quantity equal to Amount whenever the full quantity is
                // shown.
                ticketItem.SeciliMiktar = ticketItem.Amount;
            }

            // The panel is rebuilt on every call, so lines never accumulate. They are added in
            // this order: partial, expiry, discount, time, notes, variations.
            ControlChange.FlowPanelControlsClear(flowDescription);

            // This uses the same test as the highlight above, so the partial line appears exactly
            // when the blue highlight does.
            if (ticketItem.SeciliMiktar != ticketItem.Amount)
            {
                ControlChange.ChangeAddControl(flowDescription, OrnekLabelOlustur(String.Format("- Parçalı miktar seçildi. Toplam Miktar : {0} ", ticketItem.Amount.ToQuantityFormat()), folyoFontColor, folyoColor));
            }

            if (ticketItem.SonKullanmaTarih != null && DateTime.Now >= ticketItem.SonKullanmaTarih)
            {
                // Value is read only after the null check. The difference is zero or positive
                // because the expiry has already passed.
                var Kontrol = DateTime.Now - ticketItem.SonKullanmaTarih.Value;

                // Zero parts are omitted and seconds are ignored. For example, 1 day 0 hours 5
                // minutes reads "1 gün 5 dakika geçti."; under one minute reads "süresi doldu".
                var Aksiyon = (Kontrol.Days > 0 || Kontrol.Hours > 0 || Kontrol.Minutes > 0 ? string.Format("{0}{1}{2} geçti.", Kontrol.Days > 0 ? string.Format("{0} gün ", Kontrol.Days) : "", Kontrol.Hours > 0 ? string.Format("{0} saat ", Kontrol.Hours) : "", Kontrol.Minutes > 0 ? string.Format("{0} dakika ", Kontrol.Minutes) : "").Trim() : "süresi doldu");

                ControlChange.ChangeAddControl(flowDescription, OrnekLabelOlustur(String.Format("- SKT {0}.", Aksiyon)));

                // No branch here restores the name colors, so once an item is shown as expired it
                // stays red on white.
                metroAciklama.BackColor = Color.Red;
                metroAciklama.ForeColor = Color.White;
            }

            // The line appears only when DiscountRate is positive, but it prints the selected rate
            // and the selected total.
            if (ticketItem.DiscountRate > 0)
            {
                ControlChange.ChangeAddControl(flowDescription, OrnekLabelOlustur(String.Format("- %{0} iskonto, {1} TL", ticketItem.SelectedDiscountRate.ToTotalToString(), ticketItem.SelectedDiscountTotal.ToTotalToString()), System.Drawing.Color.Red));
            }

            // An unset Date, which has year 1, is never shown.
            if (ticketItem.Date.Year == DateTime.Now.Year)
                ControlChange.ChangeAddControl(flowDescription, OrnekLabelOlustur(String.Format("- Sipariş saati : {0} ", ticketItem.Date.ToShortTimeString())));

            // Notes are shown as given, without the dash prefix the other lines use.
            if (ticketItem.Description != null && ticketItem.Description.Count > 0)
            {
                ticketItem.Description.ForEach(x =>
                {
                    ControlChange.ChangeAddControl(flowDescription, OrnekLabelOlustur(x));
                });
            }

            if (ticketItem.Varyasyonlar != null && ticketItem.Varyasyonlar.Count > 0)
            {
                ticketItem.Varyasyonlar.ForEach(x =>
                {
                    // Price uses its default string form under the current culture, not the total
                    // format used above, and is followed by the main currency symbol.
                    ControlChange.ChangeAddControl(flowDescription, OrnekLabelOlustur(String.Format("- {0} {1} {2}", x.Name, x.Price,PARA_BIRIMI.GetMainCurrency.Para_Birim_Sembol)));
                });
            }


        }
        void x_MouseClick(object sender, MouseEventArgs e)
        {
            // Goes through the IsSelected setter, so each click also updates the border and colors
            // and raises IsSelectedChanged.
            IsSelected = !IsSelected;
        }
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            // Every set raises IsSelectedChanged, even when the value is unchanged. Deselecting
            // resets a partial selection to the full Amount and redraws the row.
            set
            {
                _isEndSelected = value;
                _isSelected = value;

                // A partial selection is reset only on deselect. Refresh then hides the selected
                // quantity, clears the highlight and rebuilds the detail lines.
                if (!_isSelected && ticketItem.SeciliMiktar != ticketItem.Amount)
                {
                    ticketItem.SeciliMiktar = ticketItem.Amount;
                    this.Refresh();
                }


                // This reads IsSelected after _isSelected is assigned, so it reflects the new
                // value.
                this.BorderStyle = IsSelected ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.None;
                this.BackColor = IsSelected ? Color.LightBlue : Color.White;

                // Called without a null check, so IsSelectedChanged must be assigned before any
                // click or any set of IsSelected.
                IsSelectedChanged(ticketItem);
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// The texts set here are replaced by the constructor and Refresh. flowDescription starts
        /// 43 pixels down with zero height and grows as lines are added. Because this control is
        /// also AutoSize, the row grows with the panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.metroMiktar = new MetroFramework.Controls.MetroLabel();
            this.metroAciklama = new MetroFramework.Controls.MetroLabel();
            this.metroFiyat = new MetroFramework.Controls.MetroLabel();
            this.flowDescription = new System.Windows.Forms.FlowLayoutPanel();
            this.metroSecilenMiktar = new MetroFramework.Controls.MetroLabel();
            this.SuspendLayout();
            // 
            // metroMiktar
            // 
            this.metroMiktar.AccessibleDescription = "NULL";
            this.metroMiktar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroMiktar.BackColor = System.Drawing.Color.Transparent;
            this.metroMiktar.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroMiktar.FontSizeW = 30F;
            this.metroMiktar.Location = new System.Drawing.Point(0, 1);
            this.metroMiktar.Name = "metroMiktar";
            this.metroMiktar.Size = new System.Drawing.Size(368, 45);
            this.metroMiktar.TabIndex = 3;
            this.metroMiktar.Text = "0,175";
            this.metroMiktar.UseCustomForeColor = true;
            // 
            // metroAciklama
            // 
            this.metroAciklama.AccessibleDescription = "NULL";
            this.metroAciklama.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroAciklama.BackColor = System.Drawing.Color.Transparent;
            this.metroAciklama.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroAciklama.FontSizeW = 30F;
            this.metroAciklama.Location = new System.Drawing.Point(89, 0);
            this.metroAciklama.Name = "metroAciklama";
            this.metroAciklama.Size = new System.Drawing.Size(480, 45);
            this.metroAciklama.TabIndex = 3;
            this.metroAciklama.Text = "Şırdan tuzlama";
            this.metroAciklama.UseCustomForeColor = true;
            // 
            // metroFiyat
            // 
            this.metroFiyat.AccessibleDescription = "NULL";
            this.metroFiyat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroFiyat.BackColor = System.Drawing.Color.Transparent;
            this.metroFiyat.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroFiyat.FontSizeW = 30F;
            this.metroFiyat.Location = new System.Drawing.Point(282, 0);
            this.metroFiyat.Name = "metroFiyat";
            this.metroFiyat.Size = new System.Drawing.Size(412, 45);
            this.metroFiyat.TabIndex = 3;
            this.metroFiyat.Text = "100.00";
            this.metroFiyat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.metroFiyat.UseCustomForeColor = true;
            // 
            // flowDescription
            // 
            this.flowDescription.AutoSize = true;
            this.flowDescription.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowDescription.Location = new System.Drawing.Point(3, 43);
            this.flowDescription.Name = "flowDescription";
            this.flowDescription.Size = new System.Drawing.Size(416, 0);
            this.flowDescription.TabIndex = 4;
            // 
            // metroSecilenMiktar
            // 
            this.metroSecilenMiktar.AccessibleDescription = "NULL";
            this.metroSecilenMiktar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroSecilenMiktar.BackColor = System.Drawing.Color.Transparent;
            this.metroSecilenMiktar.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroSecilenMiktar.FontSizeW = 30F;
            this.metroSecilenMiktar.Location = new System.Drawing.Point(0, 1);
            this.metroSecilenMiktar.Name = "metroSecilenMiktar";
            this.metroSecilenMiktar.Size = new System.Drawing.Size(368, 45);
            this.metroSecilenMiktar.TabIndex = 5;
            this.metroSecilenMiktar.Text = "0,175";
            this.metroSecilenMiktar.UseCustomForeColor = true;
            this.metroSecilenMiktar.Visible = false;
            // 
            // TicketItemUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.flowDescription);
            this.Controls.Add(this.metroAciklama);
            this.Controls.Add(this.metroFiyat);
            this.Controls.Add(this.metroMiktar);
            this.Controls.Add(this.metroSecilenMiktar);
            this.Name = "TicketItemUC";
            this.Size = new System.Drawing.Size(694, 46);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
