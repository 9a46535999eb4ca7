/*
 * Shows a small product card that either edits an existing product or creates a new one. Load
 * looks the product up by stock code or barcode and checks the UrunYonetim rights. It needs
 * Guncelle to fill the boxes with an existing record and Ekle to start a new one, and it closes
 * the form when the right is missing. Kaydet builds a QProductView from the four text boxes and
 * sends it to AddOrUpdate, so the same button saves both new and existing products.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Welroria.Modules.ProductModule
{
    public partial class ProductEditMetroUI : MetroFramework.Forms.MetroForm
    {
    }

    
    /// <summary>
    /// Compact product card for handheld screens. Set StokKod or Barkod before showing it so Load
    /// can look the product up.
    /// </summary>
    public class ProductEditSmartDevice : MetroFramework.Forms.MetroForm
    {
        #region smart device stok tanitim kartı
        private IContainer components;
        private MetroFramework.Controls.MetroTabControl metroTabControl2;
        private MetroFramework.Controls.MetroTabPage metroTabStokTanitimKarti;
        private FlowLayoutPanel flowLayoutPanel1;
        private MetroFramework.Controls.MetroLabel metroLabel24;
        private MetroFramework.Controls.MetroTextBox metroStokKodu;
        private MetroFramework.Controls.MetroLabel metroLabel13;
        private MetroFramework.Controls.MetroTextBox metroAciklama;
        private MetroFramework.Controls.MetroLabel metroLabel15;
        private MetroFramework.Controls.MetroTextBox metroSatisFiyat;
        private MetroFramework.Controls.MetroButton metroKaydet;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox metroBarkod;

        /// <summary>
        /// StokKod and Barkod read and write the text boxes directly. Values set before the form is
        /// shown are what Load searches with, and a found product overwrites them with its stored
        /// codes.
        /// </summary>
        public string StokKod
        {
            get { return metroStokKodu.Text; }
            set { metroStokKodu.Text = value; }
        }
        public string Barkod
        {
            get { return metroBarkod.Text; }
            set { metroBarkod.Text = value; }
        }

        /// <summary>
        /// Load is subscribed here, so the lookup waits until the form is shown and a caller can
        /// set StokKod or Barkod after constructing it.
        /// </summary>
        public ProductEditSmartDevice()
        {
            this.InitializeComponent();
            this.Load += ProductEditSmartDevice_Load;
        }

        private void ProductEditSmartDevice_Load(object sender, EventArgs e)
        {
            // With both codes empty the form opens blank and no permission is checked;
            // NullToString keeps a null text from failing the length test.
            if (Business.Convert.Translate.NullToString(StokKod).Length > 0 || Business.Convert.Translate.NullToString(Barkod).Length > 0)
            {
                // The stock code wins when both are filled; the barcode is used only when the
                // stock code is empty.
                Domain.Model.QProductView Product = Business.Data.URUNLER.Read(StokKod.Length > 0 ?StokKod : this.Barkod).Product;
                if (Product != null)
                {
                    // An existing product is filled in for editing only with the update right;
                    // otherwise the form closes.
                    if (Services.PermissionService.UrunYonetim.Value.Guncelle)
                    {

                        // Every box is overwritten from the stored record. For example, a product
                        // found by barcode alone also gets its stock code filled in, and a later
                        // save sends that code.
                        metroAciklama.Text = Product.UrunAdi;
                        metroSatisFiyat.Text = Business.Convert.Translate.ToPrice(Product.Satis_Fiyat).ToString();
                        metroBarkod.Text = Product.Barkod;
                        metroStokKodu.Text = Product.StokKod;
                    }
                    else
                    {
                        Welroria.Services.Message.WelroriaMessage.Show(this, Localization.Properties.Resources.ErrorMessage_PermissionNotFound);
                        this.Close();
                    }
                }
                else
                {
                    // No match means a new product, which needs the add right; the given codes
                    // stay in their boxes.
                    if (!Services.PermissionService.UrunYonetim.Value.Ekle)
                  {
                        Welroria.Services.Message.WelroriaMessage.Show(this, Localization.Properties.Resources.ErrorMessage_PermissionNotFound);
                        this.Close();
                    }

                }
            }
        }
        private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {
           
        }

        /// <summary>
        /// Every field is taken from the boxes as they stand at click time, so edits made after
        /// Load are what gets saved.
        /// </summary>
        private void metroKaydet_Click(object sender, EventArgs e)
        {
            // Unit name is the first unit returned, currency is always TL and the product is
            // always saved as active.
            Welroria.Business.Data.ProductCommitResult result = Welroria.Business.Data.URUNLER.AddOrUpdate(
               new Domain.Model.QProductView()
               {
                   UrunAdi = metroAciklama.Text,
                   Satis_Fiyat = Business.Convert.Translate.ToDouble(metroSatisFiyat.Text),
                   BirimAdi = Welroria.Business.Data.URUN_BIRIMLER.Get("").FirstOrDefault().BirimAdi,
                   StokKod = metroStokKodu.Text,
                   Aktif = true,
                   Para_Birimi_Adi = "TL",
                   Barkod = metroBarkod.Text
               });
            // The form stays open on failure so the user can correct the input and retry.
            if (result.Successful)
                this.Close();
            else
                Welroria.Services.Message.WelroriaMessage.Show(this, result.ErrorMessage);
        }

        /// <summary>
        /// Disposes the components container only when disposing is true, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds one tab page holding a flow panel with boxes for stock code, barcode, description
        /// and sale price, plus the save button. The price box starts at "0" with Tag "double", and
        /// the icon comes from the form's resources.
        /// </summary>
        private void InitializeComponent()
{
          System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof (ProductEditSmartDevice));
          this.metroTabControl2 = new MetroFramework.Controls.MetroTabControl();
          this.metroTabStokTanitimKarti = new MetroFramework.Controls.MetroTabPage();
          this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
          this.metroLabel24 = new MetroFramework.Controls.MetroLabel();
          this.metroStokKodu = new MetroFramework.Controls.MetroTextBox();
          this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
          this.metroBarkod = new MetroFramework.Controls.MetroTextBox();
          this.metroLabel13 = new MetroFramework.Controls.MetroLabel();
          this.metroAciklama = new MetroFramework.Controls.MetroTextBox();
          this.metroLabel15 = new MetroFramework.Controls.MetroLabel();
          this.metroSatisFiyat = new MetroFramework.Controls.MetroTextBox();
          this.metroKaydet = new MetroFramework.Controls.MetroButton();
          this.metroTabControl2.SuspendLayout();
          this.metroTabStokTanitimKarti.SuspendLayout();
          this.flowLayoutPanel1.SuspendLayout();
          this.SuspendLayout();
          this.metroTabControl2.AccessibleDescription = "NULL";
          this.metroTabControl2.Controls.Add((System.Windows.Forms.Control) this.metroTabStokTanitimKarti);
          this.metroTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
          this.metroTabControl2.Location = new System.Drawing.Point(20, 60);
          this.metroTabControl2.Name = "metroTabControl2";
          this.metroTabControl2.SelectedIndex = 0;
          this.metroTabControl2.Size = new System.Drawing.Size(200, 240);
          this.metroTabControl2.TabIndex = 3;
          this.metroTabControl2.UseSelectable = true;
          this.metroTabStokTanitimKarti.AccessibleDescription = "NULL";
          this.metroTabStokTanitimKarti.Controls.Add((System.Windows.Forms.Control) this.flowLayoutPanel1);
          this.metroTabStokTanitimKarti.HorizontalScrollbarBarColor = false;
          this.metroTabStokTanitimKarti.HorizontalScrollbarHighlightOnWheel = false;
          this.metroTabStokTanitimKarti.HorizontalScrollbarSize = 0;
          this.metroTabStokTanitimKarti.Location = new System.Drawing.Point(4, 38);
          this.metroTabStokTanitimKarti.Name = "metroTabStokTanitimKarti";
          this.metroTabStokTanitimKarti.Size = new System.Drawing.Size(192, 198);
          this.metroTabStokTanitimKarti.TabIndex = 0;
          this.metroTabStokTanitimKarti.Text = "Stok Tantım Kartı";
          this.metroTabStokTanitimKarti.VerticalScrollbarBarColor = false;
          this.metroTabStokTanitimKarti.VerticalScrollbarHighlightOnWheel = false;
          this.metroTabStokTanitimKarti.VerticalScrollbarSize = 0;
          this.flowLayoutPanel1.AccessibleDescription = "NULL";
          this.flowLayoutPanel1.BackColor = System.Drawing.Color.White;
          this.flowLayoutPanel1.Controls.Add((System.Windows.Forms.Control) this.metroLabel24);
          this.flowLayoutPanel1.Controls.Add((System.Windows.Forms.Control) this.metroStokKodu);
          this.flowLayoutPanel1.Controls.Add((System.Windows.Forms.Control) this.metroLabel1);
          this.flowLayoutPanel1.Controls.Add((System.Windows.Forms.Control) this.metroBarkod);
          this.flowLayoutPanel1.Controls.Add((System.Windows.Forms.Control) this.metroLabel13);
          this.flowLayoutPanel1.Controls.Add((System.Windows.Forms.Control) this.metroAciklama);
          this.flowLayoutPanel1.Controls.Add((System.Windows.Forms.Control) this.metroLabel15);
          this.flowLayoutPanel1.Controls.Add((System.Windows.Forms.Control) this.metroSatisFiyat);
          this.flowLayoutPanel1.Controls.Add((System.Windows.Forms.Control) this.metroKaydet);
          this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
          this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
          this.flowLayoutPanel1.Name = "flowLayoutPanel1";
          this.flowLayoutPanel1.Size = new System.Drawing.Size(192, 198);
          this.flowLayoutPanel1.TabIndex = 2;
          this.flowLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel1_Paint);
          this.metroLabel24.AccessibleDescription = "NULL";
          this.metroLabel24.FontSize = MetroFramework.MetroLabelSize.Custom;
          this.metroLabel24.FontSizeW = 11f;
          this.metroLabel24.Location = new System.Drawing.Point(3, 0);
          this.metroLabel24.Name = "metroLabel24";
          this.metroLabel24.Size = new System.Drawing.Size(71, 33);
          this.metroLabel24.TabIndex = 22;
          this.metroLabel24.Text = "Stok Kodu : ";
          this.metroLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
          this.metroStokKodu.CustomButton.Image = (System.Drawing.Image) null;
          this.metroStokKodu.CustomButton.Location = new System.Drawing.Point(80, 2);
          this.metroStokKodu.CustomButton.Name = "";
          this.metroStokKodu.CustomButton.Size = new System.Drawing.Size(25, 25);
          this.metroStokKodu.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
          this.metroStokKodu.CustomButton.TabIndex = 1;
          this.metroStokKodu.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
          this.metroStokKodu.CustomButton.UseSelectable = true;
          this.metroStokKodu.CustomButton.Visible = false;
          this.metroStokKodu.FontSize = MetroFramework.MetroTextBoxSize.Medium;
          this.metroStokKodu.Lines = new string[0];
          this.metroStokKodu.Location = new System.Drawing.Point(80, 3);
          this.metroStokKodu.MaxLength = 32767;
          this.metroStokKodu.Name = "metroStokKodu";
          this.metroStokKodu.PasswordChar = char.MinValue;
          this.metroStokKodu.ScrollBars = System.Windows.Forms.ScrollBars.None;
          this.metroStokKodu.SelectedText = "";
          this.metroStokKodu.SelectionLength = 0;
          this.metroStokKodu.SelectionStart = 0;
          this.metroStokKodu.ShortcutsEnabled = true;
          this.metroStokKodu.Size = new System.Drawing.Size(108, 30);
          this.metroStokKodu.TabIndex = 0;
          this.metroStokKodu.UseSelectable = true;
          this.metroStokKodu.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
          this.metroStokKodu.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
          this.metroLabel1.AccessibleDescription = "NULL";
          this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Custom;
          this.metroLabel1.FontSizeW = 11f;
          this.metroLabel1.Location = new System.Drawing.Point(3, 36);
          this.metroLabel1.Name = "metroLabel1";
          this.metroLabel1.Size = new System.Drawing.Size(71, 33);
          this.metroLabel1.TabIndex = 48;
          this.metroLabel1.Text = "Barkod : ";
          this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
          this.metroBarkod.CustomButton.Image = (System.Drawing.Image) null;
          this.metroBarkod.CustomButton.Location = new System.Drawing.Point(79, 2);
          this.metroBarkod.CustomButton.Name = "";
          this.metroBarkod.CustomButton.Size = new System.Drawing.Size(25, 25);
          this.metroBarkod.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
          this.metroBarkod.CustomButton.TabIndex = 1;
          this.metroBarkod.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
          this.metroBarkod.CustomButton.UseSelectable = true;
          this.metroBarkod.CustomButton.Visible = false;
          this.metroBarkod.FontSize = MetroFramework.MetroTextBoxSize.Medium;
          this.metroBarkod.Lines = new string[0];
          this.metroBarkod.Location = new System.Drawing.Point(80, 39);
          this.metroBarkod.MaxLength = 32767;
          this.metroBarkod.Name = "metroBarkod";
          this.metroBarkod.PasswordChar = char.MinValue;
          this.metroBarkod.ScrollBars = System.Windows.Forms.ScrollBars.None;
          this.metroBarkod.SelectedText = "";
          this.metroBarkod.SelectionLength = 0;
          this.metroBarkod.SelectionStart = 0;
          this.metroBarkod.ShortcutsEnabled = true;
          this.metroBarkod.Size = new System.Drawing.Size(107, 30);
          this.metroBarkod.TabIndex = 47;
          this.metroBarkod.UseSelectable = true;
          this.metroBarkod.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
          this.metroBarkod.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
          this.metroLabel13.AccessibleDescription = "NULL";
          this.metroLabel13.FontSize = MetroFramework.MetroLabelSize.Custom;
          this.metroLabel13.FontSizeW = 11f;
          this.metroLabel13.Location = new System.Drawing.Point(3, 72);
          this.metroLabel13.Name = "metroLabel13";
          this.metroLabel13.Size = new System.Drawing.Size(71, 33);
          this.metroLabel13.TabIndex = 2;
          this.metroLabel13.Text = "Açıklama : ";
          this.metroLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
          this.metroAciklama.CustomButton.Image = (System.Drawing.Image) null;
          this.metroAciklama.CustomButton.Location = new System.Drawing.Point(79, 2);
          this.metroAciklama.CustomButton.Name = "";
          this.metroAciklama.CustomButton.Size = new System.Drawing.Size(25, 25);
          this.metroAciklama.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
          this.metroAciklama.CustomButton.TabIndex = 1;
          this.metroAciklama.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
          this.metroAciklama.CustomButton.UseSelectable = true;
          this.metroAciklama.CustomButton.Visible = false;
          this.metroAciklama.FontSize = MetroFramework.MetroTextBoxSize.Tall;
          this.metroAciklama.Lines = new string[0];
          this.metroAciklama.Location = new System.Drawing.Point(80, 75);
          this.metroAciklama.MaxLength = 32767;
          this.metroAciklama.Name = "metroAciklama";
          this.metroAciklama.PasswordChar = char.MinValue;
          this.metroAciklama.ScrollBars = System.Windows.Forms.ScrollBars.None;
          this.metroAciklama.SelectedText = "";
          this.metroAciklama.SelectionLength = 0;
          this.metroAciklama.SelectionStart = 0;
          this.metroAciklama.ShortcutsEnabled = true;
          this.metroAciklama.Size = new System.Drawing.Size(107, 30);
          this.metroAciklama.TabIndex = 2;
          this.metroAciklama.UseSelectable = true;
          this.metroAciklama.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
          this.metroAciklama.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
          this.metroLabel15.AccessibleDescription = "NULL";
          this.metroLabel15.FontSize = MetroFramework.MetroLabelSize.Custom;
          this.metroLabel15.FontSizeW = 11f;
          this.metroLabel15.Location = new System.Drawing.Point(3, 108);
          this.metroLabel15.Name = "metroLabel15";
          this.metroLabel15.Size = new System.Drawing.Size(71, 33);
          this.metroLabel15.TabIndex = 2;
          this.metroLabel15.Text = "Satış Fiyatı : ";
          this.metroLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
          this.metroSatisFiyat.CustomButton.Image = (System.Drawing.Image) null;
          this.metroSatisFiyat.CustomButton.Location = new System.Drawing.Point(79, 2);
          this.metroSatisFiyat.CustomButton.Name = "";
          this.metroSatisFiyat.CustomButton.Size = new System.Drawing.Size(25, 25);
          this.metroSatisFiyat.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
          this.metroSatisFiyat.CustomButton.TabIndex = 1;
          this.metroSatisFiyat.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
          this.metroSatisFiyat.CustomButton.UseSelectable = true;
          this.metroSatisFiyat.CustomButton.Visible = false;
          this.metroSatisFiyat.FontSize = MetroFramework.MetroTextBoxSize.Tall;
          this.metroSatisFiyat.Lines = new string[1]
          {
            "0"
          };
          this.metroSatisFiyat.Location = new System.Drawing.Point(80, 111);
          this.metroSatisFiyat.MaxLength = 32767;
          this.metroSatisFiyat.Name = "metroSatisFiyat";
          this.metroSatisFiyat.PasswordChar = char.MinValue;
          this.metroSatisFiyat.ScrollBars = System.Windows.Forms.ScrollBars.None;
          this.metroSatisFiyat.SelectedText = "";
          this.metroSatisFiyat.SelectionLength = 0;
          this.metroSatisFiyat.SelectionStart = 0;
          this.metroSatisFiyat.ShortcutsEnabled = true;
          this.metroSatisFiyat.Size = new System.Drawing.Size(107, 30);
          this.metroSatisFiyat.TabIndex = 4;
          this.metroSatisFiyat.Tag = "double";
          this.metroSatisFiyat.Text = "0";
          this.metroSatisFiyat.UseSelectable = true;
          this.metroSatisFiyat.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
          this.metroSatisFiyat.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
          this.metroKaydet.AccessibleName = "";
          this.metroKaydet.BackColor = System.Drawing.Color.Honeydew;
          this.metroKaydet.FontSizeW = 0.0f;
          this.metroKaydet.ForeColor = System.Drawing.SystemColors.HighlightText;
          this.metroKaydet.Location = new System.Drawing.Point(3, 147);
          this.metroKaydet.Name = "metroKaydet";
          this.metroKaydet.Size = new System.Drawing.Size(184, 30);
          this.metroKaydet.TabIndex = 46;
          this.metroKaydet.TabStop = false;
          this.metroKaydet.Tag = "";
          this.metroKaydet.Text = "Kaydet";
          this.metroKaydet.UseCustomBackColor = true;
          this.metroKaydet.UseSelectable = true;
          this.metroKaydet.Click += new System.EventHandler(this.metroKaydet_Click);
          this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.ClientSize = new System.Drawing.Size(240, 320);
          this.Controls.Add((System.Windows.Forms.Control) this.metroTabControl2);
          this.Icon = (System.Drawing.Icon) componentResourceManager.GetObject("$this.Icon");
          this.Name = "ProductEditSmartDevice";
          this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
          this.Text = "Ürün ekle";
          this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
          this.metroTabControl2.ResumeLayout(false);
          this.metroTabStokTanitimKarti.ResumeLayout(false);
          this.flowLayoutPanel1.ResumeLayout(false);
          this.ResumeLayout(false);
        }
#endregion
    }
}
