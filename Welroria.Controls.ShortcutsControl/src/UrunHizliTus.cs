/*
 * Shows one product as a tile, with a picture filling the area above a name label docked at the
 * bottom. The constructor stores the product data and attaches the caller's click handler to both
 * the picture and the label. It also forwards the label's mouse-down and drag-enter through its
 * own events with the tile as sender. Label text, tags, sizing and font are applied only when
 * Yenile is called, so callers set fields such as grupAdi first and then call it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Welroria.Business.Data;
using Welroria.Business.Workflows;
using Welroria.Business.Convert;
using MetroFramework.Controls;

namespace Welroria.Controls.ShortcutsControl
{
    public class UrunHizliTus : UserControl
    {
        /// <summary>
        /// Line length used for word wrapping; 0 or less turns wrapping off.
        /// </summary>
        int _metniSatiraBolmeKarakterSayisi = 0;
        /// <summary>
        /// Fixed label font size; 0 selects automatic fitting in Yenile.
        /// </summary>
        int _urunAdiFontBuyukluk = 0;
        ContextMenuStrip contextMenuStrip;
        private System.ComponentModel.IContainer components;
        private PictureBox urunFotograf;
        public MetroLabel urunAciklama;
        public string urunAdi = "";
        /// <summary>
        /// The constructor does not set this, so Yenile copies whatever it holds at that time,
        /// empty by default.
        /// </summary>
        public string grupAdi = "";
        public string stokKodu = "";
        public int urunId = -1;

        public event MouseEventHandler mouseDownEvent;
        public event DragEventHandler dragEnterEvent;

        public Image Resim
        {
            get
            {
                return this.urunFotograf.BackgroundImage;
            }
            // Null is ignored, so the existing image stays.
            set
            {
                if (value != null)
                {
                    urunFotograf.BackgroundImage = value;
                }
            }
        }

        /// <summary>
        /// Returns the shown text, which may include inserted line breaks, unlike the raw urunAdi
        /// field.
        /// </summary>
        public string UrunAdi
        {
            get
            {
                return this.urunAciklama.Text;
            }
        }

        public UrunHizliTus(Image urunResim, string urunAdi, string stokKodu, int urunId, EventHandler buttonClick, int urunAdiFontBuyukluk, int metniSatiraBolmeKarakterSayisi, ContextMenuStrip contextMenu)
        {
            InitializeComponent();
            _urunAdiFontBuyukluk = urunAdiFontBuyukluk;
            _metniSatiraBolmeKarakterSayisi = metniSatiraBolmeKarakterSayisi;
            this.urunAdi = urunAdi;
            this.stokKodu = stokKodu;
            this.urunId = urunId;
            this.contextMenuStrip = contextMenu;
            Resim = urunResim;
            this.urunAciklama.Click += buttonClick;
            this.urunFotograf.Click += buttonClick;
            this.urunAciklama.MouseDown += UrunAciklama_MouseDown;
            this.urunAciklama.DragEnter += UrunAciklama_DragEnter;
            this.ContextMenuStrip = this.contextMenuStrip;
        }

        private void UrunAciklama_DragEnter(object sender, DragEventArgs e)
        {
            if (dragEnterEvent == null)
                return;

            // Passes the tile, not the label, as sender.
            dragEnterEvent(this, e);
        }

        private void UrunAciklama_MouseDown(object sender, MouseEventArgs e)
        {
            if (mouseDownEvent == null)
                return;

            mouseDownEvent(this, e);
        }

        public void Yenile()
        {
            // A negative size leaves the designer font unchanged and also skips auto-fitting.
            if((this._urunAdiFontBuyukluk > 0))
            {
                this.urunAciklama.FontSize = MetroFramework.MetroLabelSize.Small;
                this.urunAciklama.FontSizeW = _urunAdiFontBuyukluk;
            }
            

            string gosterilenAd = this.urunAdi;
            if (this._metniSatiraBolmeKarakterSayisi > 0)
            {
                // urunAdi keeps the original text, so each call wraps it from the start.
                gosterilenAd = MetniSatirlaraBol(this._metniSatiraBolmeKarakterSayisi, this.urunAdi);
            }

            this.urunAciklama.Text = gosterilenAd;
            ProductButtonProperty productButtonProperty = new ProductButtonProperty();
            productButtonProperty.StokKod = this.stokKodu;
            productButtonProperty.Urun_Id = this.urunId;
            productButtonProperty.Grup_Adi = this.grupAdi;
            this.Tag = productButtonProperty;
            this.urunAciklama.Tag = productButtonProperty;
            this.urunFotograf.Tag = productButtonProperty;
            if (this.Resim != null)
            {
                this.urunFotograf.BackgroundImage = this.Resim;
                this.urunFotograf.BackgroundImageLayout = ImageLayout.Stretch;
                // A 42-pixel label is used for wrapped text and 21 pixels for one line; without an
                // image the label takes the whole tile.
                int height = 42;
                if(!this.urunAciklama.Text.Contains(Environment.NewLine))
                {
                    height /= 2;
                }
                this.urunAciklama.Size = new System.Drawing.Size(this.urunAciklama.Width, height);
            }
            else
            {
                this.urunAciklama.Size = new System.Drawing.Size(this.Width, this.Height);
            }

            if (_urunAdiFontBuyukluk == 0)
            {
                this.urunAciklama.Font = LabelAutoFontCalculator.Run(this.urunAciklama, true);
            }
        }

        /// <summary>
        /// Wraps greedily at spaces, adding a break after the word that brings the line to the
        /// limit, so long words are never split. With a limit of 10, "Red Apple Juice Box" gives
        /// "Red Apple " and then "Juice Box ", each ending in a line break; because of that
        /// trailing break, Yenile always treats wrapped text as multi-line.
        /// </summary>
        private string MetniSatirlaraBol(int maksimumKarakterSayisi, string metin)
        {
            string yeniMetin = "";
            List<string> kelimeler = metin.Split(' ').ToList();
            int toplamKarakterSatiri = 0;
            foreach (var kelime in kelimeler)
            {
                yeniMetin = yeniMetin + kelime + " ";
                toplamKarakterSatiri = toplamKarakterSatiri + kelime.Length + 1;
                if (toplamKarakterSatiri >= maksimumKarakterSayisi)
                {
                    yeniMetin = yeniMetin + Environment.NewLine;
                    toplamKarakterSatiri = 0;
                }
            }
            return yeniMetin;
        }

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
            this.urunAciklama = new MetroLabel();
            this.urunFotograf = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.urunFotograf)).BeginInit();
            this.SuspendLayout();
            this.urunAciklama.AccessibleDescription = "";
            this.urunAciklama.AccessibleName = "";
            this.urunAciklama.Dock = DockStyle.Bottom;
            this.urunAciklama.FontSize = MetroFramework.MetroLabelSize.Small;
            this.urunAciklama.FontSizeW = 15F;
            this.urunAciklama.Location = new System.Drawing.Point(0, 123);
            this.urunAciklama.Name = "urunAciklama";
            this.urunAciklama.Size = new System.Drawing.Size(196, 42);
            this.urunAciklama.TabIndex = 3;
            this.urunAciklama.TextAlign = ContentAlignment.MiddleCenter;
            this.urunFotograf.Dock = DockStyle.Fill;
            this.urunFotograf.Location = new System.Drawing.Point(0, 0);
            this.urunFotograf.Name = "urunFotograf";
            this.urunFotograf.Size = new System.Drawing.Size(196, 123);
            this.urunFotograf.TabIndex = 4;
            this.urunFotograf.TabStop = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.urunFotograf);
            this.Controls.Add(this.urunAciklama);
            this.Name = "UrunHizliTus";
            this.Size = new System.Drawing.Size(196, 165);
            ((System.ComponentModel.ISupportInitialize)(this.urunFotograf)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
