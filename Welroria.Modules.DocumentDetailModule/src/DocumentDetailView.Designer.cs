namespace Welroria.Modules.DocumentDetailModule
{
    public partial class DocumentDetailView : MetroFramework.Forms.MetroForm
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentDetailView));
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.metroButtonEFatura = new MetroFramework.Controls.MetroButton();
			this.metroYazdir = new MetroFramework.Controls.MetroButton();
			this.metroDate = new MetroFramework.Controls.MetroButton();
			this.metroExcel = new MetroFramework.Controls.MetroButton();
			this.metroMenu = new MetroFramework.Controls.MetroButton();
			this.metroFiltre = new MetroFramework.Controls.MetroButton();
			this.metroDocumentDetail = new MetroFramework.Controls.MetroGrid();
			this.GridVisibleColumns = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
			this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
			this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
			this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
			this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
			this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
			this.metroLabelAlisveris = new MetroFramework.Controls.MetroLabel();
			this.metroLabelAlim = new MetroFramework.Controls.MetroLabel();
			this.metroLabelTahsilat = new MetroFramework.Controls.MetroLabel();
			this.metroLabelOdeme = new MetroFramework.Controls.MetroLabel();
			this.metrolblDiger = new MetroFramework.Controls.MetroLabel();
			this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
			this.metroLabelToplam = new MetroFramework.Controls.MetroLabel();
			this.metroNakitLabel = new MetroFramework.Controls.MetroLabel();
			this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
			this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
			this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
			this.metroNakit = new MetroFramework.Controls.MetroLabel();
			this.metroKredi = new MetroFramework.Controls.MetroLabel();
			this.metroCariHesap = new MetroFramework.Controls.MetroLabel();
			this.metroLabel13 = new MetroFramework.Controls.MetroLabel();
			this.metroLabel14 = new MetroFramework.Controls.MetroLabel();
			this.metroToplamlar = new MetroFramework.Controls.MetroLabel();
			this.metroOdemeler = new MetroFramework.Controls.MetroGrid();
			this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.SEC = new System.Windows.Forms.ToolStripMenuItem();
			this.eKSTREGÖNDERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolOdemeDegistir = new System.Windows.Forms.ToolStripMenuItem();
			this.toolIptal = new System.Windows.Forms.ToolStripMenuItem();
			this.sİLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.eVRAKBİLGİDEĞİŞTİRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sEÇİLENİŞLEMLERİNNUMARASINIHAFIZAYAALToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dETAYLIEKSTREToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.üRETİMYAPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mALİVERİLERİEXCELAKTARToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dETAYLIFORMATToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lUCAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.üRÜNDETAYLIFORMATToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tESTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.eFATURAKONTROLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.vARDİYADETAYLARIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bELGESEÇVEYATARAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.yAZDIRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tESLİMATONAYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pOSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sİPARİŞKARŞILAMAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.vADEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
			this.yAŞLANDIRMARAPORUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.öDEMEALToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.kİLİTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.kİLİTKALDIRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.kİLİTLEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cARİDEĞİŞTİRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.eVRAKKOPYALAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.hRDOSYASIOLUŞTURToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gTFDOSYASIALToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sMSGÖNDERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolKargo = new System.Windows.Forms.ToolStripMenuItem();
			this.kARGOLAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolKargoDurumSorgula = new System.Windows.Forms.ToolStripMenuItem();
			this.kARGOTAKİPURLAÇToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolRotaSonuRaporu = new System.Windows.Forms.ToolStripMenuItem();
			this.sAYIMTARİHİNEGÖRESONUÇLARIKESİNLEŞTİRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.çIKIŞToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.eFATURAYAZDIRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.eFATURAGÖSTERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.eFATURAÖNİZLEMEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gidenFaturalar = new System.Windows.Forms.ToolStripMenuItem();
			this.gELENEFATURALARToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.eFATURAOFFLINEFATURAGÖNDERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sEÇİLİEFATURALARIGÖNDERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.eFATURADURUMSORGULAMAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.eFATURALİNKGÖNDERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.metroProductDetail = new MetroFramework.Controls.MetroGrid();
			this.metroSerial = new MetroFramework.Controls.MetroGrid();
			this.metroOdemeDetayAktar = new MetroFramework.Controls.MetroButton();
			this.metroSag = new MetroFramework.Controls.MetroButton();
			this.metroDurum = new MetroFramework.Controls.MetroLabel();
			this.contextMenuFiltre = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.kULLANICIFİLTRELEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sORUMLULUKMERKEZİFİLTRELEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.eVRAKTÜRÜFİLTRELEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.kAYITTARİHİNEGÖREFİLTRELEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
			this.eVRAKTARİHİNEGÖREFİLTRELEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.kONTROLTARİHİNEGÖREFİLTRELEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pLASİYERSEÇToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.eFATURATÜRÜFİLTRELEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cARİSORUMLUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.rESMİEVRAKFİLTRELEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cARİFİLTRELEMEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.kİLİTSİZEVRAKFİLTRELEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.kİLİTLİEVRAKFİLTRELEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gÜNCELLEYENKULLANICIFİLTRELEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dEPOFİLTRELEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dEPOFİLTRELEToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.kaynakDepoSec = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
			this.bAĞLIEVRAKLARIGETİRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.hAZIRDEĞERFİLTRELEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sADECEGİRİŞLERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sADECEÇIKIŞLARToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
			this.şUBEFİLTRELEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuEFatura = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.eFATURAGÖSTERXMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.eFATURAÖNİZLEMEXMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.eFATURAÖNİZLEMEJSONToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
			this.flowLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.metroDocumentDetail)).BeginInit();
			this.flowLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.metroOdemeler)).BeginInit();
			this.contextMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.metroProductDetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.metroSerial)).BeginInit();
			this.contextMenuFiltre.SuspendLayout();
			this.contextMenuEFatura.SuspendLayout();
			this.SuspendLayout();
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.AccessibleDescription = "NULL";
			this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.flowLayoutPanel1.Controls.Add(this.metroButtonEFatura);
			this.flowLayoutPanel1.Controls.Add(this.metroYazdir);
			this.flowLayoutPanel1.Controls.Add(this.metroDate);
			this.flowLayoutPanel1.Controls.Add(this.metroExcel);
			this.flowLayoutPanel1.Controls.Add(this.metroMenu);
			this.flowLayoutPanel1.Controls.Add(this.metroFiltre);
			this.flowLayoutPanel1.Location = new System.Drawing.Point(2, 60);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(1016, 45);
			this.flowLayoutPanel1.TabIndex = 0;
			// 
			// metroButtonEFatura
			// 
			this.metroButtonEFatura.AccessibleDescription = "NULL";
			this.metroButtonEFatura.FontSize = MetroFramework.MetroButtonSize.Tall;
			this.metroButtonEFatura.FontSizeW = 0F;
			this.metroButtonEFatura.Location = new System.Drawing.Point(3, 3);
			this.metroButtonEFatura.Name = "metroButtonEFatura";
			this.metroButtonEFatura.Size = new System.Drawing.Size(163, 35);
			this.metroButtonEFatura.TabIndex = 0;
			this.metroButtonEFatura.TabStop = false;
			this.metroButtonEFatura.Tag = "F8";
			this.metroButtonEFatura.Text = "E-FATURA";
			this.metroButtonEFatura.UseSelectable = true;
			this.metroButtonEFatura.Click += new System.EventHandler(this.ButtonClick);
			// 
			// metroYazdir
			// 
			this.metroYazdir.AccessibleDescription = "NULL";
			this.metroYazdir.FontSize = MetroFramework.MetroButtonSize.Tall;
			this.metroYazdir.FontSizeW = 0F;
			this.metroYazdir.Location = new System.Drawing.Point(172, 3);
			this.metroYazdir.Name = "metroYazdir";
			this.metroYazdir.Size = new System.Drawing.Size(163, 35);
			this.metroYazdir.TabIndex = 0;
			this.metroYazdir.TabStop = false;
			this.metroYazdir.Text = "YAZDIR";
			this.metroYazdir.UseSelectable = true;
			this.metroYazdir.Click += new System.EventHandler(this.PrintButton);
			// 
			// metroDate
			// 
			this.metroDate.AccessibleDescription = "NULL";
			this.metroDate.FontSize = MetroFramework.MetroButtonSize.Tall;
			this.metroDate.FontSizeW = 0F;
			this.metroDate.Location = new System.Drawing.Point(341, 3);
			this.metroDate.Name = "metroDate";
			this.metroDate.Size = new System.Drawing.Size(163, 35);
			this.metroDate.TabIndex = 0;
			this.metroDate.TabStop = false;
			this.metroDate.Tag = "F2";
			this.metroDate.Text = "TARİH";
			this.metroDate.UseSelectable = true;
			this.metroDate.Click += new System.EventHandler(this.ButtonClick);
			// 
			// metroExcel
			// 
			this.metroExcel.AccessibleDescription = "NULL";
			this.metroExcel.FontSize = MetroFramework.MetroButtonSize.Tall;
			this.metroExcel.FontSizeW = 0F;
			this.metroExcel.Location = new System.Drawing.Point(510, 3);
			this.metroExcel.Name = "metroExcel";
			this.metroExcel.Size = new System.Drawing.Size(163, 35);
			this.metroExcel.TabIndex = 1;
			this.metroExcel.TabStop = false;
			this.metroExcel.Tag = "E";
			this.metroExcel.Text = "AKTAR";
			this.metroExcel.UseSelectable = true;
			this.metroExcel.Click += new System.EventHandler(this.ButtonClick);
			// 
			// metroMenu
			// 
			this.metroMenu.AccessibleDescription = "NULL";
			this.metroMenu.FontSize = MetroFramework.MetroButtonSize.Tall;
			this.metroMenu.FontSizeW = 0F;
			this.metroMenu.Location = new System.Drawing.Point(679, 3);
			this.metroMenu.Name = "metroMenu";
			this.metroMenu.Size = new System.Drawing.Size(163, 35);
			this.metroMenu.TabIndex = 2;
			this.metroMenu.TabStop = false;
			this.metroMenu.Tag = "K";
			this.metroMenu.Text = "MENÜ";
			this.metroMenu.UseSelectable = true;
			this.metroMenu.Click += new System.EventHandler(this.ButtonClick);
			// 
			// metroFiltre
			// 
			this.metroFiltre.AccessibleDescription = "NULL";
			this.metroFiltre.FontSize = MetroFramework.MetroButtonSize.Tall;
			this.metroFiltre.FontSizeW = 0F;
			this.metroFiltre.Location = new System.Drawing.Point(848, 3);
			this.metroFiltre.Name = "metroFiltre";
			this.metroFiltre.Size = new System.Drawing.Size(163, 35);
			this.metroFiltre.TabIndex = 3;
			this.metroFiltre.TabStop = false;
			this.metroFiltre.Tag = "F";
			this.metroFiltre.Text = "FİLTRE";
			this.metroFiltre.UseSelectable = true;
			this.metroFiltre.Click += new System.EventHandler(this.ButtonClick);
			// 
			// metroDocumentDetail
			// 
			this.metroDocumentDetail.AccessibleDescription = "NULL";
			this.metroDocumentDetail.AllowUserToAddRows = false;
			this.metroDocumentDetail.AllowUserToDeleteRows = false;
			this.metroDocumentDetail.AllowUserToOrderColumns = true;
			this.metroDocumentDetail.AllowUserToResizeRows = false;
			this.metroDocumentDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.metroDocumentDetail.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.metroDocumentDetail.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.metroDocumentDetail.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.metroDocumentDetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.metroDocumentDetail.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.metroDocumentDetail.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.metroDocumentDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.metroDocumentDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.metroDocumentDetail.ContextMenuStrip = this.GridVisibleColumns;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.metroDocumentDetail.DefaultCellStyle = dataGridViewCellStyle2;
			this.metroDocumentDetail.EnableHeadersVisualStyles = false;
			this.metroDocumentDetail.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.metroDocumentDetail.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.metroDocumentDetail.Location = new System.Drawing.Point(2, 111);
			this.metroDocumentDetail.Name = "metroDocumentDetail";
			this.metroDocumentDetail.ReadOnly = true;
			this.metroDocumentDetail.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.metroDocumentDetail.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.metroDocumentDetail.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.metroDocumentDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.metroDocumentDetail.Size = new System.Drawing.Size(485, 417);
			this.metroDocumentDetail.TabIndex = 1;
			this.metroDocumentDetail.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellClick);
			this.metroDocumentDetail.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.metroDocumentDetail_CellDoubleClick);
			this.metroDocumentDetail.KeyUp += new System.Windows.Forms.KeyEventHandler(this.metroDocumentDetail_KeyUp);
			// 
			// GridVisibleColumns
			// 
			this.GridVisibleColumns.AccessibleDescription = "NULL";
			this.GridVisibleColumns.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.GridVisibleColumns.Name = "datagridColum";
			this.GridVisibleColumns.ShowCheckMargin = true;
			this.GridVisibleColumns.Size = new System.Drawing.Size(83, 4);
			this.GridVisibleColumns.Opening += new System.ComponentModel.CancelEventHandler(this.GridVisibleColumns_Opening);
			// 
			// flowLayoutPanel2
			// 
			this.flowLayoutPanel2.AccessibleDescription = "NULL";
			this.flowLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.flowLayoutPanel2.Controls.Add(this.metroLabel1);
			this.flowLayoutPanel2.Controls.Add(this.metroLabel2);
			this.flowLayoutPanel2.Controls.Add(this.metroLabel3);
			this.flowLayoutPanel2.Controls.Add(this.metroLabel4);
			this.flowLayoutPanel2.Controls.Add(this.metroLabel5);
			this.flowLayoutPanel2.Controls.Add(this.metroLabelAlisveris);
			this.flowLayoutPanel2.Controls.Add(this.metroLabelAlim);
			this.flowLayoutPanel2.Controls.Add(this.metroLabelTahsilat);
			this.flowLayoutPanel2.Controls.Add(this.metroLabelOdeme);
			this.flowLayoutPanel2.Controls.Add(this.metrolblDiger);
			this.flowLayoutPanel2.Controls.Add(this.metroLabel7);
			this.flowLayoutPanel2.Controls.Add(this.metroLabelToplam);
			this.flowLayoutPanel2.Controls.Add(this.metroNakitLabel);
			this.flowLayoutPanel2.Controls.Add(this.metroLabel6);
			this.flowLayoutPanel2.Controls.Add(this.metroLabel8);
			this.flowLayoutPanel2.Controls.Add(this.metroLabel9);
			this.flowLayoutPanel2.Controls.Add(this.metroNakit);
			this.flowLayoutPanel2.Controls.Add(this.metroKredi);
			this.flowLayoutPanel2.Controls.Add(this.metroCariHesap);
			this.flowLayoutPanel2.Controls.Add(this.metroLabel13);
			this.flowLayoutPanel2.Controls.Add(this.metroLabel14);
			this.flowLayoutPanel2.Controls.Add(this.metroToplamlar);
			this.flowLayoutPanel2.Location = new System.Drawing.Point(524, 111);
			this.flowLayoutPanel2.Name = "flowLayoutPanel2";
			this.flowLayoutPanel2.Size = new System.Drawing.Size(494, 257);
			this.flowLayoutPanel2.TabIndex = 2;
			// 
			// metroLabel1
			// 
			this.metroLabel1.AccessibleDescription = "NULL";
			this.metroLabel1.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.metroLabel1.FontSizeW = 8F;
			this.metroLabel1.ForeColor = System.Drawing.Color.White;
			this.metroLabel1.Location = new System.Drawing.Point(3, 0);
			this.metroLabel1.Name = "metroLabel1";
			this.metroLabel1.Size = new System.Drawing.Size(92, 32);
			this.metroLabel1.TabIndex = 0;
			this.metroLabel1.Tag = "Satış faturası-Satış irsaliyesi-Satış Fişi-Z Rapor";
			this.metroLabel1.Text = "SATIŞ";
			this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metroLabel1.UseCustomBackColor = true;
			this.metroLabel1.UseCustomForeColor = true;
			this.metroLabel1.Click += new System.EventHandler(this.DocumentTypeClicked);
			// 
			// metroLabel2
			// 
			this.metroLabel2.AccessibleDescription = "NULL";
			this.metroLabel2.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.metroLabel2.FontSizeW = 8F;
			this.metroLabel2.ForeColor = System.Drawing.Color.White;
			this.metroLabel2.Location = new System.Drawing.Point(101, 0);
			this.metroLabel2.Name = "metroLabel2";
			this.metroLabel2.Size = new System.Drawing.Size(92, 32);
			this.metroLabel2.TabIndex = 1;
			this.metroLabel2.Tag = "Alış faturası-Alış irsaliyesi";
			this.metroLabel2.Text = "ALIM";
			this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metroLabel2.UseCustomBackColor = true;
			this.metroLabel2.UseCustomForeColor = true;
			this.metroLabel2.Click += new System.EventHandler(this.DocumentTypeClicked);
			// 
			// metroLabel3
			// 
			this.metroLabel3.AccessibleDescription = "NULL";
			this.metroLabel3.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.metroLabel3.FontSizeW = 8F;
			this.metroLabel3.ForeColor = System.Drawing.Color.White;
			this.metroLabel3.Location = new System.Drawing.Point(199, 0);
			this.metroLabel3.Name = "metroLabel3";
			this.metroLabel3.Size = new System.Drawing.Size(92, 32);
			this.metroLabel3.TabIndex = 2;
			this.metroLabel3.Tag = "Tahsilat Makbuzu";
			this.metroLabel3.Text = "TAHSİLAT";
			this.metroLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metroLabel3.UseCustomBackColor = true;
			this.metroLabel3.UseCustomForeColor = true;
			this.metroLabel3.Click += new System.EventHandler(this.DocumentTypeClicked);
			// 
			// metroLabel4
			// 
			this.metroLabel4.AccessibleDescription = "NULL";
			this.metroLabel4.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.metroLabel4.FontSizeW = 8F;
			this.metroLabel4.ForeColor = System.Drawing.Color.White;
			this.metroLabel4.Location = new System.Drawing.Point(297, 0);
			this.metroLabel4.Name = "metroLabel4";
			this.metroLabel4.Size = new System.Drawing.Size(92, 32);
			this.metroLabel4.TabIndex = 8;
			this.metroLabel4.Tag = "Ödeme Makbuzu";
			this.metroLabel4.Text = "ÖDEME";
			this.metroLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metroLabel4.UseCustomBackColor = true;
			this.metroLabel4.UseCustomForeColor = true;
			this.metroLabel4.Click += new System.EventHandler(this.DocumentTypeClicked);
			// 
			// metroLabel5
			// 
			this.metroLabel5.AccessibleDescription = "NULL";
			this.metroLabel5.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.metroLabel5.FontSizeW = 8F;
			this.metroLabel5.ForeColor = System.Drawing.Color.White;
			this.metroLabel5.Location = new System.Drawing.Point(395, 0);
			this.metroLabel5.Name = "metroLabel5";
			this.metroLabel5.Size = new System.Drawing.Size(92, 32);
			this.metroLabel5.TabIndex = 8;
			this.metroLabel5.Tag = "";
			this.metroLabel5.Text = "DİĞER";
			this.metroLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metroLabel5.UseCustomBackColor = true;
			this.metroLabel5.UseCustomForeColor = true;
			this.metroLabel5.Click += new System.EventHandler(this.DocumentTypeClicked);
			// 
			// metroLabelAlisveris
			// 
			this.metroLabelAlisveris.AccessibleDescription = "NULL";
			this.metroLabelAlisveris.BackColor = System.Drawing.Color.White;
			this.metroLabelAlisveris.FontSizeW = 8F;
			this.metroLabelAlisveris.ForeColor = System.Drawing.Color.Black;
			this.metroLabelAlisveris.Location = new System.Drawing.Point(3, 32);
			this.metroLabelAlisveris.Name = "metroLabelAlisveris";
			this.metroLabelAlisveris.Size = new System.Drawing.Size(92, 32);
			this.metroLabelAlisveris.TabIndex = 3;
			this.metroLabelAlisveris.Text = "0";
			this.metroLabelAlisveris.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metroLabelAlisveris.UseCustomBackColor = true;
			this.metroLabelAlisveris.UseCustomForeColor = true;
			// 
			// metroLabelAlim
			// 
			this.metroLabelAlim.AccessibleDescription = "NULL";
			this.metroLabelAlim.BackColor = System.Drawing.Color.White;
			this.metroLabelAlim.FontSizeW = 8F;
			this.metroLabelAlim.ForeColor = System.Drawing.Color.Black;
			this.metroLabelAlim.Location = new System.Drawing.Point(101, 32);
			this.metroLabelAlim.Name = "metroLabelAlim";
			this.metroLabelAlim.Size = new System.Drawing.Size(92, 32);
			this.metroLabelAlim.TabIndex = 4;
			this.metroLabelAlim.Text = "0";
			this.metroLabelAlim.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metroLabelAlim.UseCustomBackColor = true;
			this.metroLabelAlim.UseCustomForeColor = true;
			// 
			// metroLabelTahsilat
			// 
			this.metroLabelTahsilat.AccessibleDescription = "NULL";
			this.metroLabelTahsilat.BackColor = System.Drawing.Color.White;
			this.metroLabelTahsilat.FontSizeW = 8F;
			this.metroLabelTahsilat.ForeColor = System.Drawing.Color.Black;
			this.metroLabelTahsilat.Location = new System.Drawing.Point(199, 32);
			this.metroLabelTahsilat.Name = "metroLabelTahsilat";
			this.metroLabelTahsilat.Size = new System.Drawing.Size(92, 32);
			this.metroLabelTahsilat.TabIndex = 5;
			this.metroLabelTahsilat.Text = "0";
			this.metroLabelTahsilat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metroLabelTahsilat.UseCustomBackColor = true;
			this.metroLabelTahsilat.UseCustomForeColor = true;
			// 
			// metroLabelOdeme
			// 
			this.metroLabelOdeme.AccessibleDescription = "NULL";
			this.metroLabelOdeme.BackColor = System.Drawing.Color.White;
			this.metroLabelOdeme.FontSizeW = 8F;
			this.metroLabelOdeme.ForeColor = System.Drawing.Color.Black;
			this.metroLabelOdeme.Location = new System.Drawing.Point(297, 32);
			this.metroLabelOdeme.Name = "metroLabelOdeme";
			this.metroLabelOdeme.Size = new System.Drawing.Size(92, 32);
			this.metroLabelOdeme.TabIndex = 9;
			this.metroLabelOdeme.Text = "0";
			this.metroLabelOdeme.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metroLabelOdeme.UseCustomBackColor = true;
			this.metroLabelOdeme.UseCustomForeColor = true;
			this.metroLabelOdeme.Click += new System.EventHandler(this.metroLabelOdeme_Click);
			// 
			// metrolblDiger
			// 
			this.metrolblDiger.AccessibleDescription = "NULL";
			this.metrolblDiger.BackColor = System.Drawing.Color.White;
			this.metrolblDiger.FontSizeW = 8F;
			this.metrolblDiger.ForeColor = System.Drawing.Color.Black;
			this.metrolblDiger.Location = new System.Drawing.Point(395, 32);
			this.metrolblDiger.Name = "metrolblDiger";
			this.metrolblDiger.Size = new System.Drawing.Size(92, 32);
			this.metrolblDiger.TabIndex = 9;
			this.metrolblDiger.Text = "0";
			this.metrolblDiger.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metrolblDiger.UseCustomBackColor = true;
			this.metrolblDiger.UseCustomForeColor = true;
			this.metrolblDiger.Click += new System.EventHandler(this.metroLabelOdeme_Click);
			// 
			// metroLabel7
			// 
			this.metroLabel7.AccessibleDescription = "NULL";
			this.metroLabel7.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.metroLabel7.FontSizeW = 8F;
			this.metroLabel7.ForeColor = System.Drawing.Color.White;
			this.metroLabel7.Location = new System.Drawing.Point(3, 64);
			this.metroLabel7.Name = "metroLabel7";
			this.metroLabel7.Size = new System.Drawing.Size(486, 32);
			this.metroLabel7.TabIndex = 6;
			this.metroLabel7.Text = "Toplam İşlem Sayısı";
			this.metroLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metroLabel7.UseCustomBackColor = true;
			this.metroLabel7.UseCustomForeColor = true;
			this.metroLabel7.Click += new System.EventHandler(this.DocumentTypeClicked);
			// 
			// metroLabelToplam
			// 
			this.metroLabelToplam.AccessibleDescription = "NULL";
			this.metroLabelToplam.BackColor = System.Drawing.Color.White;
			this.metroLabelToplam.FontSizeW = 8F;
			this.metroLabelToplam.ForeColor = System.Drawing.Color.Black;
			this.metroLabelToplam.Location = new System.Drawing.Point(3, 96);
			this.metroLabelToplam.Name = "metroLabelToplam";
			this.metroLabelToplam.Size = new System.Drawing.Size(486, 32);
			this.metroLabelToplam.TabIndex = 7;
			this.metroLabelToplam.Text = "0";
			this.metroLabelToplam.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metroLabelToplam.UseCustomBackColor = true;
			this.metroLabelToplam.UseCustomForeColor = true;
			// 
			// metroNakitLabel
			// 
			this.metroNakitLabel.AccessibleDescription = "NULL";
			this.metroNakitLabel.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.metroNakitLabel.FontSizeW = 8F;
			this.metroNakitLabel.ForeColor = System.Drawing.Color.White;
			this.metroNakitLabel.Location = new System.Drawing.Point(3, 128);
			this.metroNakitLabel.Name = "metroNakitLabel";
			this.metroNakitLabel.Size = new System.Drawing.Size(117, 32);
			this.metroNakitLabel.TabIndex = 10;
			this.metroNakitLabel.Text = "NAKİT";
			this.metroNakitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metroNakitLabel.UseCustomBackColor = true;
			this.metroNakitLabel.UseCustomForeColor = true;
			this.metroNakitLabel.Click += new System.EventHandler(this.PaymentClicked);
			// 
			// metroLabel6
			// 
			this.metroLabel6.AccessibleDescription = "NULL";
			this.metroLabel6.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.metroLabel6.FontSizeW = 8F;
			this.metroLabel6.ForeColor = System.Drawing.Color.White;
			this.metroLabel6.Location = new System.Drawing.Point(126, 128);
			this.metroLabel6.Name = "metroLabel6";
			this.metroLabel6.Size = new System.Drawing.Size(117, 32);
			this.metroLabel6.TabIndex = 11;
			this.metroLabel6.Text = "KREDI KARTI";
			this.metroLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metroLabel6.UseCustomBackColor = true;
			this.metroLabel6.UseCustomForeColor = true;
			this.metroLabel6.Click += new System.EventHandler(this.PaymentClicked);
			// 
			// metroLabel8
			// 
			this.metroLabel8.AccessibleDescription = "NULL";
			this.metroLabel8.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.metroLabel8.FontSizeW = 8F;
			this.metroLabel8.ForeColor = System.Drawing.Color.White;
			this.metroLabel8.Location = new System.Drawing.Point(249, 128);
			this.metroLabel8.Name = "metroLabel8";
			this.metroLabel8.Size = new System.Drawing.Size(117, 32);
			this.metroLabel8.TabIndex = 12;
			this.metroLabel8.Text = "CARİ HESAP";
			this.metroLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metroLabel8.UseCustomBackColor = true;
			this.metroLabel8.UseCustomForeColor = true;
			this.metroLabel8.Click += new System.EventHandler(this.PaymentClicked);
			// 
			// metroLabel9
			// 
			this.metroLabel9.AccessibleDescription = "NULL";
			this.metroLabel9.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.metroLabel9.FontSizeW = 8F;
			this.metroLabel9.ForeColor = System.Drawing.Color.White;
			this.metroLabel9.Location = new System.Drawing.Point(372, 128);
			this.metroLabel9.Name = "metroLabel9";
			this.metroLabel9.Size = new System.Drawing.Size(117, 32);
			this.metroLabel9.TabIndex = 18;
			this.metroLabel9.Text = "BANKA";
			this.metroLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metroLabel9.UseCustomBackColor = true;
			this.metroLabel9.UseCustomForeColor = true;
			this.metroLabel9.Click += new System.EventHandler(this.PaymentClicked);
			// 
			// metroNakit
			// 
			this.metroNakit.AccessibleDescription = "NULL";
			this.metroNakit.BackColor = System.Drawing.Color.White;
			this.metroNakit.FontSizeW = 8F;
			this.metroNakit.ForeColor = System.Drawing.Color.Black;
			this.metroNakit.Location = new System.Drawing.Point(3, 160);
			this.metroNakit.Name = "metroNakit";
			this.metroNakit.Size = new System.Drawing.Size(117, 32);
			this.metroNakit.TabIndex = 13;
			this.metroNakit.Text = "0";
			this.metroNakit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metroNakit.UseCustomBackColor = true;
			this.metroNakit.UseCustomForeColor = true;
			// 
			// metroKredi
			// 
			this.metroKredi.AccessibleDescription = "NULL";
			this.metroKredi.BackColor = System.Drawing.Color.White;
			this.metroKredi.FontSizeW = 8F;
			this.metroKredi.ForeColor = System.Drawing.Color.Black;
			this.metroKredi.Location = new System.Drawing.Point(126, 160);
			this.metroKredi.Name = "metroKredi";
			this.metroKredi.Size = new System.Drawing.Size(117, 32);
			this.metroKredi.TabIndex = 14;
			this.metroKredi.Text = "0";
			this.metroKredi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metroKredi.UseCustomBackColor = true;
			this.metroKredi.UseCustomForeColor = true;
			// 
			// metroCariHesap
			// 
			this.metroCariHesap.AccessibleDescription = "NULL";
			this.metroCariHesap.BackColor = System.Drawing.Color.White;
			this.metroCariHesap.FontSizeW = 8F;
			this.metroCariHesap.ForeColor = System.Drawing.Color.Black;
			this.metroCariHesap.Location = new System.Drawing.Point(249, 160);
			this.metroCariHesap.Name = "metroCariHesap";
			this.metroCariHesap.Size = new System.Drawing.Size(117, 32);
			this.metroCariHesap.TabIndex = 15;
			this.metroCariHesap.Text = "0";
			this.metroCariHesap.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metroCariHesap.UseCustomBackColor = true;
			this.metroCariHesap.UseCustomForeColor = true;
			// 
			// metroLabel13
			// 
			this.metroLabel13.AccessibleDescription = "NULL";
			this.metroLabel13.BackColor = System.Drawing.Color.White;
			this.metroLabel13.FontSizeW = 8F;
			this.metroLabel13.ForeColor = System.Drawing.Color.Black;
			this.metroLabel13.Location = new System.Drawing.Point(372, 160);
			this.metroLabel13.Name = "metroLabel13";
			this.metroLabel13.Size = new System.Drawing.Size(117, 32);
			this.metroLabel13.TabIndex = 19;
			this.metroLabel13.Text = "0";
			this.metroLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metroLabel13.UseCustomBackColor = true;
			this.metroLabel13.UseCustomForeColor = true;
			// 
			// metroLabel14
			// 
			this.metroLabel14.AccessibleDescription = "NULL";
			this.metroLabel14.BackColor = System.Drawing.Color.DeepSkyBlue;
			this.metroLabel14.FontSizeW = 8F;
			this.metroLabel14.ForeColor = System.Drawing.Color.White;
			this.metroLabel14.Location = new System.Drawing.Point(3, 192);
			this.metroLabel14.Name = "metroLabel14";
			this.metroLabel14.Size = new System.Drawing.Size(486, 32);
			this.metroLabel14.TabIndex = 16;
			this.metroLabel14.Text = "TOPLAMLAR";
			this.metroLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metroLabel14.UseCustomBackColor = true;
			this.metroLabel14.UseCustomForeColor = true;
			this.metroLabel14.Click += new System.EventHandler(this.metroLabel14_Click);
			// 
			// metroToplamlar
			// 
			this.metroToplamlar.AccessibleDescription = "NULL";
			this.metroToplamlar.BackColor = System.Drawing.Color.White;
			this.metroToplamlar.FontSizeW = 8F;
			this.metroToplamlar.ForeColor = System.Drawing.Color.Black;
			this.metroToplamlar.Location = new System.Drawing.Point(3, 224);
			this.metroToplamlar.Name = "metroToplamlar";
			this.metroToplamlar.Size = new System.Drawing.Size(486, 32);
			this.metroToplamlar.TabIndex = 17;
			this.metroToplamlar.Text = "0";
			this.metroToplamlar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metroToplamlar.UseCustomBackColor = true;
			this.metroToplamlar.UseCustomForeColor = true;
			// 
			// metroOdemeler
			// 
			this.metroOdemeler.AccessibleDescription = "NULL";
			this.metroOdemeler.AllowUserToAddRows = false;
			this.metroOdemeler.AllowUserToDeleteRows = false;
			this.metroOdemeler.AllowUserToOrderColumns = true;
			this.metroOdemeler.AllowUserToResizeRows = false;
			this.metroOdemeler.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.metroOdemeler.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.metroOdemeler.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.metroOdemeler.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.metroOdemeler.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.metroOdemeler.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.metroOdemeler.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.metroOdemeler.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.metroOdemeler.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.metroOdemeler.DefaultCellStyle = dataGridViewCellStyle5;
			this.metroOdemeler.EnableHeadersVisualStyles = false;
			this.metroOdemeler.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.metroOdemeler.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.metroOdemeler.Location = new System.Drawing.Point(529, 374);
			this.metroOdemeler.Name = "metroOdemeler";
			this.metroOdemeler.ReadOnly = true;
			this.metroOdemeler.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.metroOdemeler.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
			this.metroOdemeler.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.metroOdemeler.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.metroOdemeler.Size = new System.Drawing.Size(489, 113);
			this.metroOdemeler.TabIndex = 3;
			// 
			// contextMenu
			// 
			this.contextMenu.AccessibleDescription = "NULL";
			this.contextMenu.Font = new System.Drawing.Font("Segoe UI", 13F);
			this.contextMenu.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SEC,
            this.eKSTREGÖNDERToolStripMenuItem,
            this.toolOdemeDegistir,
            this.toolIptal,
            this.sİLToolStripMenuItem,
            this.eVRAKBİLGİDEĞİŞTİRToolStripMenuItem,
            this.sEÇİLENİŞLEMLERİNNUMARASINIHAFIZAYAALToolStripMenuItem,
            this.dETAYLIEKSTREToolStripMenuItem,
            this.üRETİMYAPToolStripMenuItem,
            this.mALİVERİLERİEXCELAKTARToolStripMenuItem,
            this.eFATURAKONTROLToolStripMenuItem,
            this.vARDİYADETAYLARIToolStripMenuItem,
            this.bELGESEÇVEYATARAToolStripMenuItem,
            this.yAZDIRToolStripMenuItem,
            this.tESLİMATONAYToolStripMenuItem,
            this.pOSToolStripMenuItem,
            this.sİPARİŞKARŞILAMAToolStripMenuItem,
            this.vADEToolStripMenuItem,
            this.kİLİTToolStripMenuItem,
            this.cARİDEĞİŞTİRToolStripMenuItem,
            this.eVRAKKOPYALAToolStripMenuItem,
            this.hRDOSYASIOLUŞTURToolStripMenuItem,
            this.gTFDOSYASIALToolStripMenuItem,
            this.sMSGÖNDERToolStripMenuItem,
            this.toolKargo,
            this.toolRotaSonuRaporu,
            this.sAYIMTARİHİNEGÖRESONUÇLARIKESİNLEŞTİRToolStripMenuItem,
            this.çIKIŞToolStripMenuItem});
			this.contextMenu.Name = "datagridColum";
			this.contextMenu.ShowCheckMargin = true;
			this.contextMenu.Size = new System.Drawing.Size(497, 844);
			this.contextMenu.Opened += new System.EventHandler(this.contextMenu_Opened);
			// 
			// SEC
			// 
			this.SEC.AccessibleDescription = "NULL";
			this.SEC.Name = "SEC";
			this.SEC.Size = new System.Drawing.Size(496, 30);
			this.SEC.Text = "SEÇ";
			this.SEC.Click += new System.EventHandler(this.SEC_Click);
			// 
			// eKSTREGÖNDERToolStripMenuItem
			// 
			this.eKSTREGÖNDERToolStripMenuItem.Name = "eKSTREGÖNDERToolStripMenuItem";
			this.eKSTREGÖNDERToolStripMenuItem.Size = new System.Drawing.Size(496, 30);
			this.eKSTREGÖNDERToolStripMenuItem.Text = "EKSTRE GÖNDER";
			this.eKSTREGÖNDERToolStripMenuItem.Click += new System.EventHandler(this.eKSTREGÖNDERToolStripMenuItem_Click);
			// 
			// toolOdemeDegistir
			// 
			this.toolOdemeDegistir.Name = "toolOdemeDegistir";
			this.toolOdemeDegistir.Size = new System.Drawing.Size(496, 30);
			this.toolOdemeDegistir.Tag = "Delete";
			this.toolOdemeDegistir.Text = "ÖDEME DEĞİŞTİR";
			this.toolOdemeDegistir.Click += new System.EventHandler(this.toolOdemeDegistir_Click);
			// 
			// toolIptal
			// 
			this.toolIptal.Name = "toolIptal";
			this.toolIptal.Size = new System.Drawing.Size(496, 30);
			this.toolIptal.Tag = "Delete";
			this.toolIptal.Text = "İPTAL";
			this.toolIptal.Click += new System.EventHandler(this.toolIptal_Click);
			// 
			// sİLToolStripMenuItem
			// 
			this.sİLToolStripMenuItem.Name = "sİLToolStripMenuItem";
			this.sİLToolStripMenuItem.Size = new System.Drawing.Size(496, 30);
			this.sİLToolStripMenuItem.Tag = "Delete";
			this.sİLToolStripMenuItem.Text = "SİL";
			this.sİLToolStripMenuItem.Click += new System.EventHandler(this.ButtonClick);
			// 
			// eVRAKBİLGİDEĞİŞTİRToolStripMenuItem
			// 
			this.eVRAKBİLGİDEĞİŞTİRToolStripMenuItem.AccessibleDescription = "NULL";
			this.eVRAKBİLGİDEĞİŞTİRToolStripMenuItem.Name = "eVRAKBİLGİDEĞİŞTİRToolStripMenuItem";
			this.eVRAKBİLGİDEĞİŞTİRToolStripMenuItem.Size = new System.Drawing.Size(496, 30);
			this.eVRAKBİLGİDEĞİŞTİRToolStripMenuItem.Text = "EVRAK BİLGİ DEĞİŞTİR";
			this.eVRAKBİLGİDEĞİŞTİRToolStripMenuItem.Click += new System.EventHandler(this.eVRAKBİLGİDEĞİŞTİRToolStripMenuItem_Click);
			// 
			// sEÇİLENİŞLEMLERİNNUMARASINIHAFIZAYAALToolStripMenuItem
			// 
			this.sEÇİLENİŞLEMLERİNNUMARASINIHAFIZAYAALToolStripMenuItem.AccessibleDescription = "NULL";
			this.sEÇİLENİŞLEMLERİNNUMARASINIHAFIZAYAALToolStripMenuItem.Name = "sEÇİLENİŞLEMLERİNNUMARASINIHAFIZAYAALToolStripMenuItem";
			this.sEÇİLENİŞLEMLERİNNUMARASINIHAFIZAYAALToolStripMenuItem.Size = new System.Drawing.Size(496, 30);
			this.sEÇİLENİŞLEMLERİNNUMARASINIHAFIZAYAALToolStripMenuItem.Text = "SEÇİLEN İŞLEMLERİN NUMARASINI HAFIZAYA AL";
			this.sEÇİLENİŞLEMLERİNNUMARASINIHAFIZAYAALToolStripMenuItem.Click += new System.EventHandler(this.sEÇİLENİŞLEMLERİNNUMARASINIHAFIZAYAALToolStripMenuItem_Click);
			// 
			// dETAYLIEKSTREToolStripMenuItem
			// 
			this.dETAYLIEKSTREToolStripMenuItem.Name = "dETAYLIEKSTREToolStripMenuItem";
			this.dETAYLIEKSTREToolStripMenuItem.Size = new System.Drawing.Size(496, 30);
			this.dETAYLIEKSTREToolStripMenuItem.Text = "DETAYLI OLARAK DIŞARIYA AKTAR";
			this.dETAYLIEKSTREToolStripMenuItem.Click += new System.EventHandler(this.dETAYLIEKSTREToolStripMenuItem_Click);
			// 
			// üRETİMYAPToolStripMenuItem
			// 
			this.üRETİMYAPToolStripMenuItem.Name = "üRETİMYAPToolStripMenuItem";
			this.üRETİMYAPToolStripMenuItem.Size = new System.Drawing.Size(496, 30);
			this.üRETİMYAPToolStripMenuItem.Text = "ÜRETİM YAP";
			this.üRETİMYAPToolStripMenuItem.Click += new System.EventHandler(this.üRETİMYAPToolStripMenuItem_Click);
			// 
			// mALİVERİLERİEXCELAKTARToolStripMenuItem
			// 
			this.mALİVERİLERİEXCELAKTARToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dETAYLIFORMATToolStripMenuItem,
            this.lUCAToolStripMenuItem,
            this.üRÜNDETAYLIFORMATToolStripMenuItem,
            this.tESTToolStripMenuItem});
			this.mALİVERİLERİEXCELAKTARToolStripMenuItem.Name = "mALİVERİLERİEXCELAKTARToolStripMenuItem";
			this.mALİVERİLERİEXCELAKTARToolStripMenuItem.Size = new System.Drawing.Size(496, 30);
			this.mALİVERİLERİEXCELAKTARToolStripMenuItem.Text = "MALİ VERİLERİ AKTAR";
			// 
			// dETAYLIFORMATToolStripMenuItem
			// 
			this.dETAYLIFORMATToolStripMenuItem.Name = "dETAYLIFORMATToolStripMenuItem";
			this.dETAYLIFORMATToolStripMenuItem.Size = new System.Drawing.Size(372, 30);
			this.dETAYLIFORMATToolStripMenuItem.Text = "DETAYLI FORMAT";
			this.dETAYLIFORMATToolStripMenuItem.Click += new System.EventHandler(this.mALİVERİLERİEXCELAKTARToolStripMenuItem_Click);
			// 
			// lUCAToolStripMenuItem
			// 
			this.lUCAToolStripMenuItem.Name = "lUCAToolStripMenuItem";
			this.lUCAToolStripMenuItem.Size = new System.Drawing.Size(372, 30);
			this.lUCAToolStripMenuItem.Text = "VERGİ DETAYSIZ FORMAT";
			this.lUCAToolStripMenuItem.Click += new System.EventHandler(this.lUCAToolStripMenuItem_Click);
			// 
			// üRÜNDETAYLIFORMATToolStripMenuItem
			// 
			this.üRÜNDETAYLIFORMATToolStripMenuItem.Name = "üRÜNDETAYLIFORMATToolStripMenuItem";
			this.üRÜNDETAYLIFORMATToolStripMenuItem.Size = new System.Drawing.Size(372, 30);
			this.üRÜNDETAYLIFORMATToolStripMenuItem.Text = "ÜRÜN DETAYLI FORMAT";
			this.üRÜNDETAYLIFORMATToolStripMenuItem.Click += new System.EventHandler(this.üRÜNDETAYLIFORMATToolStripMenuItem_Click);
			// 
			// tESTToolStripMenuItem
			// 
			this.tESTToolStripMenuItem.Name = "tESTToolStripMenuItem";
			this.tESTToolStripMenuItem.Size = new System.Drawing.Size(372, 30);
			this.tESTToolStripMenuItem.Text = "MUHASEBE KODU DETAYLI FORMAT";
			this.tESTToolStripMenuItem.Click += new System.EventHandler(this.tESTToolStripMenuItem_Click_1);
			// 
			// eFATURAKONTROLToolStripMenuItem
			// 
			this.eFATURAKONTROLToolStripMenuItem.Name = "eFATURAKONTROLToolStripMenuItem";
			this.eFATURAKONTROLToolStripMenuItem.Size = new System.Drawing.Size(496, 30);
			this.eFATURAKONTROLToolStripMenuItem.Text = "FATURA/BELGE KONTROL";
			this.eFATURAKONTROLToolStripMenuItem.Click += new System.EventHandler(this.eFATURAKONTROLToolStripMenuItem_Click);
			// 
			// vARDİYADETAYLARIToolStripMenuItem
			// 
			this.vARDİYADETAYLARIToolStripMenuItem.Name = "vARDİYADETAYLARIToolStripMenuItem";
			this.vARDİYADETAYLARIToolStripMenuItem.Size = new System.Drawing.Size(496, 30);
			this.vARDİYADETAYLARIToolStripMenuItem.Text = "VARDİYA DETAYLARI";
			this.vARDİYADETAYLARIToolStripMenuItem.Click += new System.EventHandler(this.vARDİYADETAYLARIToolStripMenuItem_Click);
			// 
			// bELGESEÇVEYATARAToolStripMenuItem
			// 
			this.bELGESEÇVEYATARAToolStripMenuItem.Name = "bELGESEÇVEYATARAToolStripMenuItem";
			this.bELGESEÇVEYATARAToolStripMenuItem.Size = new System.Drawing.Size(496, 30);
			this.bELGESEÇVEYATARAToolStripMenuItem.Text = "BELGE SEÇ VEYA TARA";
			this.bELGESEÇVEYATARAToolStripMenuItem.Click += new System.EventHandler(this.bELGESEÇVEYATARAToolStripMenuItem_Click);
			// 
			// yAZDIRToolStripMenuItem
			// 
			this.yAZDIRToolStripMenuItem.Name = "yAZDIRToolStripMenuItem";
			this.yAZDIRToolStripMenuItem.Size = new System.Drawing.Size(496, 30);
			this.yAZDIRToolStripMenuItem.Text = "TABLO YAZDIR";
			this.yAZDIRToolStripMenuItem.Click += new System.EventHandler(this.yAZDIRToolStripMenuItem_Click);
			// 
			// tESLİMATONAYToolStripMenuItem
			// 
			this.tESLİMATONAYToolStripMenuItem.Name = "tESLİMATONAYToolStripMenuItem";
			this.tESLİMATONAYToolStripMenuItem.Size = new System.Drawing.Size(496, 30);
			this.tESLİMATONAYToolStripMenuItem.Text = "TESLİMAT ONAY";
			this.tESLİMATONAYToolStripMenuItem.Click += new System.EventHandler(this.tESLİMATONAYToolStripMenuItem_Click);
			// 
			// pOSToolStripMenuItem
			// 
			this.pOSToolStripMenuItem.Name = "pOSToolStripMenuItem";
			this.pOSToolStripMenuItem.Size = new System.Drawing.Size(496, 30);
			this.pOSToolStripMenuItem.Text = "POS";
			this.pOSToolStripMenuItem.Click += new System.EventHandler(this.pOSToolStripMenuItem_Click);
			// 
			// sİPARİŞKARŞILAMAToolStripMenuItem
			// 
			this.sİPARİŞKARŞILAMAToolStripMenuItem.Name = "sİPARİŞKARŞILAMAToolStripMenuItem";
			this.sİPARİŞKARŞILAMAToolStripMenuItem.Size = new System.Drawing.Size(496, 30);
			this.sİPARİŞKARŞILAMAToolStripMenuItem.Text = "SİPARİŞ KARŞILAMA";
			this.sİPARİŞKARŞILAMAToolStripMenuItem.Click += new System.EventHandler(this.sİPARİŞKARŞILAMAToolStripMenuItem_Click);
			// 
			// vADEToolStripMenuItem
			// 
			this.vADEToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem7,
            this.yAŞLANDIRMARAPORUToolStripMenuItem,
            this.öDEMEALToolStripMenuItem});
			this.vADEToolStripMenuItem.Name = "vADEToolStripMenuItem";
			this.vADEToolStripMenuItem.Size = new System.Drawing.Size(496, 30);
			this.vADEToolStripMenuItem.Text = "VADE";
			// 
			// toolStripMenuItem7
			// 
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			this.toolStripMenuItem7.Size = new System.Drawing.Size(402, 30);
			this.toolStripMenuItem7.Text = "EVRAK VADE DEĞİŞTİR";
			this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
			// 
			// yAŞLANDIRMARAPORUToolStripMenuItem
			// 
			this.yAŞLANDIRMARAPORUToolStripMenuItem.Name = "yAŞLANDIRMARAPORUToolStripMenuItem";
			this.yAŞLANDIRMARAPORUToolStripMenuItem.Size = new System.Drawing.Size(402, 30);
			this.yAŞLANDIRMARAPORUToolStripMenuItem.Text = "SEÇİLİ EVRAKLARI TEKRAR VADELENDİR";
			this.yAŞLANDIRMARAPORUToolStripMenuItem.Click += new System.EventHandler(this.yAŞLANDIRMARAPORUToolStripMenuItem_Click);
			// 
			// öDEMEALToolStripMenuItem
			// 
			this.öDEMEALToolStripMenuItem.Name = "öDEMEALToolStripMenuItem";
			this.öDEMEALToolStripMenuItem.Size = new System.Drawing.Size(402, 30);
			this.öDEMEALToolStripMenuItem.Text = "ÖDEME AL";
			this.öDEMEALToolStripMenuItem.Click += new System.EventHandler(this.öDEMEALToolStripMenuItem_Click);
			// 
			// kİLİTToolStripMenuItem
			// 
			this.kİLİTToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kİLİTKALDIRToolStripMenuItem,
            this.kİLİTLEToolStripMenuItem});
			this.kİLİTToolStripMenuItem.Name = "kİLİTToolStripMenuItem";
			this.kİLİTToolStripMenuItem.Size = new System.Drawing.Size(496, 30);
			this.kİLİTToolStripMenuItem.Text = "KİLİT";
			// 
			// kİLİTKALDIRToolStripMenuItem
			// 
			this.kİLİTKALDIRToolStripMenuItem.Name = "kİLİTKALDIRToolStripMenuItem";
			this.kİLİTKALDIRToolStripMenuItem.Size = new System.Drawing.Size(185, 30);
			this.kİLİTKALDIRToolStripMenuItem.Text = "KİLİT KALDIR";
			this.kİLİTKALDIRToolStripMenuItem.Click += new System.EventHandler(this.kİLİTKALDIRToolStripMenuItem_Click);
			// 
			// kİLİTLEToolStripMenuItem
			// 
			this.kİLİTLEToolStripMenuItem.Name = "kİLİTLEToolStripMenuItem";
			this.kİLİTLEToolStripMenuItem.Size = new System.Drawing.Size(185, 30);
			this.kİLİTLEToolStripMenuItem.Text = "KİLİTLE";
			this.kİLİTLEToolStripMenuItem.Click += new System.EventHandler(this.kİLİTLEToolStripMenuItem_Click);
			// 
			// cARİDEĞİŞTİRToolStripMenuItem
			// 
			this.cARİDEĞİŞTİRToolStripMenuItem.Name = "cARİDEĞİŞTİRToolStripMenuItem";
			this.cARİDEĞİŞTİRToolStripMenuItem.Size = new System.Drawing.Size(496, 30);
			this.cARİDEĞİŞTİRToolStripMenuItem.Text = "CARİ DEĞİŞTİR";
			this.cARİDEĞİŞTİRToolStripMenuItem.Click += new System.EventHandler(this.cARİDEĞİŞTİRToolStripMenuItem_Click);
			// 
			// eVRAKKOPYALAToolStripMenuItem
			// 
			this.eVRAKKOPYALAToolStripMenuItem.Name = "eVRAKKOPYALAToolStripMenuItem";
			this.eVRAKKOPYALAToolStripMenuItem.Size = new System.Drawing.Size(496, 30);
			this.eVRAKKOPYALAToolStripMenuItem.Text = "EVRAK KOPYALA";
			this.eVRAKKOPYALAToolStripMenuItem.Click += new System.EventHandler(this.eVRAKKOPYALAToolStripMenuItem_Click);
			// 
			// hRDOSYASIOLUŞTURToolStripMenuItem
			// 
			this.hRDOSYASIOLUŞTURToolStripMenuItem.Name = "hRDOSYASIOLUŞTURToolStripMenuItem";
			this.hRDOSYASIOLUŞTURToolStripMenuItem.Size = new System.Drawing.Size(496, 30);
			this.hRDOSYASIOLUŞTURToolStripMenuItem.Text = "HR DOSYASI OLUŞTUR";
			this.hRDOSYASIOLUŞTURToolStripMenuItem.Click += new System.EventHandler(this.hRDOSYASIOLUŞTURToolStripMenuItem_Click);
			// 
			// gTFDOSYASIALToolStripMenuItem
			// 
			this.gTFDOSYASIALToolStripMenuItem.Name = "gTFDOSYASIALToolStripMenuItem";
			this.gTFDOSYASIALToolStripMenuItem.Size = new System.Drawing.Size(496, 30);
			this.gTFDOSYASIALToolStripMenuItem.Text = "GTF DOSYASI AL";
			this.gTFDOSYASIALToolStripMenuItem.Click += new System.EventHandler(this.gTFDOSYASIALToolStripMenuItem_Click);
			// 
			// sMSGÖNDERToolStripMenuItem
			// 
			this.sMSGÖNDERToolStripMenuItem.Name = "sMSGÖNDERToolStripMenuItem";
			this.sMSGÖNDERToolStripMenuItem.Size = new System.Drawing.Size(496, 30);
			this.sMSGÖNDERToolStripMenuItem.Text = "SMS GÖNDER";
			this.sMSGÖNDERToolStripMenuItem.Click += new System.EventHandler(this.sMSGÖNDERToolStripMenuItem_Click);
			// 
			// toolKargo
			// 
			this.toolKargo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kARGOLAToolStripMenuItem,
            this.toolKargoDurumSorgula,
            this.kARGOTAKİPURLAÇToolStripMenuItem});
			this.toolKargo.Name = "toolKargo";
			this.toolKargo.Size = new System.Drawing.Size(496, 30);
			this.toolKargo.Text = "KARGO";
			// 
			// kARGOLAToolStripMenuItem
			// 
			this.kARGOLAToolStripMenuItem.Name = "kARGOLAToolStripMenuItem";
			this.kARGOLAToolStripMenuItem.Size = new System.Drawing.Size(310, 30);
			this.kARGOLAToolStripMenuItem.Text = "KARGOYA VERİ GÖNDER";
			this.kARGOLAToolStripMenuItem.Click += new System.EventHandler(this.kARGOLAToolStripMenuItem_Click);
			// 
			// toolKargoDurumSorgula
			// 
			this.toolKargoDurumSorgula.Name = "toolKargoDurumSorgula";
			this.toolKargoDurumSorgula.Size = new System.Drawing.Size(310, 30);
			this.toolKargoDurumSorgula.Text = "KARGO DURUM SORGULA";
			this.toolKargoDurumSorgula.Click += new System.EventHandler(this.toolKargoDurumSorgula_Click);
			// 
			// kARGOTAKİPURLAÇToolStripMenuItem
			// 
			this.kARGOTAKİPURLAÇToolStripMenuItem.Name = "kARGOTAKİPURLAÇToolStripMenuItem";
			this.kARGOTAKİPURLAÇToolStripMenuItem.Size = new System.Drawing.Size(310, 30);
			this.kARGOTAKİPURLAÇToolStripMenuItem.Text = "KARGO TAKİP SAYFASINI AÇ";
			this.kARGOTAKİPURLAÇToolStripMenuItem.Click += new System.EventHandler(this.kARGOTAKİPURLAÇToolStripMenuItem_Click);
			// 
			// toolRotaSonuRaporu
			// 
			this.toolRotaSonuRaporu.Name = "toolRotaSonuRaporu";
			this.toolRotaSonuRaporu.Size = new System.Drawing.Size(496, 30);
			this.toolRotaSonuRaporu.Text = "ROTA SONU RAPORU";
			this.toolRotaSonuRaporu.Click += new System.EventHandler(this.toolRotaSonuRaporu_Click);
			// 
			// sAYIMTARİHİNEGÖRESONUÇLARIKESİNLEŞTİRToolStripMenuItem
			// 
			this.sAYIMTARİHİNEGÖRESONUÇLARIKESİNLEŞTİRToolStripMenuItem.Name = "sAYIMTARİHİNEGÖRESONUÇLARIKESİNLEŞTİRToolStripMenuItem";
			this.sAYIMTARİHİNEGÖRESONUÇLARIKESİNLEŞTİRToolStripMenuItem.Size = new System.Drawing.Size(496, 30);
			this.sAYIMTARİHİNEGÖRESONUÇLARIKESİNLEŞTİRToolStripMenuItem.Text = "SAYIM TARİHİNE GÖRE SONUÇLARI KESİNLEŞTİR";
			this.sAYIMTARİHİNEGÖRESONUÇLARIKESİNLEŞTİRToolStripMenuItem.Click += new System.EventHandler(this.sAYIMTARİHİNEGÖRESONUÇLARIKESİNLEŞTİRToolStripMenuItem_Click);
			// 
			// çIKIŞToolStripMenuItem
			// 
			this.çIKIŞToolStripMenuItem.Name = "çIKIŞToolStripMenuItem";
			this.çIKIŞToolStripMenuItem.Size = new System.Drawing.Size(496, 30);
			this.çIKIŞToolStripMenuItem.Text = "ÇIKIŞ";
			this.çIKIŞToolStripMenuItem.Click += new System.EventHandler(this.çIKIŞToolStripMenuItem_Click);
			// 
			// eFATURAYAZDIRToolStripMenuItem
			// 
			this.eFATURAYAZDIRToolStripMenuItem.Name = "eFATURAYAZDIRToolStripMenuItem";
			this.eFATURAYAZDIRToolStripMenuItem.Size = new System.Drawing.Size(412, 30);
			this.eFATURAYAZDIRToolStripMenuItem.Text = "E-FATURA YAZDIR";
			this.eFATURAYAZDIRToolStripMenuItem.Click += new System.EventHandler(this.eFATURAYAZDIRToolStripMenuItem_Click);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(412, 30);
			this.toolStripMenuItem4.Text = "E-FATURA MAİL GÖNDER";
			this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
			// 
			// toolStripMenuItem6
			// 
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			this.toolStripMenuItem6.Size = new System.Drawing.Size(412, 30);
			this.toolStripMenuItem6.Tag = "0";
			this.toolStripMenuItem6.Text = "OFFLINE E-FATURA GÖNDER";
			this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(412, 30);
			this.toolStripMenuItem2.Tag = "0";
			this.toolStripMenuItem2.Text = "E-FATURA GÖNDER";
			this.toolStripMenuItem2.Click += new System.EventHandler(this.tESTToolStripMenuItem_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(412, 30);
			this.toolStripMenuItem3.Tag = "3";
			this.toolStripMenuItem3.Text = "E-FATURA GÖNDER/GÖSTER";
			this.toolStripMenuItem3.Click += new System.EventHandler(this.tESTToolStripMenuItem_Click);
			// 
			// eFATURAGÖSTERToolStripMenuItem
			// 
			this.eFATURAGÖSTERToolStripMenuItem.Name = "eFATURAGÖSTERToolStripMenuItem";
			this.eFATURAGÖSTERToolStripMenuItem.Size = new System.Drawing.Size(412, 30);
			this.eFATURAGÖSTERToolStripMenuItem.Tag = "2";
			this.eFATURAGÖSTERToolStripMenuItem.Text = "E-FATURA GÖSTER";
			this.eFATURAGÖSTERToolStripMenuItem.Click += new System.EventHandler(this.eFATURAGÖSTERToolStripMenuItem_Click);
			// 
			// eFATURAÖNİZLEMEToolStripMenuItem
			// 
			this.eFATURAÖNİZLEMEToolStripMenuItem.Name = "eFATURAÖNİZLEMEToolStripMenuItem";
			this.eFATURAÖNİZLEMEToolStripMenuItem.Size = new System.Drawing.Size(412, 30);
			this.eFATURAÖNİZLEMEToolStripMenuItem.Tag = "1";
			this.eFATURAÖNİZLEMEToolStripMenuItem.Text = "E-FATURA ÖN İZLEME";
			this.eFATURAÖNİZLEMEToolStripMenuItem.Click += new System.EventHandler(this.tESTToolStripMenuItem_Click);
			// 
			// gidenFaturalar
			// 
			this.gidenFaturalar.Name = "gidenFaturalar";
			this.gidenFaturalar.Size = new System.Drawing.Size(412, 30);
			this.gidenFaturalar.Text = "GÖNDERİLEN FATURALAR";
			this.gidenFaturalar.Click += new System.EventHandler(this.gidenFaturalar_Click);
			// 
			// gELENEFATURALARToolStripMenuItem
			// 
			this.gELENEFATURALARToolStripMenuItem.Name = "gELENEFATURALARToolStripMenuItem";
			this.gELENEFATURALARToolStripMenuItem.Size = new System.Drawing.Size(412, 30);
			this.gELENEFATURALARToolStripMenuItem.Text = "GELEN E-FATURALAR";
			this.gELENEFATURALARToolStripMenuItem.Click += new System.EventHandler(this.gELENEFATURALARToolStripMenuItem_Click);
			// 
			// eFATURAOFFLINEFATURAGÖNDERToolStripMenuItem
			// 
			this.eFATURAOFFLINEFATURAGÖNDERToolStripMenuItem.Name = "eFATURAOFFLINEFATURAGÖNDERToolStripMenuItem";
			this.eFATURAOFFLINEFATURAGÖNDERToolStripMenuItem.Size = new System.Drawing.Size(412, 30);
			this.eFATURAOFFLINEFATURAGÖNDERToolStripMenuItem.Text = "OFFLINE FATURALARI TOPLU GÖNDER";
			this.eFATURAOFFLINEFATURAGÖNDERToolStripMenuItem.Click += new System.EventHandler(this.eFATURAOFFLINEFATURAGÖNDERToolStripMenuItem_Click);
			// 
			// sEÇİLİEFATURALARIGÖNDERToolStripMenuItem
			// 
			this.sEÇİLİEFATURALARIGÖNDERToolStripMenuItem.Name = "sEÇİLİEFATURALARIGÖNDERToolStripMenuItem";
			this.sEÇİLİEFATURALARIGÖNDERToolStripMenuItem.Size = new System.Drawing.Size(412, 30);
			this.sEÇİLİEFATURALARIGÖNDERToolStripMenuItem.Text = "SEÇİLİ E-FATURALARI TOPLU GÖNDER";
			this.sEÇİLİEFATURALARIGÖNDERToolStripMenuItem.Click += new System.EventHandler(this.sEÇİLİEFATURALARIGÖNDERToolStripMenuItem_Click);
			// 
			// eFATURADURUMSORGULAMAToolStripMenuItem
			// 
			this.eFATURADURUMSORGULAMAToolStripMenuItem.Name = "eFATURADURUMSORGULAMAToolStripMenuItem";
			this.eFATURADURUMSORGULAMAToolStripMenuItem.Size = new System.Drawing.Size(412, 30);
			this.eFATURADURUMSORGULAMAToolStripMenuItem.Text = "E-FATURA DURUM SORGULAMA";
			this.eFATURADURUMSORGULAMAToolStripMenuItem.Click += new System.EventHandler(this.eFATURADURUMSORGULAMAToolStripMenuItem_Click);
			// 
			// eFATURALİNKGÖNDERToolStripMenuItem
			// 
			this.eFATURALİNKGÖNDERToolStripMenuItem.Name = "eFATURALİNKGÖNDERToolStripMenuItem";
			this.eFATURALİNKGÖNDERToolStripMenuItem.Size = new System.Drawing.Size(412, 30);
			this.eFATURALİNKGÖNDERToolStripMenuItem.Text = "E-FATURA LİNK GÖNDER";
			this.eFATURALİNKGÖNDERToolStripMenuItem.Click += new System.EventHandler(this.eFATURALİNKGÖNDERToolStripMenuItem_Click);
			// 
			// splitContainer1
			// 
			this.splitContainer1.AccessibleDescription = "NULL";
			this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.splitContainer1.Location = new System.Drawing.Point(5, 534);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.metroProductDetail);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.metroSerial);
			this.splitContainer1.Size = new System.Drawing.Size(1013, 233);
			this.splitContainer1.SplitterDistance = 799;
			this.splitContainer1.TabIndex = 4;
			// 
			// metroProductDetail
			// 
			this.metroProductDetail.AccessibleDescription = "NULL";
			this.metroProductDetail.AllowUserToAddRows = false;
			this.metroProductDetail.AllowUserToDeleteRows = false;
			this.metroProductDetail.AllowUserToResizeRows = false;
			this.metroProductDetail.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.metroProductDetail.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.metroProductDetail.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.metroProductDetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.metroProductDetail.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.metroProductDetail.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.metroProductDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
			this.metroProductDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
			dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.metroProductDetail.DefaultCellStyle = dataGridViewCellStyle8;
			this.metroProductDetail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.metroProductDetail.EnableHeadersVisualStyles = false;
			this.metroProductDetail.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.metroProductDetail.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.metroProductDetail.Location = new System.Drawing.Point(0, 0);
			this.metroProductDetail.Name = "metroProductDetail";
			this.metroProductDetail.ReadOnly = true;
			this.metroProductDetail.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
			dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
			dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
			dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.metroProductDetail.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
			this.metroProductDetail.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.metroProductDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.metroProductDetail.Size = new System.Drawing.Size(799, 233);
			this.metroProductDetail.TabIndex = 2;
			this.metroProductDetail.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.metroProductDetail_RowEnter);
			this.metroProductDetail.KeyUp += new System.Windows.Forms.KeyEventHandler(this.metroProductDetail_KeyUp);
			this.metroProductDetail.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.metroProductDetail_MouseDoubleClick);
			// 
			// metroSerial
			// 
			this.metroSerial.AccessibleDescription = "NULL";
			this.metroSerial.AllowUserToAddRows = false;
			this.metroSerial.AllowUserToDeleteRows = false;
			this.metroSerial.AllowUserToResizeRows = false;
			this.metroSerial.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.metroSerial.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.metroSerial.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.metroSerial.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.metroSerial.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.metroSerial.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
			dataGridViewCellStyle10.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			dataGridViewCellStyle10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
			dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
			dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.metroSerial.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
			this.metroSerial.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle11.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			dataGridViewCellStyle11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
			dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
			dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
			dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.metroSerial.DefaultCellStyle = dataGridViewCellStyle11;
			this.metroSerial.Dock = System.Windows.Forms.DockStyle.Fill;
			this.metroSerial.EnableHeadersVisualStyles = false;
			this.metroSerial.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.metroSerial.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.metroSerial.Location = new System.Drawing.Point(0, 0);
			this.metroSerial.Name = "metroSerial";
			this.metroSerial.ReadOnly = true;
			this.metroSerial.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
			dataGridViewCellStyle12.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			dataGridViewCellStyle12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
			dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
			dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.metroSerial.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
			this.metroSerial.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.metroSerial.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.metroSerial.Size = new System.Drawing.Size(210, 233);
			this.metroSerial.TabIndex = 3;
			// 
			// metroOdemeDetayAktar
			// 
			this.metroOdemeDetayAktar.AccessibleDescription = "NULL";
			this.metroOdemeDetayAktar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.metroOdemeDetayAktar.FontSize = MetroFramework.MetroButtonSize.Tall;
			this.metroOdemeDetayAktar.FontSizeW = 0F;
			this.metroOdemeDetayAktar.Location = new System.Drawing.Point(927, 493);
			this.metroOdemeDetayAktar.Name = "metroOdemeDetayAktar";
			this.metroOdemeDetayAktar.Size = new System.Drawing.Size(91, 35);
			this.metroOdemeDetayAktar.TabIndex = 1;
			this.metroOdemeDetayAktar.TabStop = false;
			this.metroOdemeDetayAktar.Tag = "E";
			this.metroOdemeDetayAktar.Text = "AKTAR";
			this.metroOdemeDetayAktar.UseSelectable = true;
			this.metroOdemeDetayAktar.Click += new System.EventHandler(this.metroOdemeDetayAktar_Click);
			// 
			// metroSag
			// 
			this.metroSag.AccessibleDescription = "NULL";
			this.metroSag.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.metroSag.FontSize = MetroFramework.MetroButtonSize.Taller;
			this.metroSag.FontSizeW = 17F;
			this.metroSag.Location = new System.Drawing.Point(493, 111);
			this.metroSag.Name = "metroSag";
			this.metroSag.Size = new System.Drawing.Size(28, 417);
			this.metroSag.TabIndex = 0;
			this.metroSag.TabStop = false;
			this.metroSag.Tag = "F3";
			this.metroSag.Text = ">";
			this.metroSag.UseSelectable = true;
			this.metroSag.Click += new System.EventHandler(this.metroButton1_Click);
			// 
			// metroDurum
			// 
			this.metroDurum.AccessibleDescription = "NULL";
			this.metroDurum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.metroDurum.BackColor = System.Drawing.Color.White;
			this.metroDurum.FontSize = MetroFramework.MetroLabelSize.Taller;
			this.metroDurum.FontSizeW = 25F;
			this.metroDurum.ForeColor = System.Drawing.Color.Black;
			this.metroDurum.Location = new System.Drawing.Point(813, 21);
			this.metroDurum.Name = "metroDurum";
			this.metroDurum.Size = new System.Drawing.Size(205, 36);
			this.metroDurum.TabIndex = 7;
			this.metroDurum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.metroDurum.UseCustomBackColor = true;
			this.metroDurum.UseCustomForeColor = true;
			this.metroDurum.Click += new System.EventHandler(this.metroDurum_Click);
			// 
			// contextMenuFiltre
			// 
			this.contextMenuFiltre.AccessibleDescription = "NULL";
			this.contextMenuFiltre.Font = new System.Drawing.Font("Segoe UI", 13F);
			this.contextMenuFiltre.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.contextMenuFiltre.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kULLANICIFİLTRELEToolStripMenuItem,
            this.sORUMLULUKMERKEZİFİLTRELEToolStripMenuItem,
            this.eVRAKTÜRÜFİLTRELEToolStripMenuItem,
            this.kAYITTARİHİNEGÖREFİLTRELEToolStripMenuItem,
            this.toolStripMenuItem8,
            this.eVRAKTARİHİNEGÖREFİLTRELEToolStripMenuItem,
            this.kONTROLTARİHİNEGÖREFİLTRELEToolStripMenuItem,
            this.pLASİYERSEÇToolStripMenuItem,
            this.eFATURATÜRÜFİLTRELEToolStripMenuItem,
            this.cARİSORUMLUToolStripMenuItem,
            this.rESMİEVRAKFİLTRELEToolStripMenuItem,
            this.cARİFİLTRELEMEToolStripMenuItem,
            this.kİLİTSİZEVRAKFİLTRELEToolStripMenuItem,
            this.kİLİTLİEVRAKFİLTRELEToolStripMenuItem,
            this.gÜNCELLEYENKULLANICIFİLTRELEToolStripMenuItem,
            this.dEPOFİLTRELEToolStripMenuItem,
            this.bAĞLIEVRAKLARIGETİRToolStripMenuItem,
            this.hAZIRDEĞERFİLTRELEToolStripMenuItem,
            this.toolStripMenuItem9,
            this.şUBEFİLTRELEToolStripMenuItem});
			this.contextMenuFiltre.Name = "datagridColum";
			this.contextMenuFiltre.ShowCheckMargin = true;
			this.contextMenuFiltre.Size = new System.Drawing.Size(431, 604);
			// 
			// kULLANICIFİLTRELEToolStripMenuItem
			// 
			this.kULLANICIFİLTRELEToolStripMenuItem.AccessibleDescription = "NULL";
			this.kULLANICIFİLTRELEToolStripMenuItem.Name = "kULLANICIFİLTRELEToolStripMenuItem";
			this.kULLANICIFİLTRELEToolStripMenuItem.Size = new System.Drawing.Size(430, 30);
			this.kULLANICIFİLTRELEToolStripMenuItem.Text = "KULLANICI FİLTRELE";
			this.kULLANICIFİLTRELEToolStripMenuItem.Click += new System.EventHandler(this.kULLANICIFİLTRELEToolStripMenuItem_Click);
			// 
			// sORUMLULUKMERKEZİFİLTRELEToolStripMenuItem
			// 
			this.sORUMLULUKMERKEZİFİLTRELEToolStripMenuItem.AccessibleDescription = "NULL";
			this.sORUMLULUKMERKEZİFİLTRELEToolStripMenuItem.Name = "sORUMLULUKMERKEZİFİLTRELEToolStripMenuItem";
			this.sORUMLULUKMERKEZİFİLTRELEToolStripMenuItem.Size = new System.Drawing.Size(430, 30);
			this.sORUMLULUKMERKEZİFİLTRELEToolStripMenuItem.Text = "SORUMLULUK MERKEZİ FİLTRELE";
			this.sORUMLULUKMERKEZİFİLTRELEToolStripMenuItem.Click += new System.EventHandler(this.sORUMLULUKMERKEZİFİLTRELEToolStripMenuItem_Click);
			// 
			// eVRAKTÜRÜFİLTRELEToolStripMenuItem
			// 
			this.eVRAKTÜRÜFİLTRELEToolStripMenuItem.AccessibleDescription = "NULL";
			this.eVRAKTÜRÜFİLTRELEToolStripMenuItem.Name = "eVRAKTÜRÜFİLTRELEToolStripMenuItem";
			this.eVRAKTÜRÜFİLTRELEToolStripMenuItem.Size = new System.Drawing.Size(430, 30);
			this.eVRAKTÜRÜFİLTRELEToolStripMenuItem.Text = "EVRAK TÜRÜ FİLTRELE";
			this.eVRAKTÜRÜFİLTRELEToolStripMenuItem.Click += new System.EventHandler(this.eVRAKTÜRÜFİLTRELEToolStripMenuItem_Click);
			// 
			// kAYITTARİHİNEGÖREFİLTRELEToolStripMenuItem
			// 
			this.kAYITTARİHİNEGÖREFİLTRELEToolStripMenuItem.AccessibleDescription = "NULL";
			this.kAYITTARİHİNEGÖREFİLTRELEToolStripMenuItem.Name = "kAYITTARİHİNEGÖREFİLTRELEToolStripMenuItem";
			this.kAYITTARİHİNEGÖREFİLTRELEToolStripMenuItem.Size = new System.Drawing.Size(430, 30);
			this.kAYITTARİHİNEGÖREFİLTRELEToolStripMenuItem.Text = "KAYIT TARİHİNE GÖRE FİLTRELE";
			this.kAYITTARİHİNEGÖREFİLTRELEToolStripMenuItem.Click += new System.EventHandler(this.kAYITTARİHİNEGÖREFİLTRELEToolStripMenuItem_Click);
			// 
			// toolStripMenuItem8
			// 
			this.toolStripMenuItem8.Name = "toolStripMenuItem8";
			this.toolStripMenuItem8.Size = new System.Drawing.Size(430, 30);
			this.toolStripMenuItem8.Text = "GÜNCELLENME TARİHİNE GÖRE FİLTRELE";
			this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
			// 
			// eVRAKTARİHİNEGÖREFİLTRELEToolStripMenuItem
			// 
			this.eVRAKTARİHİNEGÖREFİLTRELEToolStripMenuItem.Name = "eVRAKTARİHİNEGÖREFİLTRELEToolStripMenuItem";
			this.eVRAKTARİHİNEGÖREFİLTRELEToolStripMenuItem.Size = new System.Drawing.Size(430, 30);
			this.eVRAKTARİHİNEGÖREFİLTRELEToolStripMenuItem.Text = "EVRAK TARİHİNE GÖRE FİLTRELE";
			this.eVRAKTARİHİNEGÖREFİLTRELEToolStripMenuItem.Click += new System.EventHandler(this.eVRAKTARİHİNEGÖREFİLTRELEToolStripMenuItem_Click);
			// 
			// kONTROLTARİHİNEGÖREFİLTRELEToolStripMenuItem
			// 
			this.kONTROLTARİHİNEGÖREFİLTRELEToolStripMenuItem.AccessibleDescription = "NULL";
			this.kONTROLTARİHİNEGÖREFİLTRELEToolStripMenuItem.Name = "kONTROLTARİHİNEGÖREFİLTRELEToolStripMenuItem";
			this.kONTROLTARİHİNEGÖREFİLTRELEToolStripMenuItem.Size = new System.Drawing.Size(430, 30);
			this.kONTROLTARİHİNEGÖREFİLTRELEToolStripMenuItem.Text = "KONTROL TARİHİNE GÖRE FİLTRELE";
			this.kONTROLTARİHİNEGÖREFİLTRELEToolStripMenuItem.Click += new System.EventHandler(this.kONTROLTARİHİNEGÖREFİLTRELEToolStripMenuItem_Click);
			// 
			// pLASİYERSEÇToolStripMenuItem
			// 
			this.pLASİYERSEÇToolStripMenuItem.Name = "pLASİYERSEÇToolStripMenuItem";
			this.pLASİYERSEÇToolStripMenuItem.Size = new System.Drawing.Size(430, 30);
			this.pLASİYERSEÇToolStripMenuItem.Text = "AÇIKLAMA FİLTRELE";
			this.pLASİYERSEÇToolStripMenuItem.Click += new System.EventHandler(this.pLASİYERSEÇToolStripMenuItem_Click);
			// 
			// eFATURATÜRÜFİLTRELEToolStripMenuItem
			// 
			this.eFATURATÜRÜFİLTRELEToolStripMenuItem.Name = "eFATURATÜRÜFİLTRELEToolStripMenuItem";
			this.eFATURATÜRÜFİLTRELEToolStripMenuItem.Size = new System.Drawing.Size(430, 30);
			this.eFATURATÜRÜFİLTRELEToolStripMenuItem.Text = "E-FATURA TÜRÜ FİLTRELE";
			this.eFATURATÜRÜFİLTRELEToolStripMenuItem.Click += new System.EventHandler(this.eFATURATÜRÜFİLTRELEToolStripMenuItem_Click);
			// 
			// cARİSORUMLUToolStripMenuItem
			// 
			this.cARİSORUMLUToolStripMenuItem.Name = "cARİSORUMLUToolStripMenuItem";
			this.cARİSORUMLUToolStripMenuItem.Size = new System.Drawing.Size(430, 30);
			this.cARİSORUMLUToolStripMenuItem.Tag = "F17";
			this.cARİSORUMLUToolStripMenuItem.Text = "CARİ SORUMLU FİLTRELE";
			this.cARİSORUMLUToolStripMenuItem.Click += new System.EventHandler(this.cARİSORUMLUToolStripMenuItem_Click_1);
			// 
			// rESMİEVRAKFİLTRELEToolStripMenuItem
			// 
			this.rESMİEVRAKFİLTRELEToolStripMenuItem.Name = "rESMİEVRAKFİLTRELEToolStripMenuItem";
			this.rESMİEVRAKFİLTRELEToolStripMenuItem.Size = new System.Drawing.Size(430, 30);
			this.rESMİEVRAKFİLTRELEToolStripMenuItem.Text = "RESMİ EVRAK FİLTRELE";
			this.rESMİEVRAKFİLTRELEToolStripMenuItem.Click += new System.EventHandler(this.rESMİEVRAKFİLTRELEToolStripMenuItem_Click);
			// 
			// cARİFİLTRELEMEToolStripMenuItem
			// 
			this.cARİFİLTRELEMEToolStripMenuItem.Name = "cARİFİLTRELEMEToolStripMenuItem";
			this.cARİFİLTRELEMEToolStripMenuItem.Size = new System.Drawing.Size(430, 30);
			this.cARİFİLTRELEMEToolStripMenuItem.Text = "CARİ FİLTRELEME";
			this.cARİFİLTRELEMEToolStripMenuItem.Click += new System.EventHandler(this.cARİFİLTRELEMEToolStripMenuItem_Click);
			// 
			// kİLİTSİZEVRAKFİLTRELEToolStripMenuItem
			// 
			this.kİLİTSİZEVRAKFİLTRELEToolStripMenuItem.Name = "kİLİTSİZEVRAKFİLTRELEToolStripMenuItem";
			this.kİLİTSİZEVRAKFİLTRELEToolStripMenuItem.Size = new System.Drawing.Size(430, 30);
			this.kİLİTSİZEVRAKFİLTRELEToolStripMenuItem.Text = "KİLİTSİZ EVRAK FİLTRELE";
			this.kİLİTSİZEVRAKFİLTRELEToolStripMenuItem.Click += new System.EventHandler(this.kİLİTSİZEVRAKFİLTRELEToolStripMenuItem_Click);
			// 
			// kİLİTLİEVRAKFİLTRELEToolStripMenuItem
			// 
			this.kİLİTLİEVRAKFİLTRELEToolStripMenuItem.Name = "kİLİTLİEVRAKFİLTRELEToolStripMenuItem";
			this.kİLİTLİEVRAKFİLTRELEToolStripMenuItem.Size = new System.Drawing.Size(430, 30);
			this.kİLİTLİEVRAKFİLTRELEToolStripMenuItem.Text = "KİLİTLİ EVRAK FİLTRELE";
			this.kİLİTLİEVRAKFİLTRELEToolStripMenuItem.Click += new System.EventHandler(this.kİLİTLİEVRAKFİLTRELEToolStripMenuItem_Click);
			// 
			// gÜNCELLEYENKULLANICIFİLTRELEToolStripMenuItem
			// 
			this.gÜNCELLEYENKULLANICIFİLTRELEToolStripMenuItem.Name = "gÜNCELLEYENKULLANICIFİLTRELEToolStripMenuItem";
			this.gÜNCELLEYENKULLANICIFİLTRELEToolStripMenuItem.Size = new System.Drawing.Size(430, 30);
			this.gÜNCELLEYENKULLANICIFİLTRELEToolStripMenuItem.Text = "GÜNCELLEYEN KULLANICI FİLTRELE";
			this.gÜNCELLEYENKULLANICIFİLTRELEToolStripMenuItem.Click += new System.EventHandler(this.gÜNCELLEYENKULLANICIFİLTRELEToolStripMenuItem_Click);
			// 
			// dEPOFİLTRELEToolStripMenuItem
			// 
			this.dEPOFİLTRELEToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dEPOFİLTRELEToolStripMenuItem1,
            this.kaynakDepoSec,
            this.toolStripMenuItem5});
			this.dEPOFİLTRELEToolStripMenuItem.Name = "dEPOFİLTRELEToolStripMenuItem";
			this.dEPOFİLTRELEToolStripMenuItem.Size = new System.Drawing.Size(430, 30);
			this.dEPOFİLTRELEToolStripMenuItem.Text = "DEPO FİLTRELE";
			this.dEPOFİLTRELEToolStripMenuItem.Click += new System.EventHandler(this.dEPOFİLTRELEToolStripMenuItem_Click);
			// 
			// dEPOFİLTRELEToolStripMenuItem1
			// 
			this.dEPOFİLTRELEToolStripMenuItem1.Name = "dEPOFİLTRELEToolStripMenuItem1";
			this.dEPOFİLTRELEToolStripMenuItem1.Size = new System.Drawing.Size(273, 30);
			this.dEPOFİLTRELEToolStripMenuItem1.Text = "DEPO FİLTRELE";
			this.dEPOFİLTRELEToolStripMenuItem1.Click += new System.EventHandler(this.dEPOFİLTRELEToolStripMenuItem1_Click);
			// 
			// kaynakDepoSec
			// 
			this.kaynakDepoSec.Name = "kaynakDepoSec";
			this.kaynakDepoSec.Size = new System.Drawing.Size(273, 30);
			this.kaynakDepoSec.Text = "KAYNAK DEPO FİLTRELE";
			this.kaynakDepoSec.Click += new System.EventHandler(this.kaynakDepoSec_Click);
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new System.Drawing.Size(273, 30);
			this.toolStripMenuItem5.Text = "HEDEF DEPO FİLTRELE";
			this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
			// 
			// bAĞLIEVRAKLARIGETİRToolStripMenuItem
			// 
			this.bAĞLIEVRAKLARIGETİRToolStripMenuItem.Name = "bAĞLIEVRAKLARIGETİRToolStripMenuItem";
			this.bAĞLIEVRAKLARIGETİRToolStripMenuItem.Size = new System.Drawing.Size(430, 30);
			this.bAĞLIEVRAKLARIGETİRToolStripMenuItem.Text = "BAĞLANTILI EVRAKLARI GÖSTERME";
			this.bAĞLIEVRAKLARIGETİRToolStripMenuItem.Click += new System.EventHandler(this.bAĞLIEVRAKLARIGETİRToolStripMenuItem_Click);
			// 
			// hAZIRDEĞERFİLTRELEToolStripMenuItem
			// 
			this.hAZIRDEĞERFİLTRELEToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sADECEGİRİŞLERToolStripMenuItem,
            this.sADECEÇIKIŞLARToolStripMenuItem});
			this.hAZIRDEĞERFİLTRELEToolStripMenuItem.Name = "hAZIRDEĞERFİLTRELEToolStripMenuItem";
			this.hAZIRDEĞERFİLTRELEToolStripMenuItem.Size = new System.Drawing.Size(430, 30);
			this.hAZIRDEĞERFİLTRELEToolStripMenuItem.Text = "HAZIR DEĞER FİLTRELE";
			// 
			// sADECEGİRİŞLERToolStripMenuItem
			// 
			this.sADECEGİRİŞLERToolStripMenuItem.Name = "sADECEGİRİŞLERToolStripMenuItem";
			this.sADECEGİRİŞLERToolStripMenuItem.Size = new System.Drawing.Size(226, 30);
			this.sADECEGİRİŞLERToolStripMenuItem.Text = "SADECE GİRİŞLER";
			this.sADECEGİRİŞLERToolStripMenuItem.Click += new System.EventHandler(this.sADECEGİRİŞLERToolStripMenuItem_Click);
			// 
			// sADECEÇIKIŞLARToolStripMenuItem
			// 
			this.sADECEÇIKIŞLARToolStripMenuItem.Name = "sADECEÇIKIŞLARToolStripMenuItem";
			this.sADECEÇIKIŞLARToolStripMenuItem.Size = new System.Drawing.Size(226, 30);
			this.sADECEÇIKIŞLARToolStripMenuItem.Text = "SADECE ÇIKIŞLAR";
			this.sADECEÇIKIŞLARToolStripMenuItem.Click += new System.EventHandler(this.sADECEÇIKIŞLARToolStripMenuItem_Click);
			// 
			// toolStripMenuItem9
			// 
			this.toolStripMenuItem9.AccessibleDescription = "NULL";
			this.toolStripMenuItem9.Name = "toolStripMenuItem9";
			this.toolStripMenuItem9.Size = new System.Drawing.Size(430, 30);
			this.toolStripMenuItem9.Text = "PLASİYER FİLTRELE";
			this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
			// 
			// şUBEFİLTRELEToolStripMenuItem
			// 
			this.şUBEFİLTRELEToolStripMenuItem.Name = "şUBEFİLTRELEToolStripMenuItem";
			this.şUBEFİLTRELEToolStripMenuItem.Size = new System.Drawing.Size(430, 30);
			this.şUBEFİLTRELEToolStripMenuItem.Text = "ŞUBE FİLTRELE";
			this.şUBEFİLTRELEToolStripMenuItem.Click += new System.EventHandler(this.şUBEFİLTRELEToolStripMenuItem_Click);
			// 
			// contextMenuEFatura
			// 
			this.contextMenuEFatura.AccessibleDescription = "NULL";
			this.contextMenuEFatura.Font = new System.Drawing.Font("Segoe UI", 13F);
			this.contextMenuEFatura.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.contextMenuEFatura.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eFATURAGÖSTERToolStripMenuItem,
            this.toolStripMenuItem3,
            this.toolStripMenuItem2,
            this.sEÇİLİEFATURALARIGÖNDERToolStripMenuItem,
            this.eFATURADURUMSORGULAMAToolStripMenuItem,
            this.toolStripMenuItem4,
            this.eFATURAYAZDIRToolStripMenuItem,
            this.eFATURAGÖSTERXMLToolStripMenuItem,
            this.eFATURAÖNİZLEMEToolStripMenuItem,
            this.eFATURAÖNİZLEMEXMLToolStripMenuItem,
            this.eFATURAÖNİZLEMEJSONToolStripMenuItem,
            this.gidenFaturalar,
            this.gELENEFATURALARToolStripMenuItem,
            this.eFATURAOFFLINEFATURAGÖNDERToolStripMenuItem,
            this.eFATURALİNKGÖNDERToolStripMenuItem,
            this.toolStripMenuItem14,
            this.toolStripMenuItem11,
            this.toolStripMenuItem10,
            this.toolStripMenuItem6});
			this.contextMenuEFatura.Name = "datagridColum";
			this.contextMenuEFatura.ShowCheckMargin = true;
			this.contextMenuEFatura.Size = new System.Drawing.Size(413, 574);
			// 
			// eFATURAGÖSTERXMLToolStripMenuItem
			// 
			this.eFATURAGÖSTERXMLToolStripMenuItem.Name = "eFATURAGÖSTERXMLToolStripMenuItem";
			this.eFATURAGÖSTERXMLToolStripMenuItem.Size = new System.Drawing.Size(412, 30);
			this.eFATURAGÖSTERXMLToolStripMenuItem.Tag = "1";
			this.eFATURAGÖSTERXMLToolStripMenuItem.Text = "E-FATURA GÖSTER (XML)";
			this.eFATURAGÖSTERXMLToolStripMenuItem.Click += new System.EventHandler(this.eFATURAGÖSTERToolStripMenuItem_Click);
			// 
			// eFATURAÖNİZLEMEXMLToolStripMenuItem
			// 
			this.eFATURAÖNİZLEMEXMLToolStripMenuItem.Name = "eFATURAÖNİZLEMEXMLToolStripMenuItem";
			this.eFATURAÖNİZLEMEXMLToolStripMenuItem.Size = new System.Drawing.Size(412, 30);
			this.eFATURAÖNİZLEMEXMLToolStripMenuItem.Tag = "2";
			this.eFATURAÖNİZLEMEXMLToolStripMenuItem.Text = "E-FATURA ÖN İZLEME (XML)";
			this.eFATURAÖNİZLEMEXMLToolStripMenuItem.Click += new System.EventHandler(this.tESTToolStripMenuItem_Click);
			// 
			// eFATURAÖNİZLEMEJSONToolStripMenuItem
			// 
			this.eFATURAÖNİZLEMEJSONToolStripMenuItem.Name = "eFATURAÖNİZLEMEJSONToolStripMenuItem";
			this.eFATURAÖNİZLEMEJSONToolStripMenuItem.Size = new System.Drawing.Size(412, 30);
			this.eFATURAÖNİZLEMEJSONToolStripMenuItem.Tag = "4";
			this.eFATURAÖNİZLEMEJSONToolStripMenuItem.Text = "E-FATURA ÖN İZLEME (JSON)";
			this.eFATURAÖNİZLEMEJSONToolStripMenuItem.Click += new System.EventHandler(this.tESTToolStripMenuItem_Click);
			// 
			// toolStripMenuItem14
			// 
			this.toolStripMenuItem14.Name = "toolStripMenuItem14";
			this.toolStripMenuItem14.Size = new System.Drawing.Size(412, 30);
			this.toolStripMenuItem14.Tag = "3";
			this.toolStripMenuItem14.Text = "E-ADİSYON GÖSTER";
			this.toolStripMenuItem14.Click += new System.EventHandler(this.eFATURAGÖSTERToolStripMenuItem_Click);
			// 
			// toolStripMenuItem11
			// 
			this.toolStripMenuItem11.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem12,
            this.toolStripMenuItem13});
			this.toolStripMenuItem11.Name = "toolStripMenuItem11";
			this.toolStripMenuItem11.Size = new System.Drawing.Size(412, 30);
			this.toolStripMenuItem11.Tag = "7";
			this.toolStripMenuItem11.Text = "E-ADİSYON ÖN İZLEME";
			this.toolStripMenuItem11.Click += new System.EventHandler(this.tESTToolStripMenuItem_Click);
			// 
			// toolStripMenuItem12
			// 
			this.toolStripMenuItem12.Name = "toolStripMenuItem12";
			this.toolStripMenuItem12.Size = new System.Drawing.Size(231, 30);
			this.toolStripMenuItem12.Tag = "71";
			this.toolStripMenuItem12.Text = "ÖN İZLEME (JSON)";
			this.toolStripMenuItem12.Click += new System.EventHandler(this.tESTToolStripMenuItem_Click);
			// 
			// toolStripMenuItem13
			// 
			this.toolStripMenuItem13.Name = "toolStripMenuItem13";
			this.toolStripMenuItem13.Size = new System.Drawing.Size(231, 30);
			this.toolStripMenuItem13.Tag = "72";
			this.toolStripMenuItem13.Text = "ÖN İZLEME (XML)";
			this.toolStripMenuItem13.Click += new System.EventHandler(this.tESTToolStripMenuItem_Click);
			// 
			// toolStripMenuItem10
			// 
			this.toolStripMenuItem10.Name = "toolStripMenuItem10";
			this.toolStripMenuItem10.Size = new System.Drawing.Size(412, 30);
			this.toolStripMenuItem10.Tag = "6";
			this.toolStripMenuItem10.Text = "E-ADİSYON GÖNDER";
			this.toolStripMenuItem10.Click += new System.EventHandler(this.tESTToolStripMenuItem_Click);
			// 
			// DocumentDetailView
			// 
			this.AccessibleDescription = "NULL";
			this.AccessibleName = "NULL";
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1024, 768);
			this.Controls.Add(this.metroDocumentDetail);
			this.Controls.Add(this.metroSag);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.metroOdemeDetayAktar);
			this.Controls.Add(this.metroOdemeler);
			this.Controls.Add(this.flowLayoutPanel2);
			this.Controls.Add(this.flowLayoutPanel1);
			this.Controls.Add(this.metroDurum);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "DocumentDetailView";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = " ";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DocumentDetailView_FormClosing);
			this.Load += new System.EventHandler(this.DocumentDetailView_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
			this.flowLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.metroDocumentDetail)).EndInit();
			this.flowLayoutPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.metroOdemeler)).EndInit();
			this.contextMenu.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.metroProductDetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.metroSerial)).EndInit();
			this.contextMenuFiltre.ResumeLayout(false);
			this.contextMenuEFatura.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
