namespace Welroria.Modules.TicketModule
{
    partial class frmTicketView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTicketView));
            this.notSelectedPanel = new System.Windows.Forms.Panel();
            this.flowNotSelected = new System.Windows.Forms.FlowLayoutPanel();
            this.metroHesapAl = new MetroFramework.Controls.MetroButton();
            this.metroWriterDocument = new MetroFramework.Controls.MetroButton();
            this.metroKilitKaldir = new MetroFramework.Controls.MetroButton();
            this.metroSorumlulukMerkeziSec = new MetroFramework.Controls.MetroButton();
            this.metroDiscount = new MetroFramework.Controls.MetroButton();
            this.metroProductSearch = new MetroFramework.Controls.MetroButton();
            this.metroChangeTable = new MetroFramework.Controls.MetroButton();
            this.metroCari = new MetroFramework.Controls.MetroButton();
            this.metroClosingButton = new MetroFramework.Controls.MetroButton();
            this.metroProText = new MetroFramework.Controls.MetroTextBox();
            this.flowSelectedPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.metroHesapAl2 = new MetroFramework.Controls.MetroButton();
            this.metroYukseltButton = new MetroFramework.Controls.MetroButton();
            this.metroEksiltButton = new MetroFramework.Controls.MetroButton();
            this.metroCancelButton = new MetroFramework.Controls.MetroButton();
            this.metroButtonIkram = new MetroFramework.Controls.MetroButton();
            this.metroDescriptionSet = new MetroFramework.Controls.MetroButton();
            this.metroProductChangedTable = new MetroFramework.Controls.MetroButton();
            this.metroUyariKaldir = new MetroFramework.Controls.MetroButton();
            this.metrodeSelect = new MetroFramework.Controls.MetroButton();
            this.title1 = new Welroria.Controls.TitleControl.Title();
            this.lblTotal = new MetroFramework.Controls.MetroLabel();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroButton1 = new MetroFramework.Controls.MetroButton();
            this.metroButton2 = new MetroFramework.Controls.MetroButton();
            this.metroButton3 = new MetroFramework.Controls.MetroButton();
            this.metroButton4 = new MetroFramework.Controls.MetroButton();
            this.metroButton5 = new MetroFramework.Controls.MetroButton();
            this.metroButton6 = new MetroFramework.Controls.MetroButton();
            this.metroButton7 = new MetroFramework.Controls.MetroButton();
            this.metroButton8 = new MetroFramework.Controls.MetroButton();
            this.metroButton9 = new MetroFramework.Controls.MetroButton();
            this.metroButton10 = new MetroFramework.Controls.MetroButton();
            this.metroButton11 = new MetroFramework.Controls.MetroButton();
            this.metroButton12 = new MetroFramework.Controls.MetroButton();
            this.txEAdisyonBilgi = new MetroFramework.Controls.MetroLabel();
            this.notSelectedPanel.SuspendLayout();
            this.flowNotSelected.SuspendLayout();
            this.flowSelectedPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // notSelectedPanel
            // 
            this.notSelectedPanel.Controls.Add(this.flowNotSelected);
            this.notSelectedPanel.Controls.Add(this.flowSelectedPanel);
            this.notSelectedPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.notSelectedPanel.Location = new System.Drawing.Point(20, 80);
            this.notSelectedPanel.Name = "notSelectedPanel";
            this.notSelectedPanel.Size = new System.Drawing.Size(112, 668);
            this.notSelectedPanel.TabIndex = 1;
            // 
            // flowNotSelected
            // 
            this.flowNotSelected.Controls.Add(this.metroHesapAl);
            this.flowNotSelected.Controls.Add(this.metroWriterDocument);
            this.flowNotSelected.Controls.Add(this.metroKilitKaldir);
            this.flowNotSelected.Controls.Add(this.metroSorumlulukMerkeziSec);
            this.flowNotSelected.Controls.Add(this.metroDiscount);
            this.flowNotSelected.Controls.Add(this.metroProductSearch);
            this.flowNotSelected.Controls.Add(this.metroChangeTable);
            this.flowNotSelected.Controls.Add(this.metroCari);
            this.flowNotSelected.Controls.Add(this.metroClosingButton);
            this.flowNotSelected.Controls.Add(this.metroProText);
            this.flowNotSelected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowNotSelected.Location = new System.Drawing.Point(0, 0);
            this.flowNotSelected.Name = "flowNotSelected";
            this.flowNotSelected.Size = new System.Drawing.Size(112, 668);
            this.flowNotSelected.TabIndex = 0;
            // 
            // metroHesapAl
            // 
            this.metroHesapAl.AccessibleName = "";
            this.metroHesapAl.BackColor = System.Drawing.Color.Gainsboro;
            this.metroHesapAl.FontSizeW = 0F;
            this.metroHesapAl.ForeColor = System.Drawing.Color.Black;
            this.metroHesapAl.Location = new System.Drawing.Point(3, 3);
            this.metroHesapAl.Name = "metroHesapAl";
            this.metroHesapAl.Size = new System.Drawing.Size(106, 66);
            this.metroHesapAl.TabIndex = 15;
            this.metroHesapAl.TabStop = false;
            this.metroHesapAl.Tag = "F2";
            this.metroHesapAl.Text = "Hesap Al";
            this.metroHesapAl.UseCustomBackColor = true;
            this.metroHesapAl.UseSelectable = true;
            // 
            // metroWriterDocument
            // 
            this.metroWriterDocument.AccessibleName = "Ekran_AnaEkran_HizliTuslar";
            this.metroWriterDocument.BackColor = System.Drawing.Color.Gainsboro;
            this.metroWriterDocument.FontSizeW = 0F;
            this.metroWriterDocument.ForeColor = System.Drawing.Color.Black;
            this.metroWriterDocument.Location = new System.Drawing.Point(3, 75);
            this.metroWriterDocument.Name = "metroWriterDocument";
            this.metroWriterDocument.Size = new System.Drawing.Size(106, 66);
            this.metroWriterDocument.TabIndex = 14;
            this.metroWriterDocument.TabStop = false;
            this.metroWriterDocument.Tag = "F2";
            this.metroWriterDocument.Text = "Hesap Yaz";
            this.metroWriterDocument.UseCustomBackColor = true;
            this.metroWriterDocument.UseSelectable = true;
            // 
            // metroKilitKaldir
            // 
            this.metroKilitKaldir.AccessibleName = "";
            this.metroKilitKaldir.BackColor = System.Drawing.Color.Gainsboro;
            this.metroKilitKaldir.FontSizeW = 0F;
            this.metroKilitKaldir.ForeColor = System.Drawing.Color.Black;
            this.metroKilitKaldir.Location = new System.Drawing.Point(3, 147);
            this.metroKilitKaldir.Name = "metroKilitKaldir";
            this.metroKilitKaldir.Size = new System.Drawing.Size(106, 57);
            this.metroKilitKaldir.TabIndex = 29;
            this.metroKilitKaldir.TabStop = false;
            this.metroKilitKaldir.Tag = "";
            this.metroKilitKaldir.Text = "Kilit kaldır";
            this.metroKilitKaldir.UseCustomBackColor = true;
            this.metroKilitKaldir.UseSelectable = true;
            // 
            // metroSorumlulukMerkeziSec
            // 
            this.metroSorumlulukMerkeziSec.AccessibleName = "";
            this.metroSorumlulukMerkeziSec.BackColor = System.Drawing.Color.Gainsboro;
            this.metroSorumlulukMerkeziSec.FontSizeW = 0F;
            this.metroSorumlulukMerkeziSec.ForeColor = System.Drawing.Color.Black;
            this.metroSorumlulukMerkeziSec.Location = new System.Drawing.Point(3, 210);
            this.metroSorumlulukMerkeziSec.Name = "metroSorumlulukMerkeziSec";
            this.metroSorumlulukMerkeziSec.Size = new System.Drawing.Size(106, 66);
            this.metroSorumlulukMerkeziSec.TabIndex = 30;
            this.metroSorumlulukMerkeziSec.TabStop = false;
            this.metroSorumlulukMerkeziSec.Tag = "";
            this.metroSorumlulukMerkeziSec.Text = "Sorumluluk M. Seç";
            this.metroSorumlulukMerkeziSec.UseCustomBackColor = true;
            this.metroSorumlulukMerkeziSec.UseSelectable = true;
            // 
            // metroDiscount
            // 
            this.metroDiscount.AccessibleName = "Ekran_AnaEkran_HizliTuslar";
            this.metroDiscount.BackColor = System.Drawing.Color.Gainsboro;
            this.metroDiscount.FontSizeW = 0F;
            this.metroDiscount.ForeColor = System.Drawing.Color.Black;
            this.metroDiscount.Location = new System.Drawing.Point(3, 282);
            this.metroDiscount.Name = "metroDiscount";
            this.metroDiscount.Size = new System.Drawing.Size(106, 47);
            this.metroDiscount.TabIndex = 27;
            this.metroDiscount.TabStop = false;
            this.metroDiscount.Tag = "F2";
            this.metroDiscount.Text = "Iskonto Yap";
            this.metroDiscount.UseCustomBackColor = true;
            this.metroDiscount.UseSelectable = true;
            // 
            // metroProductSearch
            // 
            this.metroProductSearch.AccessibleName = "Ekran_AnaEkran_HizliTuslar";
            this.metroProductSearch.BackColor = System.Drawing.Color.Gainsboro;
            this.metroProductSearch.FontSizeW = 0F;
            this.metroProductSearch.ForeColor = System.Drawing.Color.Black;
            this.metroProductSearch.Location = new System.Drawing.Point(3, 335);
            this.metroProductSearch.Name = "metroProductSearch";
            this.metroProductSearch.Size = new System.Drawing.Size(106, 53);
            this.metroProductSearch.TabIndex = 26;
            this.metroProductSearch.TabStop = false;
            this.metroProductSearch.Tag = "F2";
            this.metroProductSearch.Text = "Ürün Arama";
            this.metroProductSearch.UseCustomBackColor = true;
            this.metroProductSearch.UseSelectable = true;
            // 
            // metroChangeTable
            // 
            this.metroChangeTable.AccessibleName = "Ekran_AnaEkran_HizliTuslar";
            this.metroChangeTable.BackColor = System.Drawing.Color.Gainsboro;
            this.metroChangeTable.FontSizeW = 0F;
            this.metroChangeTable.ForeColor = System.Drawing.Color.Black;
            this.metroChangeTable.Location = new System.Drawing.Point(3, 394);
            this.metroChangeTable.Name = "metroChangeTable";
            this.metroChangeTable.Size = new System.Drawing.Size(106, 66);
            this.metroChangeTable.TabIndex = 11;
            this.metroChangeTable.TabStop = false;
            this.metroChangeTable.Tag = "F2";
            this.metroChangeTable.Text = "Masa Değiştir";
            this.metroChangeTable.UseCustomBackColor = true;
            this.metroChangeTable.UseSelectable = true;
            // 
            // metroCari
            // 
            this.metroCari.AccessibleName = "";
            this.metroCari.BackColor = System.Drawing.Color.Gainsboro;
            this.metroCari.FontSizeW = 0F;
            this.metroCari.ForeColor = System.Drawing.Color.Black;
            this.metroCari.Location = new System.Drawing.Point(3, 466);
            this.metroCari.Name = "metroCari";
            this.metroCari.Size = new System.Drawing.Size(106, 66);
            this.metroCari.TabIndex = 28;
            this.metroCari.TabStop = false;
            this.metroCari.Tag = "";
            this.metroCari.Text = "Cari seç";
            this.metroCari.UseCustomBackColor = true;
            this.metroCari.UseSelectable = true;
            // 
            // metroClosingButton
            // 
            this.metroClosingButton.AccessibleName = "Ekran_AnaEkran_HizliTuslar";
            this.metroClosingButton.BackColor = System.Drawing.Color.Red;
            this.metroClosingButton.FontSize = MetroFramework.MetroButtonSize.Small;
            this.metroClosingButton.FontSizeW = 0F;
            this.metroClosingButton.ForeColor = System.Drawing.Color.White;
            this.metroClosingButton.Location = new System.Drawing.Point(3, 538);
            this.metroClosingButton.Name = "metroClosingButton";
            this.metroClosingButton.Size = new System.Drawing.Size(106, 66);
            this.metroClosingButton.TabIndex = 13;
            this.metroClosingButton.TabStop = false;
            this.metroClosingButton.Tag = "F2";
            this.metroClosingButton.Text = "Gönder";
            this.metroClosingButton.UseCustomBackColor = true;
            this.metroClosingButton.UseCustomForeColor = true;
            this.metroClosingButton.UseSelectable = true;
            this.metroClosingButton.Click += new System.EventHandler(this.metroClosingButton_Click);
            // 
            // metroProText
            // 
            // 
            // 
            // 
            this.metroProText.CustomButton.Image = null;
            this.metroProText.CustomButton.Location = new System.Drawing.Point(78, 2);
            this.metroProText.CustomButton.Name = "";
            this.metroProText.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroProText.CustomButton.Style = MetroFramework.MetroColorStyle.Teal;
            this.metroProText.CustomButton.TabIndex = 1;
            this.metroProText.CustomButton.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.metroProText.CustomButton.UseSelectable = true;
            this.metroProText.CustomButton.Visible = false;
            this.metroProText.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroProText.Lines = new string[0];
            this.metroProText.Location = new System.Drawing.Point(3, 610);
            this.metroProText.MaxLength = 32767;
            this.metroProText.Name = "metroProText";
            this.metroProText.PasswordChar = '\0';
            this.metroProText.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroProText.SelectedText = "";
            this.metroProText.SelectionLength = 0;
            this.metroProText.SelectionStart = 0;
            this.metroProText.ShortcutsEnabled = true;
            this.metroProText.Size = new System.Drawing.Size(106, 30);
            this.metroProText.TabIndex = 19;
            this.metroProText.UseSelectable = true;
            this.metroProText.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroProText.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroProText.TextChanged += new System.EventHandler(this.metroProText_TextChanged);
            // 
            // flowSelectedPanel
            // 
            this.flowSelectedPanel.Controls.Add(this.metroHesapAl2);
            this.flowSelectedPanel.Controls.Add(this.metroYukseltButton);
            this.flowSelectedPanel.Controls.Add(this.metroEksiltButton);
            this.flowSelectedPanel.Controls.Add(this.metroCancelButton);
            this.flowSelectedPanel.Controls.Add(this.metroButtonIkram);
            this.flowSelectedPanel.Controls.Add(this.metroDescriptionSet);
            this.flowSelectedPanel.Controls.Add(this.metroProductChangedTable);
            this.flowSelectedPanel.Controls.Add(this.metroUyariKaldir);
            this.flowSelectedPanel.Controls.Add(this.metrodeSelect);
            this.flowSelectedPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowSelectedPanel.Location = new System.Drawing.Point(0, 0);
            this.flowSelectedPanel.Name = "flowSelectedPanel";
            this.flowSelectedPanel.Size = new System.Drawing.Size(112, 668);
            this.flowSelectedPanel.TabIndex = 2;
            // 
            // metroHesapAl2
            // 
            this.metroHesapAl2.AccessibleName = "";
            this.metroHesapAl2.BackColor = System.Drawing.Color.Gainsboro;
            this.metroHesapAl2.FontSizeW = 0F;
            this.metroHesapAl2.ForeColor = System.Drawing.Color.Black;
            this.metroHesapAl2.Location = new System.Drawing.Point(3, 3);
            this.metroHesapAl2.Name = "metroHesapAl2";
            this.metroHesapAl2.Size = new System.Drawing.Size(106, 66);
            this.metroHesapAl2.TabIndex = 26;
            this.metroHesapAl2.TabStop = false;
            this.metroHesapAl2.Tag = "F2";
            this.metroHesapAl2.Text = "Hesap Al";
            this.metroHesapAl2.UseCustomBackColor = true;
            this.metroHesapAl2.UseSelectable = true;
            // 
            // metroYukseltButton
            // 
            this.metroYukseltButton.AccessibleName = "Ekran_AnaEkran_HizliTuslar";
            this.metroYukseltButton.BackColor = System.Drawing.Color.Gainsboro;
            this.metroYukseltButton.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroYukseltButton.FontSizeW = 0F;
            this.metroYukseltButton.ForeColor = System.Drawing.Color.Black;
            this.metroYukseltButton.Location = new System.Drawing.Point(3, 75);
            this.metroYukseltButton.Name = "metroYukseltButton";
            this.metroYukseltButton.Size = new System.Drawing.Size(106, 66);
            this.metroYukseltButton.TabIndex = 16;
            this.metroYukseltButton.TabStop = false;
            this.metroYukseltButton.Tag = "F2";
            this.metroYukseltButton.Text = "+";
            this.metroYukseltButton.UseCustomBackColor = true;
            this.metroYukseltButton.UseSelectable = true;
            this.metroYukseltButton.Click += new System.EventHandler(this.metroYukseltButton_Click);
            // 
            // metroEksiltButton
            // 
            this.metroEksiltButton.AccessibleName = "Ekran_AnaEkran_HizliTuslar";
            this.metroEksiltButton.BackColor = System.Drawing.Color.Gainsboro;
            this.metroEksiltButton.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroEksiltButton.FontSizeW = 0F;
            this.metroEksiltButton.ForeColor = System.Drawing.Color.Black;
            this.metroEksiltButton.Location = new System.Drawing.Point(3, 147);
            this.metroEksiltButton.Name = "metroEksiltButton";
            this.metroEksiltButton.Size = new System.Drawing.Size(106, 66);
            this.metroEksiltButton.TabIndex = 17;
            this.metroEksiltButton.TabStop = false;
            this.metroEksiltButton.Tag = "F2";
            this.metroEksiltButton.Text = "-";
            this.metroEksiltButton.UseCustomBackColor = true;
            this.metroEksiltButton.UseSelectable = true;
            // 
            // metroCancelButton
            // 
            this.metroCancelButton.AccessibleName = "Ekran_AnaEkran_HizliTuslar";
            this.metroCancelButton.BackColor = System.Drawing.Color.Gainsboro;
            this.metroCancelButton.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroCancelButton.FontSizeW = 0F;
            this.metroCancelButton.ForeColor = System.Drawing.Color.Black;
            this.metroCancelButton.Location = new System.Drawing.Point(3, 219);
            this.metroCancelButton.Name = "metroCancelButton";
            this.metroCancelButton.Size = new System.Drawing.Size(106, 66);
            this.metroCancelButton.TabIndex = 18;
            this.metroCancelButton.TabStop = false;
            this.metroCancelButton.Tag = "F2";
            this.metroCancelButton.Text = "İPTAL";
            this.metroCancelButton.UseCustomBackColor = true;
            this.metroCancelButton.UseSelectable = true;
            // 
            // metroButtonIkram
            // 
            this.metroButtonIkram.AccessibleName = "Ekran_AnaEkran_HizliTuslar";
            this.metroButtonIkram.BackColor = System.Drawing.Color.Gainsboro;
            this.metroButtonIkram.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButtonIkram.FontSizeW = 0F;
            this.metroButtonIkram.ForeColor = System.Drawing.Color.Black;
            this.metroButtonIkram.Location = new System.Drawing.Point(3, 291);
            this.metroButtonIkram.Name = "metroButtonIkram";
            this.metroButtonIkram.Size = new System.Drawing.Size(106, 66);
            this.metroButtonIkram.TabIndex = 21;
            this.metroButtonIkram.TabStop = false;
            this.metroButtonIkram.Tag = "F2";
            this.metroButtonIkram.Text = "İKRAM";
            this.metroButtonIkram.UseCustomBackColor = true;
            this.metroButtonIkram.UseSelectable = true;
            // 
            // metroDescriptionSet
            // 
            this.metroDescriptionSet.AccessibleName = "Ekran_AnaEkran_HizliTuslar";
            this.metroDescriptionSet.BackColor = System.Drawing.Color.Gainsboro;
            this.metroDescriptionSet.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroDescriptionSet.FontSizeW = 0F;
            this.metroDescriptionSet.ForeColor = System.Drawing.Color.Black;
            this.metroDescriptionSet.Location = new System.Drawing.Point(3, 363);
            this.metroDescriptionSet.Name = "metroDescriptionSet";
            this.metroDescriptionSet.Size = new System.Drawing.Size(106, 66);
            this.metroDescriptionSet.TabIndex = 22;
            this.metroDescriptionSet.TabStop = false;
            this.metroDescriptionSet.Tag = "F2";
            this.metroDescriptionSet.Text = "NOT";
            this.metroDescriptionSet.UseCustomBackColor = true;
            this.metroDescriptionSet.UseSelectable = true;
            // 
            // metroProductChangedTable
            // 
            this.metroProductChangedTable.AccessibleName = "Ekran_AnaEkran_HizliTuslar";
            this.metroProductChangedTable.BackColor = System.Drawing.Color.Gainsboro;
            this.metroProductChangedTable.FontSizeW = 0F;
            this.metroProductChangedTable.ForeColor = System.Drawing.Color.Black;
            this.metroProductChangedTable.Location = new System.Drawing.Point(3, 435);
            this.metroProductChangedTable.Name = "metroProductChangedTable";
            this.metroProductChangedTable.Size = new System.Drawing.Size(106, 66);
            this.metroProductChangedTable.TabIndex = 25;
            this.metroProductChangedTable.TabStop = false;
            this.metroProductChangedTable.Tag = "F2";
            this.metroProductChangedTable.Text = "Masa Değiştir";
            this.metroProductChangedTable.UseCustomBackColor = true;
            this.metroProductChangedTable.UseSelectable = true;
            // 
            // metroUyariKaldir
            // 
            this.metroUyariKaldir.AccessibleName = "Ekran_AnaEkran_HizliTuslar";
            this.metroUyariKaldir.BackColor = System.Drawing.Color.Gainsboro;
            this.metroUyariKaldir.FontSizeW = 0F;
            this.metroUyariKaldir.ForeColor = System.Drawing.Color.Black;
            this.metroUyariKaldir.Location = new System.Drawing.Point(3, 507);
            this.metroUyariKaldir.Name = "metroUyariKaldir";
            this.metroUyariKaldir.Size = new System.Drawing.Size(106, 66);
            this.metroUyariKaldir.TabIndex = 27;
            this.metroUyariKaldir.TabStop = false;
            this.metroUyariKaldir.Tag = "F2";
            this.metroUyariKaldir.Text = "SKT uyarı kaldır";
            this.metroUyariKaldir.UseCustomBackColor = true;
            this.metroUyariKaldir.UseSelectable = true;
            // 
            // metrodeSelect
            // 
            this.metrodeSelect.AccessibleName = "Ekran_AnaEkran_HizliTuslar";
            this.metrodeSelect.BackColor = System.Drawing.Color.Red;
            this.metrodeSelect.FontSize = MetroFramework.MetroButtonSize.Small;
            this.metrodeSelect.FontSizeW = 0F;
            this.metrodeSelect.ForeColor = System.Drawing.Color.White;
            this.metrodeSelect.Location = new System.Drawing.Point(3, 579);
            this.metrodeSelect.Name = "metrodeSelect";
            this.metrodeSelect.Size = new System.Drawing.Size(106, 66);
            this.metrodeSelect.TabIndex = 23;
            this.metrodeSelect.TabStop = false;
            this.metrodeSelect.Tag = "F2";
            this.metrodeSelect.Text = "Seçimleri kaldır";
            this.metrodeSelect.UseCustomBackColor = true;
            this.metrodeSelect.UseCustomForeColor = true;
            this.metrodeSelect.UseSelectable = true;
            // 
            // title1
            // 
            this.title1.Dock = System.Windows.Forms.DockStyle.Top;
            this.title1.Location = new System.Drawing.Point(20, 30);
            this.title1.Margin = new System.Windows.Forms.Padding(4);
            this.title1.Name = "title1";
            this.title1.Size = new System.Drawing.Size(984, 50);
            this.title1.TabIndex = 0;
            this.title1.Title2 = "";
            // 
            // lblTotal
            // 
            this.lblTotal.AccessibleDescription = "NULL";
            this.lblTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTotal.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblTotal.FontSizeW = 15F;
            this.lblTotal.ForeColor = System.Drawing.Color.Red;
            this.lblTotal.Location = new System.Drawing.Point(0, 620);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(440, 48);
            this.lblTotal.TabIndex = 22;
            this.lblTotal.Text = "Hesap : 10,00 TL |  Kısmi Ödeme : 9,00 TL \r\nKalan : 1,00 TL";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTotal.UseCustomForeColor = true;
            this.lblTotal.WrapToLine = true;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Margin = new System.Windows.Forms.Padding(2);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.flowLayoutPanel2);
            this.splitContainer2.Panel1MinSize = 0;
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.flowLayoutPanel3);
            this.splitContainer2.Panel2MinSize = 0;
            this.splitContainer2.Size = new System.Drawing.Size(429, 668);
            this.splitContainer2.SplitterDistance = 199;
            this.splitContainer2.SplitterIncrement = 2;
            this.splitContainer2.SplitterWidth = 1;
            this.splitContainer2.TabIndex = 4;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoScroll = true;
            this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(199, 668);
            this.flowLayoutPanel2.TabIndex = 13;
            this.flowLayoutPanel2.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel2_Paint);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoScroll = true;
            this.flowLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(229, 668);
            this.flowLayoutPanel3.TabIndex = 14;
            this.flowLayoutPanel3.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel3_Paint);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(132, 80);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(2);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.flowLayoutPanel1);
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Controls.Add(this.lblTotal);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(872, 668);
            this.splitContainer1.SplitterDistance = 440;
            this.splitContainer1.SplitterWidth = 3;
            this.splitContainer1.TabIndex = 2;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(440, 532);
            this.flowLayoutPanel1.TabIndex = 27;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.flowLayoutPanel4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 532);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(440, 88);
            this.panel1.TabIndex = 26;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoScroll = true;
            this.flowLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel4.Controls.Add(this.metroButton1);
            this.flowLayoutPanel4.Controls.Add(this.metroButton2);
            this.flowLayoutPanel4.Controls.Add(this.metroButton3);
            this.flowLayoutPanel4.Controls.Add(this.metroButton4);
            this.flowLayoutPanel4.Controls.Add(this.metroButton5);
            this.flowLayoutPanel4.Controls.Add(this.metroButton6);
            this.flowLayoutPanel4.Controls.Add(this.metroButton7);
            this.flowLayoutPanel4.Controls.Add(this.metroButton8);
            this.flowLayoutPanel4.Controls.Add(this.metroButton9);
            this.flowLayoutPanel4.Controls.Add(this.metroButton10);
            this.flowLayoutPanel4.Controls.Add(this.metroButton11);
            this.flowLayoutPanel4.Controls.Add(this.metroButton12);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(440, 88);
            this.flowLayoutPanel4.TabIndex = 28;
            // 
            // metroButton1
            // 
            this.metroButton1.AccessibleName = "";
            this.metroButton1.BackColor = System.Drawing.Color.White;
            this.metroButton1.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButton1.FontSizeW = 18F;
            this.metroButton1.ForeColor = System.Drawing.Color.Black;
            this.metroButton1.Location = new System.Drawing.Point(3, 3);
            this.metroButton1.Name = "metroButton1";
            this.metroButton1.Size = new System.Drawing.Size(66, 35);
            this.metroButton1.TabIndex = 29;
            this.metroButton1.TabStop = false;
            this.metroButton1.Tag = "";
            this.metroButton1.Text = "1";
            this.metroButton1.UseCustomBackColor = true;
            this.metroButton1.UseSelectable = true;
            this.metroButton1.Click += new System.EventHandler(this.metroButton1_Click);
            // 
            // metroButton2
            // 
            this.metroButton2.AccessibleName = "";
            this.metroButton2.BackColor = System.Drawing.Color.White;
            this.metroButton2.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButton2.FontSizeW = 18F;
            this.metroButton2.ForeColor = System.Drawing.Color.Black;
            this.metroButton2.Location = new System.Drawing.Point(75, 3);
            this.metroButton2.Name = "metroButton2";
            this.metroButton2.Size = new System.Drawing.Size(66, 35);
            this.metroButton2.TabIndex = 30;
            this.metroButton2.TabStop = false;
            this.metroButton2.Tag = "";
            this.metroButton2.Text = "2";
            this.metroButton2.UseCustomBackColor = true;
            this.metroButton2.UseSelectable = true;
            this.metroButton2.Click += new System.EventHandler(this.metroButton1_Click);
            // 
            // metroButton3
            // 
            this.metroButton3.AccessibleName = "";
            this.metroButton3.BackColor = System.Drawing.Color.White;
            this.metroButton3.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButton3.FontSizeW = 18F;
            this.metroButton3.ForeColor = System.Drawing.Color.Black;
            this.metroButton3.Location = new System.Drawing.Point(147, 3);
            this.metroButton3.Name = "metroButton3";
            this.metroButton3.Size = new System.Drawing.Size(66, 35);
            this.metroButton3.TabIndex = 31;
            this.metroButton3.TabStop = false;
            this.metroButton3.Tag = "";
            this.metroButton3.Text = "3";
            this.metroButton3.UseCustomBackColor = true;
            this.metroButton3.UseSelectable = true;
            this.metroButton3.Click += new System.EventHandler(this.metroButton1_Click);
            // 
            // metroButton4
            // 
            this.metroButton4.AccessibleName = "";
            this.metroButton4.BackColor = System.Drawing.Color.White;
            this.metroButton4.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButton4.FontSizeW = 18F;
            this.metroButton4.ForeColor = System.Drawing.Color.Black;
            this.metroButton4.Location = new System.Drawing.Point(219, 3);
            this.metroButton4.Name = "metroButton4";
            this.metroButton4.Size = new System.Drawing.Size(66, 35);
            this.metroButton4.TabIndex = 32;
            this.metroButton4.TabStop = false;
            this.metroButton4.Tag = "";
            this.metroButton4.Text = "4";
            this.metroButton4.UseCustomBackColor = true;
            this.metroButton4.UseSelectable = true;
            this.metroButton4.Click += new System.EventHandler(this.metroButton1_Click);
            // 
            // metroButton5
            // 
            this.metroButton5.AccessibleName = "";
            this.metroButton5.BackColor = System.Drawing.Color.White;
            this.metroButton5.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButton5.FontSizeW = 18F;
            this.metroButton5.ForeColor = System.Drawing.Color.Black;
            this.metroButton5.Location = new System.Drawing.Point(291, 3);
            this.metroButton5.Name = "metroButton5";
            this.metroButton5.Size = new System.Drawing.Size(66, 35);
            this.metroButton5.TabIndex = 33;
            this.metroButton5.TabStop = false;
            this.metroButton5.Tag = "";
            this.metroButton5.Text = "5";
            this.metroButton5.UseCustomBackColor = true;
            this.metroButton5.UseSelectable = true;
            this.metroButton5.Click += new System.EventHandler(this.metroButton1_Click);
            // 
            // metroButton6
            // 
            this.metroButton6.AccessibleName = "";
            this.metroButton6.BackColor = System.Drawing.Color.White;
            this.metroButton6.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButton6.FontSizeW = 18F;
            this.metroButton6.ForeColor = System.Drawing.Color.Black;
            this.metroButton6.Location = new System.Drawing.Point(363, 3);
            this.metroButton6.Name = "metroButton6";
            this.metroButton6.Size = new System.Drawing.Size(66, 35);
            this.metroButton6.TabIndex = 34;
            this.metroButton6.TabStop = false;
            this.metroButton6.Tag = "";
            this.metroButton6.Text = "6";
            this.metroButton6.UseCustomBackColor = true;
            this.metroButton6.UseSelectable = true;
            this.metroButton6.Click += new System.EventHandler(this.metroButton1_Click);
            // 
            // metroButton7
            // 
            this.metroButton7.AccessibleName = "";
            this.metroButton7.BackColor = System.Drawing.Color.White;
            this.metroButton7.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButton7.FontSizeW = 18F;
            this.metroButton7.ForeColor = System.Drawing.Color.Black;
            this.metroButton7.Location = new System.Drawing.Point(3, 44);
            this.metroButton7.Name = "metroButton7";
            this.metroButton7.Size = new System.Drawing.Size(66, 35);
            this.metroButton7.TabIndex = 35;
            this.metroButton7.TabStop = false;
            this.metroButton7.Tag = "";
            this.metroButton7.Text = "7";
            this.metroButton7.UseCustomBackColor = true;
            this.metroButton7.UseSelectable = true;
            this.metroButton7.Click += new System.EventHandler(this.metroButton1_Click);
            // 
            // metroButton8
            // 
            this.metroButton8.AccessibleName = "";
            this.metroButton8.BackColor = System.Drawing.Color.White;
            this.metroButton8.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButton8.FontSizeW = 18F;
            this.metroButton8.ForeColor = System.Drawing.Color.Black;
            this.metroButton8.Location = new System.Drawing.Point(75, 44);
            this.metroButton8.Name = "metroButton8";
            this.metroButton8.Size = new System.Drawing.Size(66, 35);
            this.metroButton8.TabIndex = 36;
            this.metroButton8.TabStop = false;
            this.metroButton8.Tag = "";
            this.metroButton8.Text = "8";
            this.metroButton8.UseCustomBackColor = true;
            this.metroButton8.UseSelectable = true;
            this.metroButton8.Click += new System.EventHandler(this.metroButton1_Click);
            // 
            // metroButton9
            // 
            this.metroButton9.AccessibleName = "";
            this.metroButton9.BackColor = System.Drawing.Color.White;
            this.metroButton9.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButton9.FontSizeW = 18F;
            this.metroButton9.ForeColor = System.Drawing.Color.Black;
            this.metroButton9.Location = new System.Drawing.Point(147, 44);
            this.metroButton9.Name = "metroButton9";
            this.metroButton9.Size = new System.Drawing.Size(66, 35);
            this.metroButton9.TabIndex = 37;
            this.metroButton9.TabStop = false;
            this.metroButton9.Tag = "";
            this.metroButton9.Text = "9";
            this.metroButton9.UseCustomBackColor = true;
            this.metroButton9.UseSelectable = true;
            this.metroButton9.Click += new System.EventHandler(this.metroButton1_Click);
            // 
            // metroButton10
            // 
            this.metroButton10.AccessibleName = "";
            this.metroButton10.BackColor = System.Drawing.Color.White;
            this.metroButton10.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButton10.FontSizeW = 18F;
            this.metroButton10.ForeColor = System.Drawing.Color.Black;
            this.metroButton10.Location = new System.Drawing.Point(219, 44);
            this.metroButton10.Name = "metroButton10";
            this.metroButton10.Size = new System.Drawing.Size(66, 35);
            this.metroButton10.TabIndex = 38;
            this.metroButton10.TabStop = false;
            this.metroButton10.Tag = "";
            this.metroButton10.Text = "0";
            this.metroButton10.UseCustomBackColor = true;
            this.metroButton10.UseSelectable = true;
            this.metroButton10.Click += new System.EventHandler(this.metroButton1_Click);
            // 
            // metroButton11
            // 
            this.metroButton11.AccessibleName = "";
            this.metroButton11.BackColor = System.Drawing.Color.White;
            this.metroButton11.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButton11.FontSizeW = 18F;
            this.metroButton11.ForeColor = System.Drawing.Color.Black;
            this.metroButton11.Location = new System.Drawing.Point(291, 44);
            this.metroButton11.Name = "metroButton11";
            this.metroButton11.Size = new System.Drawing.Size(66, 35);
            this.metroButton11.TabIndex = 39;
            this.metroButton11.TabStop = false;
            this.metroButton11.Tag = "";
            this.metroButton11.Text = ",";
            this.metroButton11.UseCustomBackColor = true;
            this.metroButton11.UseSelectable = true;
            this.metroButton11.Click += new System.EventHandler(this.metroButton1_Click);
            // 
            // metroButton12
            // 
            this.metroButton12.AccessibleName = "";
            this.metroButton12.BackColor = System.Drawing.Color.White;
            this.metroButton12.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButton12.FontSizeW = 18F;
            this.metroButton12.ForeColor = System.Drawing.Color.Black;
            this.metroButton12.Location = new System.Drawing.Point(363, 44);
            this.metroButton12.Name = "metroButton12";
            this.metroButton12.Size = new System.Drawing.Size(66, 35);
            this.metroButton12.TabIndex = 40;
            this.metroButton12.TabStop = false;
            this.metroButton12.Tag = "";
            this.metroButton12.Text = "OK";
            this.metroButton12.UseCustomBackColor = true;
            this.metroButton12.UseSelectable = true;
            this.metroButton12.Click += new System.EventHandler(this.metroButton1_Click);
            // 
            // txEAdisyonBilgi
            // 
            this.txEAdisyonBilgi.AccessibleDescription = "NULL";
            this.txEAdisyonBilgi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txEAdisyonBilgi.BackColor = System.Drawing.Color.White;
            this.txEAdisyonBilgi.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.txEAdisyonBilgi.FontSizeW = 15F;
            this.txEAdisyonBilgi.ForeColor = System.Drawing.Color.Black;
            this.txEAdisyonBilgi.Location = new System.Drawing.Point(20, 748);
            this.txEAdisyonBilgi.Name = "txEAdisyonBilgi";
            this.txEAdisyonBilgi.Size = new System.Drawing.Size(996, 18);
            this.txEAdisyonBilgi.TabIndex = 29;
            this.txEAdisyonBilgi.Text = "e-Adisyon GUID : 0f6f3aae-8559-48f5-bc4b-22ca68c3df70 | e-Adisyon No : ABC-1";
            this.txEAdisyonBilgi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txEAdisyonBilgi.UseCustomBackColor = true;
            this.txEAdisyonBilgi.UseCustomForeColor = true;
            this.txEAdisyonBilgi.WrapToLine = true;
            // 
            // frmTicketView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.txEAdisyonBilgi);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.notSelectedPanel);
            this.Controls.Add(this.title1);
            this.DisplayHeader = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTicketView";
            this.Padding = new System.Windows.Forms.Padding(20, 30, 20, 20);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.notSelectedPanel.ResumeLayout(false);
            this.flowNotSelected.ResumeLayout(false);
            this.flowSelectedPanel.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel notSelectedPanel;
        private System.Windows.Forms.FlowLayoutPanel flowNotSelected;
        private MetroFramework.Controls.MetroButton metroChangeTable;
        private MetroFramework.Controls.MetroButton metroClosingButton;
        private MetroFramework.Controls.MetroButton metroWriterDocument;
        private MetroFramework.Controls.MetroTextBox metroProText;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.FlowLayoutPanel flowSelectedPanel;
        private MetroFramework.Controls.MetroButton metroYukseltButton;
        private MetroFramework.Controls.MetroButton metroEksiltButton;
        private MetroFramework.Controls.MetroButton metroCancelButton;
        private MetroFramework.Controls.MetroButton metroButtonIkram;
        private MetroFramework.Controls.MetroButton metroDescriptionSet;
        private MetroFramework.Controls.MetroButton metrodeSelect;
        private MetroFramework.Controls.MetroButton metroProductChangedTable;
        private MetroFramework.Controls.MetroButton metroProductSearch;
        private MetroFramework.Controls.MetroButton metroDiscount;
        private MetroFramework.Controls.MetroButton metroHesapAl2;
        private MetroFramework.Controls.MetroButton metroHesapAl;
        private MetroFramework.Controls.MetroButton metroCari;
        private MetroFramework.Controls.MetroButton metroUyariKaldir;
        private MetroFramework.Controls.MetroLabel lblTotal;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private MetroFramework.Controls.MetroButton metroButton1;
        private MetroFramework.Controls.MetroButton metroButton2;
        private MetroFramework.Controls.MetroButton metroButton3;
        private MetroFramework.Controls.MetroButton metroButton4;
        private MetroFramework.Controls.MetroButton metroButton5;
        private MetroFramework.Controls.MetroButton metroButton6;
        private MetroFramework.Controls.MetroButton metroButton7;
        private MetroFramework.Controls.MetroButton metroButton8;
        private MetroFramework.Controls.MetroButton metroButton9;
        private MetroFramework.Controls.MetroButton metroButton10;
        private MetroFramework.Controls.MetroButton metroButton11;
        private MetroFramework.Controls.MetroButton metroButton12;
        private MetroFramework.Controls.MetroButton metroKilitKaldir;
        private MetroFramework.Controls.MetroButton metroSorumlulukMerkeziSec;
        private Welroria.Controls.TitleControl.Title title1;
        private MetroFramework.Controls.MetroLabel txEAdisyonBilgi;
    }
}
