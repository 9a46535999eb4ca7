namespace Welroria.Modules.CustomerModule
{
    partial class CustomerSearch1
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerSearch1));
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.metroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroCariTuru = new MetroFramework.Controls.MetroComboBox();
            this.metroEkraniYenile = new MetroFramework.Controls.MetroToggle();
            this.metroTile3 = new MetroFramework.Controls.MetroTile();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroSelect = new MetroFramework.Controls.MetroTile();
            this.metroNewButton = new MetroFramework.Controls.MetroTile();
            this.metroEditButton = new MetroFramework.Controls.MetroTile();
            this.metroDeleteButton = new MetroFramework.Controls.MetroTile();
            this.metroTile1 = new MetroFramework.Controls.MetroTile();
            this.metroExcel = new MetroFramework.Controls.MetroTile();
            this.metroTile2 = new MetroFramework.Controls.MetroTile();
            this.metroGridViewColumnsMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.fİLTRELEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bORCUOLANLARToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aLACAĞIOLANLARToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aLACAKVEBORCBAKİYESİOLMAYANLAFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ikiTarihArasiVadeBakiyeraporu = new System.Windows.Forms.ToolStripMenuItem();
            this.vİRMANTARİHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cARİTÜRÜFİLTRELEMEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sORUMLUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fİYATTİPİFİLTRELEMEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bÖLGEFİLTRELEMEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bAKİYERAPORUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bAKİYESİOLANCARİLERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iLFİLTRELEMEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iLÇEFİLTRELEMEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yetkiliFiltreleme = new System.Windows.Forms.ToolStripMenuItem();
            this.aNLIKVADEHESAPLAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hAREKETSİZCARİLERİLİSTELEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hAREKETİBULUNANCARİLERİLİSTELEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pARABİRİMİFİLTRELEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.şUBEFİLTRELEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yAZDIRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolDepo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolCariEkstre = new System.Windows.Forms.ToolStripMenuItem();
            this.cARİANALİZRAPORUToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tÜMCARİHAREKETLERİToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sİPARİŞLERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vİRMANToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.öZELFİYATTANIMLAMASIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cARİANALİZRAPORUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bAKİYESIFIRLAMAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cARİBİRLEŞTİRMEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pARABİRİMİDEĞİŞTİRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextExcelMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rEÇETEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.metroToplamCariSayi = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroToplamBorc = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroToplamAlacak = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroToplamBakiye = new MetroFramework.Controls.MetroLabel();
            this.metroCustomerList = new MetroFramework.Controls.MetroGrid();
            this.toolEmailGonder = new System.Windows.Forms.ToolStripMenuItem();
            this.metroPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.contextMenu.SuspendLayout();
            this.contextExcelMenu.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroCustomerList)).BeginInit();
            this.SuspendLayout();
            // 
            // metroPanel1
            // 
            this.metroPanel1.Controls.Add(this.metroTextBox);
            this.metroPanel1.Controls.Add(this.metroCariTuru);
            this.metroPanel1.Controls.Add(this.metroEkraniYenile);
            this.metroPanel1.Controls.Add(this.metroTile3);
            this.metroPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(20, 60);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(984, 35);
            this.metroPanel1.TabIndex = 1;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // metroTextBox
            // 
            this.metroTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.metroTextBox.CustomButton.Image = null;
            this.metroTextBox.CustomButton.Location = new System.Drawing.Point(554, 1);
            this.metroTextBox.CustomButton.Name = "";
            this.metroTextBox.CustomButton.Size = new System.Drawing.Size(33, 33);
            this.metroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox.CustomButton.TabIndex = 1;
            this.metroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox.CustomButton.UseSelectable = true;
            this.metroTextBox.CustomButton.Visible = false;
            this.metroTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTextBox.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroTextBox.Lines = new string[0];
            this.metroTextBox.Location = new System.Drawing.Point(71, 0);
            this.metroTextBox.MaxLength = 32767;
            this.metroTextBox.Name = "metroTextBox";
            this.metroTextBox.PasswordChar = '\0';
            this.metroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox.SelectedText = "";
            this.metroTextBox.SelectionLength = 0;
            this.metroTextBox.SelectionStart = 0;
            this.metroTextBox.ShortcutsEnabled = true;
            this.metroTextBox.Size = new System.Drawing.Size(588, 35);
            this.metroTextBox.TabIndex = 42;
            this.metroTextBox.UseSelectable = true;
            this.metroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroTextBox.TextChanged += new System.EventHandler(this.metroTextBox_TextChanged);
            this.metroTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroTextBox_KeyDown);
            this.metroTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.metroCustomerList_KeyUp);
            // 
            // metroCariTuru
            // 
            this.metroCariTuru.Dock = System.Windows.Forms.DockStyle.Right;
            this.metroCariTuru.FontSize = MetroFramework.MetroComboBoxSize.Tall;
            this.metroCariTuru.FormattingEnabled = true;
            this.metroCariTuru.ItemHeight = 29;
            this.metroCariTuru.Location = new System.Drawing.Point(659, 0);
            this.metroCariTuru.Name = "metroCariTuru";
            this.metroCariTuru.Size = new System.Drawing.Size(208, 35);
            this.metroCariTuru.TabIndex = 41;
            this.metroCariTuru.Tag = "";
            this.metroCariTuru.UseSelectable = true;
            this.metroCariTuru.SelectedIndexChanged += new System.EventHandler(this.metroCariTuru_SelectedIndexChanged);
            this.metroCariTuru.Click += new System.EventHandler(this.metroCariTuru_Click);
            // 
            // metroEkraniYenile
            // 
            this.metroEkraniYenile.Checked = true;
            this.metroEkraniYenile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.metroEkraniYenile.DisplayStatus = false;
            this.metroEkraniYenile.Dock = System.Windows.Forms.DockStyle.Left;
            this.metroEkraniYenile.Location = new System.Drawing.Point(0, 0);
            this.metroEkraniYenile.Name = "metroEkraniYenile";
            this.metroEkraniYenile.Size = new System.Drawing.Size(71, 35);
            this.metroEkraniYenile.TabIndex = 38;
            this.metroEkraniYenile.Text = "On";
            this.metroEkraniYenile.UseSelectable = true;
            this.metroEkraniYenile.UseStyleColors = true;
            // 
            // metroTile3
            // 
            this.metroTile3.AccessibleDescription = "NULL";
            this.metroTile3.AccessibleName = "Ekran_CustomerSearch1_Duzenle";
            this.metroTile3.ActiveControl = null;
            this.metroTile3.Dock = System.Windows.Forms.DockStyle.Right;
            this.metroTile3.Location = new System.Drawing.Point(867, 0);
            this.metroTile3.Name = "metroTile3";
            this.metroTile3.Size = new System.Drawing.Size(117, 35);
            this.metroTile3.TabIndex = 2;
            this.metroTile3.Text = "Hepsini getir";
            this.metroTile3.UseSelectable = true;
            this.metroTile3.Click += new System.EventHandler(this.metroTile3_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.metroSelect);
            this.flowLayoutPanel1.Controls.Add(this.metroNewButton);
            this.flowLayoutPanel1.Controls.Add(this.metroEditButton);
            this.flowLayoutPanel1.Controls.Add(this.metroDeleteButton);
            this.flowLayoutPanel1.Controls.Add(this.metroTile1);
            this.flowLayoutPanel1.Controls.Add(this.metroExcel);
            this.flowLayoutPanel1.Controls.Add(this.metroTile2);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(20, 648);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(984, 100);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // metroSelect
            // 
            this.metroSelect.AccessibleName = "Ekran_CustomerSearch1_Sec";
            this.metroSelect.ActiveControl = null;
            this.metroSelect.Location = new System.Drawing.Point(3, 3);
            this.metroSelect.Name = "metroSelect";
            this.metroSelect.Size = new System.Drawing.Size(138, 94);
            this.metroSelect.TabIndex = 0;
            this.metroSelect.Text = "Seç";
            this.metroSelect.UseSelectable = true;
            this.metroSelect.Click += new System.EventHandler(this.metroSelect_Click);
            // 
            // metroNewButton
            // 
            this.metroNewButton.AccessibleName = "Ekran_CustomerSearch1_Ekle";
            this.metroNewButton.ActiveControl = null;
            this.metroNewButton.Location = new System.Drawing.Point(147, 3);
            this.metroNewButton.Name = "metroNewButton";
            this.metroNewButton.Size = new System.Drawing.Size(138, 94);
            this.metroNewButton.TabIndex = 0;
            this.metroNewButton.Text = "Ekle";
            this.metroNewButton.UseSelectable = true;
            this.metroNewButton.Click += new System.EventHandler(this.metroNewButton_Click);
            // 
            // metroEditButton
            // 
            this.metroEditButton.AccessibleName = "Ekran_CustomerSearch1_Duzenle";
            this.metroEditButton.ActiveControl = null;
            this.metroEditButton.Location = new System.Drawing.Point(291, 3);
            this.metroEditButton.Name = "metroEditButton";
            this.metroEditButton.Size = new System.Drawing.Size(138, 94);
            this.metroEditButton.TabIndex = 0;
            this.metroEditButton.Text = "Düzenle";
            this.metroEditButton.UseSelectable = true;
            this.metroEditButton.Click += new System.EventHandler(this.metroEditButton_Click);
            // 
            // metroDeleteButton
            // 
            this.metroDeleteButton.AccessibleName = "Ekran_CustomerSearch1_Sil";
            this.metroDeleteButton.ActiveControl = null;
            this.metroDeleteButton.Location = new System.Drawing.Point(435, 3);
            this.metroDeleteButton.Name = "metroDeleteButton";
            this.metroDeleteButton.Size = new System.Drawing.Size(138, 94);
            this.metroDeleteButton.TabIndex = 1;
            this.metroDeleteButton.Text = "Sil";
            this.metroDeleteButton.UseSelectable = true;
            this.metroDeleteButton.Click += new System.EventHandler(this.metroDeleteButton_Click);
            // 
            // metroTile1
            // 
            this.metroTile1.AccessibleName = "Ekran_CustomerSearch1_Duzenle";
            this.metroTile1.ActiveControl = null;
            this.metroTile1.Location = new System.Drawing.Point(579, 3);
            this.metroTile1.Name = "metroTile1";
            this.metroTile1.Size = new System.Drawing.Size(138, 94);
            this.metroTile1.TabIndex = 2;
            this.metroTile1.Text = "F4 :  Pasif Et";
            this.metroTile1.UseSelectable = true;
            this.metroTile1.Visible = false;
            this.metroTile1.Click += new System.EventHandler(this.metroTile1_Click);
            // 
            // metroExcel
            // 
            this.metroExcel.AccessibleDescription = "NULL";
            this.metroExcel.AccessibleName = "";
            this.metroExcel.ActiveControl = null;
            this.metroExcel.Location = new System.Drawing.Point(723, 3);
            this.metroExcel.Name = "metroExcel";
            this.metroExcel.Size = new System.Drawing.Size(138, 94);
            this.metroExcel.TabIndex = 2;
            this.metroExcel.Text = "F4 : A l/ Ver";
            this.metroExcel.UseSelectable = true;
            this.metroExcel.ClientSizeChanged += new System.EventHandler(this.metroExcel_ClientSizeChanged);
            this.metroExcel.Click += new System.EventHandler(this.metroExcel_Click);
            // 
            // metroTile2
            // 
            this.metroTile2.AccessibleDescription = "NULL";
            this.metroTile2.AccessibleName = "";
            this.metroTile2.ActiveControl = null;
            this.metroTile2.Location = new System.Drawing.Point(867, 3);
            this.metroTile2.Name = "metroTile2";
            this.metroTile2.Size = new System.Drawing.Size(114, 94);
            this.metroTile2.TabIndex = 3;
            this.metroTile2.Text = "F6 : Menü";
            this.metroTile2.UseSelectable = true;
            this.metroTile2.Click += new System.EventHandler(this.metroTile2_Click);
            // 
            // metroGridViewColumnsMenu
            // 
            this.metroGridViewColumnsMenu.Name = "metroGridViewColumnsMenu";
            this.metroGridViewColumnsMenu.Size = new System.Drawing.Size(61, 4);
            // 
            // contextMenu
            // 
            this.contextMenu.Font = new System.Drawing.Font("Segoe UI", 20F);
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fİLTRELEToolStripMenuItem,
            this.yAZDIRToolStripMenuItem,
            this.toolDepo,
            this.toolCariEkstre,
            this.cARİANALİZRAPORUToolStripMenuItem1,
            this.tÜMCARİHAREKETLERİToolStripMenuItem,
            this.sİPARİŞLERToolStripMenuItem,
            this.vİRMANToolStripMenuItem,
            this.öZELFİYATTANIMLAMASIToolStripMenuItem,
            this.cARİANALİZRAPORUToolStripMenuItem,
            this.bAKİYESIFIRLAMAToolStripMenuItem,
            this.cARİBİRLEŞTİRMEToolStripMenuItem,
            this.pARABİRİMİDEĞİŞTİRToolStripMenuItem,
            this.toolEmailGonder,
            this.toolStripMenuItem1});
            this.contextMenu.Name = "contextReceteMenu";
            this.contextMenu.Size = new System.Drawing.Size(453, 656);
            // 
            // fİLTRELEToolStripMenuItem
            // 
            this.fİLTRELEToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bORCUOLANLARToolStripMenuItem,
            this.aLACAĞIOLANLARToolStripMenuItem,
            this.aLACAKVEBORCBAKİYESİOLMAYANLAFToolStripMenuItem,
            this.ikiTarihArasiVadeBakiyeraporu,
            this.vİRMANTARİHToolStripMenuItem,
            this.cARİTÜRÜFİLTRELEMEToolStripMenuItem,
            this.sORUMLUToolStripMenuItem,
            this.fİYATTİPİFİLTRELEMEToolStripMenuItem,
            this.bÖLGEFİLTRELEMEToolStripMenuItem,
            this.bAKİYERAPORUToolStripMenuItem,
            this.bAKİYESİOLANCARİLERToolStripMenuItem,
            this.iLFİLTRELEMEToolStripMenuItem,
            this.iLÇEFİLTRELEMEToolStripMenuItem,
            this.yetkiliFiltreleme,
            this.aNLIKVADEHESAPLAToolStripMenuItem,
            this.hAREKETSİZCARİLERİLİSTELEToolStripMenuItem,
            this.hAREKETİBULUNANCARİLERİLİSTELEToolStripMenuItem,
            this.pARABİRİMİFİLTRELEToolStripMenuItem,
            this.şUBEFİLTRELEToolStripMenuItem});
            this.fİLTRELEToolStripMenuItem.Name = "fİLTRELEToolStripMenuItem";
            this.fİLTRELEToolStripMenuItem.Size = new System.Drawing.Size(452, 42);
            this.fİLTRELEToolStripMenuItem.Text = "FİLTRELE";
            // 
            // bORCUOLANLARToolStripMenuItem
            // 
            this.bORCUOLANLARToolStripMenuItem.Name = "bORCUOLANLARToolStripMenuItem";
            this.bORCUOLANLARToolStripMenuItem.Size = new System.Drawing.Size(553, 42);
            this.bORCUOLANLARToolStripMenuItem.Text = "BORCU OLANLAR";
            this.bORCUOLANLARToolStripMenuItem.Click += new System.EventHandler(this.bORCUOLANLARToolStripMenuItem_Click);
            // 
            // aLACAĞIOLANLARToolStripMenuItem
            // 
            this.aLACAĞIOLANLARToolStripMenuItem.Name = "aLACAĞIOLANLARToolStripMenuItem";
            this.aLACAĞIOLANLARToolStripMenuItem.Size = new System.Drawing.Size(553, 42);
            this.aLACAĞIOLANLARToolStripMenuItem.Text = "ALACAĞI OLANLAR";
            this.aLACAĞIOLANLARToolStripMenuItem.Click += new System.EventHandler(this.aLACAĞIOLANLARToolStripMenuItem_Click);
            // 
            // aLACAKVEBORCBAKİYESİOLMAYANLAFToolStripMenuItem
            // 
            this.aLACAKVEBORCBAKİYESİOLMAYANLAFToolStripMenuItem.Name = "aLACAKVEBORCBAKİYESİOLMAYANLAFToolStripMenuItem";
            this.aLACAKVEBORCBAKİYESİOLMAYANLAFToolStripMenuItem.Size = new System.Drawing.Size(553, 42);
            this.aLACAKVEBORCBAKİYESİOLMAYANLAFToolStripMenuItem.Text = "BAKİYESİ OLMAYAN CARİLER";
            this.aLACAKVEBORCBAKİYESİOLMAYANLAFToolStripMenuItem.Click += new System.EventHandler(this.aLACAKVEBORCBAKİYESİOLMAYANLAFToolStripMenuItem_Click);
            // 
            // ikiTarihArasiVadeBakiyeraporu
            // 
            this.ikiTarihArasiVadeBakiyeraporu.Name = "ikiTarihArasiVadeBakiyeraporu";
            this.ikiTarihArasiVadeBakiyeraporu.Size = new System.Drawing.Size(553, 42);
            this.ikiTarihArasiVadeBakiyeraporu.Text = "İKİ TARİH ARASI VADE BAKİYE RAPORU";
            this.ikiTarihArasiVadeBakiyeraporu.Click += new System.EventHandler(this.ikiTarihArasiVadeBakiyeraporu_Click);
            // 
            // vİRMANTARİHToolStripMenuItem
            // 
            this.vİRMANTARİHToolStripMenuItem.Name = "vİRMANTARİHToolStripMenuItem";
            this.vİRMANTARİHToolStripMenuItem.Size = new System.Drawing.Size(553, 42);
            this.vİRMANTARİHToolStripMenuItem.Text = "VADE BAKİYE RAPORU";
            this.vİRMANTARİHToolStripMenuItem.Click += new System.EventHandler(this.vİRMANTARİHToolStripMenuItem_Click);
            // 
            // cARİTÜRÜFİLTRELEMEToolStripMenuItem
            // 
            this.cARİTÜRÜFİLTRELEMEToolStripMenuItem.Name = "cARİTÜRÜFİLTRELEMEToolStripMenuItem";
            this.cARİTÜRÜFİLTRELEMEToolStripMenuItem.Size = new System.Drawing.Size(553, 42);
            this.cARİTÜRÜFİLTRELEMEToolStripMenuItem.Text = "CARİ TÜRÜ FİLTRELEME";
            this.cARİTÜRÜFİLTRELEMEToolStripMenuItem.Click += new System.EventHandler(this.cARİTÜRÜFİLTRELEMEToolStripMenuItem_Click);
            // 
            // sORUMLUToolStripMenuItem
            // 
            this.sORUMLUToolStripMenuItem.Name = "sORUMLUToolStripMenuItem";
            this.sORUMLUToolStripMenuItem.Size = new System.Drawing.Size(553, 42);
            this.sORUMLUToolStripMenuItem.Text = "SORUMLU FİLTRELEME";
            this.sORUMLUToolStripMenuItem.Click += new System.EventHandler(this.sORUMLUToolStripMenuItem_Click);
            // 
            // fİYATTİPİFİLTRELEMEToolStripMenuItem
            // 
            this.fİYATTİPİFİLTRELEMEToolStripMenuItem.Name = "fİYATTİPİFİLTRELEMEToolStripMenuItem";
            this.fİYATTİPİFİLTRELEMEToolStripMenuItem.Size = new System.Drawing.Size(553, 42);
            this.fİYATTİPİFİLTRELEMEToolStripMenuItem.Text = "FİYAT TİPİ FİLTRELEME";
            this.fİYATTİPİFİLTRELEMEToolStripMenuItem.Click += new System.EventHandler(this.fİYATTİPİFİLTRELEMEToolStripMenuItem_Click);
            // 
            // bÖLGEFİLTRELEMEToolStripMenuItem
            // 
            this.bÖLGEFİLTRELEMEToolStripMenuItem.Name = "bÖLGEFİLTRELEMEToolStripMenuItem";
            this.bÖLGEFİLTRELEMEToolStripMenuItem.Size = new System.Drawing.Size(553, 42);
            this.bÖLGEFİLTRELEMEToolStripMenuItem.Text = "BÖLGE FİLTRELEME";
            this.bÖLGEFİLTRELEMEToolStripMenuItem.Click += new System.EventHandler(this.bÖLGEFİLTRELEMEToolStripMenuItem_Click);
            // 
            // bAKİYERAPORUToolStripMenuItem
            // 
            this.bAKİYERAPORUToolStripMenuItem.Name = "bAKİYERAPORUToolStripMenuItem";
            this.bAKİYERAPORUToolStripMenuItem.Size = new System.Drawing.Size(553, 42);
            this.bAKİYERAPORUToolStripMenuItem.Text = "BAKİYE RAPORU";
            this.bAKİYERAPORUToolStripMenuItem.Click += new System.EventHandler(this.bAKİYERAPORUToolStripMenuItem_Click_1);
            // 
            // bAKİYESİOLANCARİLERToolStripMenuItem
            // 
            this.bAKİYESİOLANCARİLERToolStripMenuItem.Name = "bAKİYESİOLANCARİLERToolStripMenuItem";
            this.bAKİYESİOLANCARİLERToolStripMenuItem.Size = new System.Drawing.Size(553, 42);
            this.bAKİYESİOLANCARİLERToolStripMenuItem.Text = "BAKİYESİ OLAN CARİLER";
            this.bAKİYESİOLANCARİLERToolStripMenuItem.Click += new System.EventHandler(this.bAKİYESİOLANCARİLERToolStripMenuItem_Click);
            // 
            // iLFİLTRELEMEToolStripMenuItem
            // 
            this.iLFİLTRELEMEToolStripMenuItem.Name = "iLFİLTRELEMEToolStripMenuItem";
            this.iLFİLTRELEMEToolStripMenuItem.Size = new System.Drawing.Size(553, 42);
            this.iLFİLTRELEMEToolStripMenuItem.Text = "İL FİLTRELEME";
            this.iLFİLTRELEMEToolStripMenuItem.Click += new System.EventHandler(this.iLFİLTRELEMEToolStripMenuItem_Click);
            // 
            // iLÇEFİLTRELEMEToolStripMenuItem
            // 
            this.iLÇEFİLTRELEMEToolStripMenuItem.Name = "iLÇEFİLTRELEMEToolStripMenuItem";
            this.iLÇEFİLTRELEMEToolStripMenuItem.Size = new System.Drawing.Size(553, 42);
            this.iLÇEFİLTRELEMEToolStripMenuItem.Text = "İLÇE FİLTRELEME";
            this.iLÇEFİLTRELEMEToolStripMenuItem.Click += new System.EventHandler(this.iLÇEFİLTRELEMEToolStripMenuItem_Click);
            // 
            // yetkiliFiltreleme
            // 
            this.yetkiliFiltreleme.Name = "yetkiliFiltreleme";
            this.yetkiliFiltreleme.Size = new System.Drawing.Size(553, 42);
            this.yetkiliFiltreleme.Text = "YETKİLİ FİLTRELEME";
            this.yetkiliFiltreleme.Click += new System.EventHandler(this.yetkiliFiltreleme_Click);
            // 
            // aNLIKVADEHESAPLAToolStripMenuItem
            // 
            this.aNLIKVADEHESAPLAToolStripMenuItem.Name = "aNLIKVADEHESAPLAToolStripMenuItem";
            this.aNLIKVADEHESAPLAToolStripMenuItem.Size = new System.Drawing.Size(553, 42);
            this.aNLIKVADEHESAPLAToolStripMenuItem.Text = "ANLIK VADE HESAPLA";
            this.aNLIKVADEHESAPLAToolStripMenuItem.Click += new System.EventHandler(this.aNLIKVADEHESAPLAToolStripMenuItem_Click);
            // 
            // hAREKETSİZCARİLERİLİSTELEToolStripMenuItem
            // 
            this.hAREKETSİZCARİLERİLİSTELEToolStripMenuItem.Name = "hAREKETSİZCARİLERİLİSTELEToolStripMenuItem";
            this.hAREKETSİZCARİLERİLİSTELEToolStripMenuItem.Size = new System.Drawing.Size(553, 42);
            this.hAREKETSİZCARİLERİLİSTELEToolStripMenuItem.Text = "HAREKETSİZ CARİLERİ LİSTELE";
            this.hAREKETSİZCARİLERİLİSTELEToolStripMenuItem.Click += new System.EventHandler(this.hAREKETSİZCARİLERİLİSTELEToolStripMenuItem_Click);
            // 
            // hAREKETİBULUNANCARİLERİLİSTELEToolStripMenuItem
            // 
            this.hAREKETİBULUNANCARİLERİLİSTELEToolStripMenuItem.Name = "hAREKETİBULUNANCARİLERİLİSTELEToolStripMenuItem";
            this.hAREKETİBULUNANCARİLERİLİSTELEToolStripMenuItem.Size = new System.Drawing.Size(553, 42);
            this.hAREKETİBULUNANCARİLERİLİSTELEToolStripMenuItem.Text = "HAREKETİ BULUNAN CARİLERİ LİSTELE";
            this.hAREKETİBULUNANCARİLERİLİSTELEToolStripMenuItem.Click += new System.EventHandler(this.hAREKETİBULUNANCARİLERİLİSTELEToolStripMenuItem_Click);
            // 
            // pARABİRİMİFİLTRELEToolStripMenuItem
            // 
            this.pARABİRİMİFİLTRELEToolStripMenuItem.Name = "pARABİRİMİFİLTRELEToolStripMenuItem";
            this.pARABİRİMİFİLTRELEToolStripMenuItem.Size = new System.Drawing.Size(553, 42);
            this.pARABİRİMİFİLTRELEToolStripMenuItem.Text = "PARA BİRİMİ FİLTRELE";
            this.pARABİRİMİFİLTRELEToolStripMenuItem.Click += new System.EventHandler(this.pARABİRİMİFİLTRELEToolStripMenuItem_Click);
            // 
            // şUBEFİLTRELEToolStripMenuItem
            // 
            this.şUBEFİLTRELEToolStripMenuItem.Name = "şUBEFİLTRELEToolStripMenuItem";
            this.şUBEFİLTRELEToolStripMenuItem.Size = new System.Drawing.Size(553, 42);
            this.şUBEFİLTRELEToolStripMenuItem.Text = "ŞUBE FİLTRELE";
            this.şUBEFİLTRELEToolStripMenuItem.Click += new System.EventHandler(this.şUBEFİLTRELEToolStripMenuItem_Click);
            // 
            // yAZDIRToolStripMenuItem
            // 
            this.yAZDIRToolStripMenuItem.Name = "yAZDIRToolStripMenuItem";
            this.yAZDIRToolStripMenuItem.Size = new System.Drawing.Size(452, 42);
            this.yAZDIRToolStripMenuItem.Text = "YAZDIR";
            this.yAZDIRToolStripMenuItem.Click += new System.EventHandler(this.yAZDIRToolStripMenuItem_Click);
            // 
            // toolDepo
            // 
            this.toolDepo.Name = "toolDepo";
            this.toolDepo.Size = new System.Drawing.Size(452, 42);
            this.toolDepo.Tag = "F10";
            this.toolDepo.Text = "CARİ HAREKETLERİ";
            this.toolDepo.Click += new System.EventHandler(this.toolDepo_Click);
            // 
            // toolCariEkstre
            // 
            this.toolCariEkstre.Name = "toolCariEkstre";
            this.toolCariEkstre.Size = new System.Drawing.Size(452, 42);
            this.toolCariEkstre.Tag = "F10";
            this.toolCariEkstre.Text = "CARİ BAKİYE HAREKETLERİ";
            this.toolCariEkstre.Click += new System.EventHandler(this.toolCariEkstre_Click);
            // 
            // cARİANALİZRAPORUToolStripMenuItem1
            // 
            this.cARİANALİZRAPORUToolStripMenuItem1.Name = "cARİANALİZRAPORUToolStripMenuItem1";
            this.cARİANALİZRAPORUToolStripMenuItem1.Size = new System.Drawing.Size(452, 42);
            this.cARİANALİZRAPORUToolStripMenuItem1.Text = "CARİ ANALİZ RAPORU";
            this.cARİANALİZRAPORUToolStripMenuItem1.Click += new System.EventHandler(this.cARİANALİZRAPORUToolStripMenuItem1_Click);
            // 
            // tÜMCARİHAREKETLERİToolStripMenuItem
            // 
            this.tÜMCARİHAREKETLERİToolStripMenuItem.Name = "tÜMCARİHAREKETLERİToolStripMenuItem";
            this.tÜMCARİHAREKETLERİToolStripMenuItem.Size = new System.Drawing.Size(452, 42);
            this.tÜMCARİHAREKETLERİToolStripMenuItem.Text = "TÜM CARİLERİN HAREKETLERİ";
            this.tÜMCARİHAREKETLERİToolStripMenuItem.Click += new System.EventHandler(this.tÜMCARİHAREKETLERİToolStripMenuItem_Click);
            // 
            // sİPARİŞLERToolStripMenuItem
            // 
            this.sİPARİŞLERToolStripMenuItem.Name = "sİPARİŞLERToolStripMenuItem";
            this.sİPARİŞLERToolStripMenuItem.Size = new System.Drawing.Size(452, 42);
            this.sİPARİŞLERToolStripMenuItem.Text = "SİPARİŞ HAREKETLERİ";
            this.sİPARİŞLERToolStripMenuItem.Click += new System.EventHandler(this.sİPARİŞLERToolStripMenuItem_Click);
            // 
            // vİRMANToolStripMenuItem
            // 
            this.vİRMANToolStripMenuItem.Name = "vİRMANToolStripMenuItem";
            this.vİRMANToolStripMenuItem.Size = new System.Drawing.Size(452, 42);
            this.vİRMANToolStripMenuItem.Text = "VİRMAN";
            this.vİRMANToolStripMenuItem.Click += new System.EventHandler(this.vİRMANToolStripMenuItem_Click);
            // 
            // öZELFİYATTANIMLAMASIToolStripMenuItem
            // 
            this.öZELFİYATTANIMLAMASIToolStripMenuItem.Name = "öZELFİYATTANIMLAMASIToolStripMenuItem";
            this.öZELFİYATTANIMLAMASIToolStripMenuItem.Size = new System.Drawing.Size(452, 42);
            this.öZELFİYATTANIMLAMASIToolStripMenuItem.Text = "ÖZEL FİYAT";
            this.öZELFİYATTANIMLAMASIToolStripMenuItem.Click += new System.EventHandler(this.öZELFİYATTANIMLAMASIToolStripMenuItem_Click);
            // 
            // cARİANALİZRAPORUToolStripMenuItem
            // 
            this.cARİANALİZRAPORUToolStripMenuItem.Name = "cARİANALİZRAPORUToolStripMenuItem";
            this.cARİANALİZRAPORUToolStripMenuItem.Size = new System.Drawing.Size(452, 42);
            this.cARİANALİZRAPORUToolStripMenuItem.Text = "ANALİZ RAPORU";
            this.cARİANALİZRAPORUToolStripMenuItem.Click += new System.EventHandler(this.cARİANALİZRAPORUToolStripMenuItem_Click);
            // 
            // bAKİYESIFIRLAMAToolStripMenuItem
            // 
            this.bAKİYESIFIRLAMAToolStripMenuItem.Name = "bAKİYESIFIRLAMAToolStripMenuItem";
            this.bAKİYESIFIRLAMAToolStripMenuItem.Size = new System.Drawing.Size(452, 42);
            this.bAKİYESIFIRLAMAToolStripMenuItem.Text = "BAKİYE SIFIRLAMA";
            this.bAKİYESIFIRLAMAToolStripMenuItem.Click += new System.EventHandler(this.bAKİYESIFIRLAMAToolStripMenuItem_Click);
            // 
            // cARİBİRLEŞTİRMEToolStripMenuItem
            // 
            this.cARİBİRLEŞTİRMEToolStripMenuItem.Name = "cARİBİRLEŞTİRMEToolStripMenuItem";
            this.cARİBİRLEŞTİRMEToolStripMenuItem.Size = new System.Drawing.Size(452, 42);
            this.cARİBİRLEŞTİRMEToolStripMenuItem.Text = "CARİ BİRLEŞTİRME";
            this.cARİBİRLEŞTİRMEToolStripMenuItem.Click += new System.EventHandler(this.cARİBİRLEŞTİRMEToolStripMenuItem_Click);
            // 
            // pARABİRİMİDEĞİŞTİRToolStripMenuItem
            // 
            this.pARABİRİMİDEĞİŞTİRToolStripMenuItem.Name = "pARABİRİMİDEĞİŞTİRToolStripMenuItem";
            this.pARABİRİMİDEĞİŞTİRToolStripMenuItem.Size = new System.Drawing.Size(452, 42);
            this.pARABİRİMİDEĞİŞTİRToolStripMenuItem.Text = "PARA BİRİMİ DEĞİŞTİR";
            this.pARABİRİMİDEĞİŞTİRToolStripMenuItem.Click += new System.EventHandler(this.pARABİRİMİDEĞİŞTİRToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(452, 42);
            this.toolStripMenuItem1.Text = "SMS GÖNDER";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // contextExcelMenu
            // 
            this.contextExcelMenu.Font = new System.Drawing.Font("Segoe UI", 20F);
            this.contextExcelMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem,
            this.rEÇETEToolStripMenuItem});
            this.contextExcelMenu.Name = "contextReceteMenu";
            this.contextExcelMenu.Size = new System.Drawing.Size(142, 88);
            // 
            // rEÇETELİÜRÜNLİSTESİToolStripMenuItem
            // 
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem.Name = "rEÇETELİÜRÜNLİSTESİToolStripMenuItem";
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem.Size = new System.Drawing.Size(141, 42);
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem.Tag = "_U";
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem.Text = "AL";
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem.Click += new System.EventHandler(this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem_Click);
            // 
            // rEÇETEToolStripMenuItem
            // 
            this.rEÇETEToolStripMenuItem.Name = "rEÇETEToolStripMenuItem";
            this.rEÇETEToolStripMenuItem.Size = new System.Drawing.Size(141, 42);
            this.rEÇETEToolStripMenuItem.Tag = "_X";
            this.rEÇETEToolStripMenuItem.Text = "VER";
            this.rEÇETEToolStripMenuItem.Click += new System.EventHandler(this.rEÇETEToolStripMenuItem_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.metroLabel6);
            this.flowLayoutPanel2.Controls.Add(this.metroToplamCariSayi);
            this.flowLayoutPanel2.Controls.Add(this.metroLabel3);
            this.flowLayoutPanel2.Controls.Add(this.metroToplamBorc);
            this.flowLayoutPanel2.Controls.Add(this.metroLabel1);
            this.flowLayoutPanel2.Controls.Add(this.metroToplamAlacak);
            this.flowLayoutPanel2.Controls.Add(this.metroLabel2);
            this.flowLayoutPanel2.Controls.Add(this.metroToplamBakiye);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(20, 575);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(984, 73);
            this.flowLayoutPanel2.TabIndex = 4;
            // 
            // metroLabel6
            // 
            this.metroLabel6.AccessibleDescription = "NULL";
            this.metroLabel6.AccessibleName = "NULL";
            this.metroLabel6.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel6.FontSizeW = 18F;
            this.metroLabel6.Location = new System.Drawing.Point(3, 0);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(127, 32);
            this.metroLabel6.TabIndex = 35;
            this.metroLabel6.Text = "Cari Sayısı";
            this.metroLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroToplamCariSayi
            // 
            this.metroToplamCariSayi.AccessibleDescription = "NULL";
            this.metroToplamCariSayi.AccessibleName = "NULL";
            this.metroToplamCariSayi.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroToplamCariSayi.FontSizeW = 30F;
            this.metroToplamCariSayi.Location = new System.Drawing.Point(3, 32);
            this.metroToplamCariSayi.Name = "metroToplamCariSayi";
            this.metroToplamCariSayi.Size = new System.Drawing.Size(127, 40);
            this.metroToplamCariSayi.TabIndex = 36;
            this.metroToplamCariSayi.Text = "10000";
            this.metroToplamCariSayi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroLabel3
            // 
            this.metroLabel3.AccessibleDescription = "NULL";
            this.metroLabel3.AccessibleName = "NULL";
            this.metroLabel3.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel3.FontSizeW = 18F;
            this.metroLabel3.Location = new System.Drawing.Point(136, 0);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(215, 32);
            this.metroLabel3.TabIndex = 27;
            this.metroLabel3.Text = "Toplam Borç";
            this.metroLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroToplamBorc
            // 
            this.metroToplamBorc.AccessibleDescription = "NULL";
            this.metroToplamBorc.AccessibleName = "NULL";
            this.metroToplamBorc.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroToplamBorc.FontSizeW = 30F;
            this.metroToplamBorc.Location = new System.Drawing.Point(136, 32);
            this.metroToplamBorc.Name = "metroToplamBorc";
            this.metroToplamBorc.Size = new System.Drawing.Size(215, 40);
            this.metroToplamBorc.TabIndex = 28;
            this.metroToplamBorc.Text = "1.500.000,00";
            this.metroToplamBorc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AccessibleDescription = "NULL";
            this.metroLabel1.AccessibleName = "NULL";
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel1.FontSizeW = 18F;
            this.metroLabel1.Location = new System.Drawing.Point(357, 0);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(216, 32);
            this.metroLabel1.TabIndex = 29;
            this.metroLabel1.Text = "Toplam Alacak";
            this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroToplamAlacak
            // 
            this.metroToplamAlacak.AccessibleDescription = "NULL";
            this.metroToplamAlacak.AccessibleName = "NULL";
            this.metroToplamAlacak.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroToplamAlacak.FontSizeW = 30F;
            this.metroToplamAlacak.Location = new System.Drawing.Point(357, 32);
            this.metroToplamAlacak.Name = "metroToplamAlacak";
            this.metroToplamAlacak.Size = new System.Drawing.Size(216, 40);
            this.metroToplamAlacak.TabIndex = 30;
            this.metroToplamAlacak.Text = "1.500.000,00";
            this.metroToplamAlacak.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AccessibleDescription = "NULL";
            this.metroLabel2.AccessibleName = "NULL";
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel2.FontSizeW = 18F;
            this.metroLabel2.Location = new System.Drawing.Point(579, 0);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(212, 32);
            this.metroLabel2.TabIndex = 31;
            this.metroLabel2.Text = "Toplam Bakiye";
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroToplamBakiye
            // 
            this.metroToplamBakiye.AccessibleDescription = "NULL";
            this.metroToplamBakiye.AccessibleName = "NULL";
            this.metroToplamBakiye.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroToplamBakiye.FontSizeW = 30F;
            this.metroToplamBakiye.Location = new System.Drawing.Point(579, 32);
            this.metroToplamBakiye.Name = "metroToplamBakiye";
            this.metroToplamBakiye.Size = new System.Drawing.Size(212, 40);
            this.metroToplamBakiye.TabIndex = 32;
            this.metroToplamBakiye.Text = "1.500.000,00";
            this.metroToplamBakiye.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroCustomerList
            // 
            this.metroCustomerList.AllowUserToAddRows = false;
            this.metroCustomerList.AllowUserToDeleteRows = false;
            this.metroCustomerList.AllowUserToResizeRows = false;
            this.metroCustomerList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroCustomerList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroCustomerList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroCustomerList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroCustomerList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.metroCustomerList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroCustomerList.DefaultCellStyle = dataGridViewCellStyle2;
            this.metroCustomerList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroCustomerList.EnableHeadersVisualStyles = false;
            this.metroCustomerList.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroCustomerList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroCustomerList.Location = new System.Drawing.Point(20, 95);
            this.metroCustomerList.Name = "metroCustomerList";
            this.metroCustomerList.ReadOnly = true;
            this.metroCustomerList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroCustomerList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.metroCustomerList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroCustomerList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroCustomerList.Size = new System.Drawing.Size(984, 480);
            this.metroCustomerList.TabIndex = 5;
            this.metroCustomerList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroCustomerList_KeyDown);
            this.metroCustomerList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.metroCustomerList_KeyPress);
            this.metroCustomerList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.metroCustomerList_KeyUp);
            this.metroCustomerList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.metroCustomerList_MouseDoubleClick);
            // 
            // toolEmailGonder
            // 
            this.toolEmailGonder.Name = "toolEmailGonder";
            this.toolEmailGonder.Size = new System.Drawing.Size(452, 42);
            this.toolEmailGonder.Text = "EMAİL GÖNDER";
            this.toolEmailGonder.Click += new System.EventHandler(this.toolEmailGonder_Click);
            // 
            // CustomerSearch1
            // 
            this.AccessibleName = "Ekran_CustomerSearch1_CariArama";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.metroCustomerList);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.metroPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CustomerSearch1";
            this.Text = "Search";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Click += new System.EventHandler(this.CustomerSearch1_Click);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CustomerSearch1_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.metroCustomerList_KeyUp);
            this.metroPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.contextMenu.ResumeLayout(false);
            this.contextExcelMenu.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroCustomerList)).EndInit();
            this.ResumeLayout(false);

        }

        private MetroFramework.Controls.MetroPanel metroPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private MetroFramework.Controls.MetroTile metroSelect;
        private MetroFramework.Controls.MetroTile metroNewButton;
        private MetroFramework.Controls.MetroTile metroEditButton;
        private System.Windows.Forms.ContextMenuStrip metroGridViewColumnsMenu;
        private MetroFramework.Controls.MetroTile metroDeleteButton;
        private MetroFramework.Controls.MetroTile metroExcel;
        private MetroFramework.Controls.MetroTile metroTile1;
        private MetroFramework.Controls.MetroTile metroTile2;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem toolDepo;
        private System.Windows.Forms.ToolStripMenuItem vİRMANToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem öZELFİYATTANIMLAMASIToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextExcelMenu;
        private System.Windows.Forms.ToolStripMenuItem rEÇETELİÜRÜNLİSTESİToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rEÇETEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fİLTRELEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bORCUOLANLARToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aLACAĞIOLANLARToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aLACAKVEBORCBAKİYESİOLMAYANLAFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vİRMANTARİHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cARİTÜRÜFİLTRELEMEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sORUMLUToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cARİANALİZRAPORUToolStripMenuItem;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private MetroFramework.Controls.MetroGrid metroCustomerList;
        private MetroFramework.Controls.MetroLabel metroToplamCariSayi;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel metroToplamBorc;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroLabel metroToplamAlacak;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel metroToplamBakiye;
        private System.Windows.Forms.ToolStripMenuItem fİYATTİPİFİLTRELEMEToolStripMenuItem;
        private MetroFramework.Controls.MetroTile metroTile3;
        private System.Windows.Forms.ToolStripMenuItem bAKİYESIFIRLAMAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tÜMCARİHAREKETLERİToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bÖLGEFİLTRELEMEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bAKİYERAPORUToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cARİBİRLEŞTİRMEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bAKİYESİOLANCARİLERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yAZDIRToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cARİANALİZRAPORUToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem iLFİLTRELEMEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iLÇEFİLTRELEMEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ikiTarihArasiVadeBakiyeraporu;
        private System.Windows.Forms.ToolStripMenuItem sİPARİŞLERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private MetroFramework.Controls.MetroToggle metroEkraniYenile;
        private System.Windows.Forms.ToolStripMenuItem aNLIKVADEHESAPLAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yetkiliFiltreleme;
        private System.Windows.Forms.ToolStripMenuItem toolCariEkstre;
        private System.Windows.Forms.ToolStripMenuItem hAREKETSİZCARİLERİLİSTELEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hAREKETİBULUNANCARİLERİLİSTELEToolStripMenuItem;
        private MetroFramework.Controls.MetroTextBox metroTextBox;
        private MetroFramework.Controls.MetroComboBox metroCariTuru;
        private System.Windows.Forms.ToolStripMenuItem pARABİRİMİFİLTRELEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pARABİRİMİDEĞİŞTİRToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem şUBEFİLTRELEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolEmailGonder;
    }
}
