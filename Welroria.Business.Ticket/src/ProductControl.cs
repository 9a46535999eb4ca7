/*
 * Shows one product as a clickable tile, with its name filling the tile and its price in a label
 * docked to the right. Callers push the name and price through write-only setters that update the
 * labels via ControlChange. A click on either label is passed on as a single tile click carrying
 * the whole control.
 */
using Welroria.Business.Convert;
using Welroria.Business.Workflows;
using MetroFramework.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using static Welroria.Business.Ticket.Ticket;

namespace Welroria.Business.Ticket
{
    public class ProductControl : UserControl
    {
        /// <summary>
        /// Zero or negative prices are ignored and the previous price text stays, so only prices
        /// above zero are shown.
        /// </summary>
        public double Fiyat { set { if (value > 0) ControlChange.ChangeControlText(txtFiyat, Translate.ToTotalToString(value)); } }
        /// <summary>
        /// A null name throws here, because ToString is called on it.
        /// </summary>
        public string UrunAdi { set { ControlChange.ChangeControlText(txtUrunAdi, value.ToString()); } }
        public string StokKodu { get; set; }
        /// <summary>
        /// Write-only; it gives both labels the same tab index, so the name and price share one
        /// place in the tab order.
        /// </summary>
        public int Id { set { txtUrunAdi.TabIndex = value; txtFiyat.TabIndex = value; } }
        public Control UrunAdiControl => txtUrunAdi;
       
        public List<EventHandler> CustomClickEvents = new List<EventHandler>();
        public ClickEvent MyCustomClickEvent;
        public float FontSize
        {
            get { return this.txtUrunAdi.Font.Size; }
            set { 
                // Only the name label changes; the family is kept but any style is lost, since
                // this constructor makes a regular font.
                this.txtUrunAdi.Font = new Font(this.txtUrunAdi.Font.FontFamily, value); }
        }
        public ProductControl()
        {
            InitializeComponent();
        }

       

        /// <summary>
        /// Both labels use this handler, so a click on the price also reports the whole tile.
        /// </summary>
        private void txtUrunAdi_Click(object sender, EventArgs e)
        {
            // A tile with no handler assigned ignores clicks instead of failing.
            if (MyCustomClickEvent != null)
                MyCustomClickEvent(this);
        }

        private System.ComponentModel.IContainer components = null;
        public MetroLabel txtFiyat;
        public Label txtUrunAdi;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtUrunAdi = new Label();
            this.txtFiyat = new MetroLabel();
            this.SuspendLayout();
            // 
            // txtUrunAdi
            // 
            this.txtUrunAdi.AccessibleDescription = "NULL";
            this.txtUrunAdi.Dock = DockStyle.Fill;
            this.txtUrunAdi.Font = new Font("Microsoft Sans Serif", 18F);
            this.txtUrunAdi.Location = new Point(0, 0);
            this.txtUrunAdi.Margin = new Padding(4, 0, 4, 0);
            this.txtUrunAdi.Name = "txtUrunAdi";
            this.txtUrunAdi.Size = new Size(230, 154);
            this.txtUrunAdi.TabIndex = 55;
            this.txtUrunAdi.TextAlign = ContentAlignment.MiddleCenter;
            this.txtUrunAdi.Click += new EventHandler(this.txtUrunAdi_Click);
            // 
            // txtFiyat
            // 
            this.txtFiyat.AccessibleDescription = "NULL";
            this.txtFiyat.AutoSize = true;
            this.txtFiyat.BackColor = Color.Transparent;
            this.txtFiyat.Dock = DockStyle.Right;
            this.txtFiyat.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.txtFiyat.FontSizeW = 14F;
            this.txtFiyat.Location = new Point(230, 0);
            this.txtFiyat.Margin = new Padding(4, 0, 4, 0);
            this.txtFiyat.Name = "txtFiyat";
            this.txtFiyat.Size = new Size(0, 0);
            this.txtFiyat.TabIndex = 57;
            this.txtFiyat.TextAlign = ContentAlignment.BottomRight;
            this.txtFiyat.UseCustomBackColor = true;
            this.txtFiyat.WrapToLine = true;
            this.txtFiyat.Click += new EventHandler(this.txtUrunAdi_Click);
            // 
            // ProductControl
            // 
            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.txtFiyat);
            this.Controls.Add(this.txtUrunAdi);
            this.Margin = new Padding(4, 5, 4, 5);
            this.Name = "ProductControl";
            this.Size = new Size(230, 154);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
