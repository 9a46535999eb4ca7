using System.Windows.Forms;

namespace Welroria.Modules.ProductModule
{
    partial class ProductSearch
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductSearch));
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroSelect = new MetroFramework.Controls.MetroTile();
            this.metroNewButton = new MetroFramework.Controls.MetroTile();
            this.metroEditButton = new MetroFramework.Controls.MetroTile();
            this.metroDeleteButton = new MetroFramework.Controls.MetroTile();
            this.metroRecete = new MetroFramework.Controls.MetroTile();
            this.metroTileMenu = new MetroFramework.Controls.MetroTile();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.EkleStripMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.üRÜNLERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gRUPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextExcelMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.üRÜNKARTIALToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ıBMALToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rEÇETEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fİYATLARIALToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mİNİMUMSTOKRAPORUVERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mİNİMUMSTOKLİSTESİALToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pROMOSYONALToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pROMOSYONVERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rEÇETEDIŞARIYAAKTARToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolBirlestir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolPromosyon = new System.Windows.Forms.ToolStripMenuItem();
            this.toolDepo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.üRÜNHAREKETRAPORUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sERİHAREKETRAPORUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rEÇETEToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.rEÇETEGİRİŞToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gRUPLARToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gRUPLİSTESİToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aNAGRUBAGÖREİSKONTOTANIMLAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aLTGRUBAGÖREİSKONTOTANIMLAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aNAGRUBAGÖREKARORANITANIMLAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aLTGRUBAGÖREKARORANITANIMLAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eNVARTERRAPORUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pASİFETToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.öLÇÜBİRİMLERİToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fİLTREToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.aLAN1FİLTRELEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aLAN2FİLTRELEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aLAN3FİLTRELEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aLAN4FİLTRELEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.sifirUrunleriKaldir = new System.Windows.Forms.ToolStripMenuItem();
            this.aNAGRUPFİLTRELEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aLTGRUPFİLTRELEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mARKAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.üRETİCİToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hAREKETGÖRMEYENLERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.sTOKTÜRÜToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSayimHareketiOlmayanUrunler = new System.Windows.Forms.ToolStripMenuItem();
            this.sATIŞHAREKETİOLMAYANLARToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pARABİRİMİFİLTRELEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kDVFİLTRELEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bEDENDETAYIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.urunFiyatListeleriTool = new System.Windows.Forms.ToolStripMenuItem();
            this.dEPOSTOKRAPORUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tOPLUİŞLEMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yAZDIRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fİYATONAYLAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dEPOKÜMÜLATİFSATIŞRAPORUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.metroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroEkraniYenile = new MetroFramework.Controls.MetroToggle();
            this.metroTile3 = new MetroFramework.Controls.MetroTile();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.lblToplamCesitSayisi = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.lblToplamStok = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.lblSatisDeger = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.lblMaliyetDeger = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.lblVergilerHaricMaliyet = new MetroFramework.Controls.MetroLabel();
            this.metroProductList = new MetroFramework.Controls.MetroGrid();
            this.flowLayoutPanel1.SuspendLayout();
            this.EkleStripMenu.SuspendLayout();
            this.contextExcelMenu.SuspendLayout();
            this.contextMenu.SuspendLayout();
            this.metroPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroProductList)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.metroSelect);
            this.flowLayoutPanel1.Controls.Add(this.metroNewButton);
            this.flowLayoutPanel1.Controls.Add(this.metroEditButton);
            this.flowLayoutPanel1.Controls.Add(this.metroDeleteButton);
            this.flowLayoutPanel1.Controls.Add(this.metroRecete);
            this.flowLayoutPanel1.Controls.Add(this.metroTileMenu);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(20, 648);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(984, 100);
            this.flowLayoutPanel1.TabIndex = 5;
            // 
            // metroSelect
            // 
            this.metroSelect.AccessibleName = "Ekran_CustomerSearch1_Sec";
            this.metroSelect.ActiveControl = null;
            this.metroSelect.Location = new System.Drawing.Point(3, 3);
            this.metroSelect.Name = "metroSelect";
            this.metroSelect.Size = new System.Drawing.Size(138, 94);
            this.metroSelect.TabIndex = 0;
            this.metroSelect.Tag = "F13";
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
            this.metroNewButton.Tag = "F1";
            this.metroNewButton.Text = "F1 : Ekle";
            this.metroNewButton.UseSelectable = true;
            this.metroNewButton.Click += new System.EventHandler(this.metroSelect_Click);
            // 
            // metroEditButton
            // 
            this.metroEditButton.AccessibleName = "Ekran_CustomerSearch1_Duzenle";
            this.metroEditButton.ActiveControl = null;
            this.metroEditButton.Location = new System.Drawing.Point(291, 3);
            this.metroEditButton.Name = "metroEditButton";
            this.metroEditButton.Size = new System.Drawing.Size(138, 94);
            this.metroEditButton.TabIndex = 0;
            this.metroEditButton.Tag = "F2";
            this.metroEditButton.Text = "F2 : Düzenle";
            this.metroEditButton.UseSelectable = true;
            this.metroEditButton.Click += new System.EventHandler(this.metroSelect_Click);
            // 
            // metroDeleteButton
            // 
            this.metroDeleteButton.AccessibleName = "Ekran_CustomerSearch1_Sil";
            this.metroDeleteButton.ActiveControl = null;
            this.metroDeleteButton.Location = new System.Drawing.Point(435, 3);
            this.metroDeleteButton.Name = "metroDeleteButton";
            this.metroDeleteButton.Size = new System.Drawing.Size(138, 94);
            this.metroDeleteButton.TabIndex = 1;
            this.metroDeleteButton.Tag = "F3";
            this.metroDeleteButton.Text = "F3 : Sil";
            this.metroDeleteButton.UseSelectable = true;
            this.metroDeleteButton.Click += new System.EventHandler(this.metroSelect_Click);
            // 
            // metroRecete
            // 
            this.metroRecete.AccessibleDescription = "NULL";
            this.metroRecete.AccessibleName = "";
            this.metroRecete.ActiveControl = null;
            this.metroRecete.Location = new System.Drawing.Point(579, 3);
            this.metroRecete.Name = "metroRecete";
            this.metroRecete.Size = new System.Drawing.Size(138, 94);
            this.metroRecete.TabIndex = 2;
            this.metroRecete.Tag = "F4";
            this.metroRecete.Text = "F4 : Al/Ver";
            this.metroRecete.UseSelectable = true;
            this.metroRecete.Click += new System.EventHandler(this.metroSelect_Click);
            // 
            // metroTileMenu
            // 
            this.metroTileMenu.AccessibleDescription = "NULL";
            this.metroTileMenu.AccessibleName = "";
            this.metroTileMenu.ActiveControl = null;
            this.metroTileMenu.Location = new System.Drawing.Point(723, 3);
            this.metroTileMenu.Name = "metroTileMenu";
            this.metroTileMenu.Size = new System.Drawing.Size(138, 94);
            this.metroTileMenu.TabIndex = 2;
            this.metroTileMenu.Tag = "F6";
            this.metroTileMenu.Text = "F6 : Menü";
            this.metroTileMenu.UseSelectable = true;
            this.metroTileMenu.Click += new System.EventHandler(this.metroSelect_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip1.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.contextMenuStrip1_Closing);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.metroContextMenu1_Opening);
            // 
            // EkleStripMenu
            // 
            this.EkleStripMenu.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.EkleStripMenu.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.EkleStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.üRÜNLERToolStripMenuItem,
            this.gRUPToolStripMenuItem});
            this.EkleStripMenu.Name = "EkleStripMenu";
            this.EkleStripMenu.Size = new System.Drawing.Size(169, 88);
            // 
            // üRÜNLERToolStripMenuItem
            // 
            this.üRÜNLERToolStripMenuItem.Name = "üRÜNLERToolStripMenuItem";
            this.üRÜNLERToolStripMenuItem.Size = new System.Drawing.Size(168, 42);
            this.üRÜNLERToolStripMenuItem.Tag = "F7";
            this.üRÜNLERToolStripMenuItem.Text = "ÜRÜN";
            this.üRÜNLERToolStripMenuItem.Click += new System.EventHandler(this.metroSelect_Click);
            // 
            // gRUPToolStripMenuItem
            // 
            this.gRUPToolStripMenuItem.Name = "gRUPToolStripMenuItem";
            this.gRUPToolStripMenuItem.Size = new System.Drawing.Size(168, 42);
            this.gRUPToolStripMenuItem.Tag = "F6";
            this.gRUPToolStripMenuItem.Text = "GRUP";
            this.gRUPToolStripMenuItem.Click += new System.EventHandler(this.metroSelect_Click);
            // 
            // contextExcelMenu
            // 
            this.contextExcelMenu.Font = new System.Drawing.Font("Segoe UI", 20F);
            this.contextExcelMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem,
            this.rEÇETEToolStripMenuItem,
            this.fİYATLARIALToolStripMenuItem,
            this.mİNİMUMSTOKRAPORUVERToolStripMenuItem,
            this.mİNİMUMSTOKLİSTESİALToolStripMenuItem,
            this.pROMOSYONALToolStripMenuItem,
            this.pROMOSYONVERToolStripMenuItem,
            this.rEÇETEDIŞARIYAAKTARToolStripMenuItem});
            this.contextExcelMenu.Name = "contextReceteMenu";
            this.contextExcelMenu.Size = new System.Drawing.Size(434, 340);
            // 
            // rEÇETELİÜRÜNLİSTESİToolStripMenuItem
            // 
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.üRÜNKARTIALToolStripMenuItem,
            this.ıBMALToolStripMenuItem});
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem.Name = "rEÇETELİÜRÜNLİSTESİToolStripMenuItem";
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem.Size = new System.Drawing.Size(433, 42);
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem.Tag = "_U";
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem.Text = "AL";
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem.Click += new System.EventHandler(this.metroSelect_Click);
            // 
            // üRÜNKARTIALToolStripMenuItem
            // 
            this.üRÜNKARTIALToolStripMenuItem.Name = "üRÜNKARTIALToolStripMenuItem";
            this.üRÜNKARTIALToolStripMenuItem.Size = new System.Drawing.Size(288, 42);
            this.üRÜNKARTIALToolStripMenuItem.Tag = "_U";
            this.üRÜNKARTIALToolStripMenuItem.Text = "ÜRÜN KARTI AL";
            this.üRÜNKARTIALToolStripMenuItem.Click += new System.EventHandler(this.metroSelect_Click);
            // 
            // ıBMALToolStripMenuItem
            // 
            this.ıBMALToolStripMenuItem.Name = "ıBMALToolStripMenuItem";
            this.ıBMALToolStripMenuItem.Size = new System.Drawing.Size(288, 42);
            this.ıBMALToolStripMenuItem.Text = "PLU DOSYASI AL";
            this.ıBMALToolStripMenuItem.Click += new System.EventHandler(this.ıBMALToolStripMenuItem_Click);
            // 
            // rEÇETEToolStripMenuItem
            // 
            this.rEÇETEToolStripMenuItem.Name = "rEÇETEToolStripMenuItem";
            this.rEÇETEToolStripMenuItem.Size = new System.Drawing.Size(433, 42);
            this.rEÇETEToolStripMenuItem.Tag = "_X";
            this.rEÇETEToolStripMenuItem.Text = "VER";
            this.rEÇETEToolStripMenuItem.Click += new System.EventHandler(this.metroSelect_Click);
            // 
            // fİYATLARIALToolStripMenuItem
            // 
            this.fİYATLARIALToolStripMenuItem.Name = "fİYATLARIALToolStripMenuItem";
            this.fİYATLARIALToolStripMenuItem.Size = new System.Drawing.Size(433, 42);
            this.fİYATLARIALToolStripMenuItem.Text = "ÜRÜN FİYAT LİSTESİ AL";
            this.fİYATLARIALToolStripMenuItem.Click += new System.EventHandler(this.fİYATLARIALToolStripMenuItem_Click);
            // 
            // mİNİMUMSTOKRAPORUVERToolStripMenuItem
            // 
            this.mİNİMUMSTOKRAPORUVERToolStripMenuItem.Name = "mİNİMUMSTOKRAPORUVERToolStripMenuItem";
            this.mİNİMUMSTOKRAPORUVERToolStripMenuItem.Size = new System.Drawing.Size(433, 42);
            this.mİNİMUMSTOKRAPORUVERToolStripMenuItem.Text = "MİNİMUM STOK LİSTESİ VER";
            this.mİNİMUMSTOKRAPORUVERToolStripMenuItem.Click += new System.EventHandler(this.mİNİMUMSTOKRAPORUVERToolStripMenuItem_Click);
            // 
            // mİNİMUMSTOKLİSTESİALToolStripMenuItem
            // 
            this.mİNİMUMSTOKLİSTESİALToolStripMenuItem.Name = "mİNİMUMSTOKLİSTESİALToolStripMenuItem";
            this.mİNİMUMSTOKLİSTESİALToolStripMenuItem.Size = new System.Drawing.Size(433, 42);
            this.mİNİMUMSTOKLİSTESİALToolStripMenuItem.Text = "MİNİMUM STOK LİSTESİ AL";
            this.mİNİMUMSTOKLİSTESİALToolStripMenuItem.Click += new System.EventHandler(this.mİNİMUMSTOKLİSTESİALToolStripMenuItem_Click);
            // 
            // pROMOSYONALToolStripMenuItem
            // 
            this.pROMOSYONALToolStripMenuItem.Name = "pROMOSYONALToolStripMenuItem";
            this.pROMOSYONALToolStripMenuItem.Size = new System.Drawing.Size(433, 42);
            this.pROMOSYONALToolStripMenuItem.Text = "PROMOSYON AL";
            this.pROMOSYONALToolStripMenuItem.Click += new System.EventHandler(this.pROMOSYONALToolStripMenuItem_Click);
            // 
            // pROMOSYONVERToolStripMenuItem
            // 
            this.pROMOSYONVERToolStripMenuItem.Name = "pROMOSYONVERToolStripMenuItem";
            this.pROMOSYONVERToolStripMenuItem.Size = new System.Drawing.Size(433, 42);
            this.pROMOSYONVERToolStripMenuItem.Text = "PROMOSYON VER";
            this.pROMOSYONVERToolStripMenuItem.Click += new System.EventHandler(this.pROMOSYONVERToolStripMenuItem_Click);
            // 
            // rEÇETEDIŞARIYAAKTARToolStripMenuItem
            // 
            this.rEÇETEDIŞARIYAAKTARToolStripMenuItem.Name = "rEÇETEDIŞARIYAAKTARToolStripMenuItem";
            this.rEÇETEDIŞARIYAAKTARToolStripMenuItem.Size = new System.Drawing.Size(433, 42);
            this.rEÇETEDIŞARIYAAKTARToolStripMenuItem.Text = "REÇETE DIŞARIYA AKTAR";
            this.rEÇETEDIŞARIYAAKTARToolStripMenuItem.Click += new System.EventHandler(this.rEÇETEDIŞARIYAAKTARToolStripMenuItem_Click);
            // 
            // contextMenu
            // 
            this.contextMenu.Font = new System.Drawing.Font("Segoe UI", 20F);
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBirlestir,
            this.toolPromosyon,
            this.toolDepo,
            this.toolStripMenuItem8,
            this.toolStripMenuItem2,
            this.toolStripMenuItem1,
            this.üRÜNHAREKETRAPORUToolStripMenuItem,
            this.sERİHAREKETRAPORUToolStripMenuItem,
            this.rEÇETEToolStripMenuItem1,
            this.gRUPLARToolStripMenuItem,
            this.eNVARTERRAPORUToolStripMenuItem,
            this.pASİFETToolStripMenuItem,
            this.öLÇÜBİRİMLERİToolStripMenuItem,
            this.fİLTREToolStripMenuItem,
            this.bEDENDETAYIToolStripMenuItem,
            this.urunFiyatListeleriTool,
            this.dEPOSTOKRAPORUToolStripMenuItem,
            this.tOPLUİŞLEMToolStripMenuItem,
            this.yAZDIRToolStripMenuItem,
            this.fİYATONAYLAToolStripMenuItem,
            this.dEPOKÜMÜLATİFSATIŞRAPORUToolStripMenuItem});
            this.contextMenu.Name = "contextReceteMenu";
            this.contextMenu.Size = new System.Drawing.Size(595, 908);
            // 
            // toolBirlestir
            // 
            this.toolBirlestir.Name = "toolBirlestir";
            this.toolBirlestir.Size = new System.Drawing.Size(594, 42);
            this.toolBirlestir.Tag = "F10";
            this.toolBirlestir.Text = "SEÇİLİ ÜRÜNLERİ BİRLEŞTİR";
            this.toolBirlestir.Click += new System.EventHandler(this.toolBirlestir_Click);
            // 
            // toolPromosyon
            // 
            this.toolPromosyon.Name = "toolPromosyon";
            this.toolPromosyon.Size = new System.Drawing.Size(594, 42);
            this.toolPromosyon.Tag = "";
            this.toolPromosyon.Text = "PROMOSYON TANIMLARI";
            this.toolPromosyon.Click += new System.EventHandler(this.toolPromosyon_Click);
            // 
            // toolDepo
            // 
            this.toolDepo.Name = "toolDepo";
            this.toolDepo.Size = new System.Drawing.Size(594, 42);
            this.toolDepo.Tag = "F10";
            this.toolDepo.Text = "DEPO";
            this.toolDepo.Click += new System.EventHandler(this.toolDepo_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(594, 42);
            this.toolStripMenuItem8.Tag = "F22";
            this.toolStripMenuItem8.Text = "SERİ NUMARALI LİSTE";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolDepo_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(594, 42);
            this.toolStripMenuItem2.Tag = "F9";
            this.toolStripMenuItem2.Text = "LOT RAPORU";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolDepo_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(594, 42);
            this.toolStripMenuItem1.Tag = "F8";
            this.toolStripMenuItem1.Text = "ÜRÜN HAREKET RAPORU";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolDepo_Click);
            // 
            // üRÜNHAREKETRAPORUToolStripMenuItem
            // 
            this.üRÜNHAREKETRAPORUToolStripMenuItem.Name = "üRÜNHAREKETRAPORUToolStripMenuItem";
            this.üRÜNHAREKETRAPORUToolStripMenuItem.Size = new System.Drawing.Size(594, 42);
            this.üRÜNHAREKETRAPORUToolStripMenuItem.Tag = "F11";
            this.üRÜNHAREKETRAPORUToolStripMenuItem.Text = "ÜRÜN ANALİZ RAPORU";
            this.üRÜNHAREKETRAPORUToolStripMenuItem.Click += new System.EventHandler(this.toolDepo_Click);
            // 
            // sERİHAREKETRAPORUToolStripMenuItem
            // 
            this.sERİHAREKETRAPORUToolStripMenuItem.Name = "sERİHAREKETRAPORUToolStripMenuItem";
            this.sERİHAREKETRAPORUToolStripMenuItem.Size = new System.Drawing.Size(594, 42);
            this.sERİHAREKETRAPORUToolStripMenuItem.Tag = "F12";
            this.sERİHAREKETRAPORUToolStripMenuItem.Text = "SERİ HAREKET RAPORU";
            this.sERİHAREKETRAPORUToolStripMenuItem.Click += new System.EventHandler(this.toolDepo_Click);
            // 
            // rEÇETEToolStripMenuItem1
            // 
            this.rEÇETEToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem1,
            this.rEÇETEGİRİŞToolStripMenuItem});
            this.rEÇETEToolStripMenuItem1.Name = "rEÇETEToolStripMenuItem1";
            this.rEÇETEToolStripMenuItem1.Size = new System.Drawing.Size(594, 42);
            this.rEÇETEToolStripMenuItem1.Text = "REÇETE";
            this.rEÇETEToolStripMenuItem1.Click += new System.EventHandler(this.rEÇETEToolStripMenuItem1_Click);
            // 
            // rEÇETELİÜRÜNLİSTESİToolStripMenuItem1
            // 
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem1.Name = "rEÇETELİÜRÜNLİSTESİToolStripMenuItem1";
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem1.Size = new System.Drawing.Size(374, 42);
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem1.Tag = "F9";
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem1.Text = "REÇETELİ ÜRÜN LİSTESİ";
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem1.Click += new System.EventHandler(this.metroSelect_Click);
            // 
            // rEÇETEGİRİŞToolStripMenuItem
            // 
            this.rEÇETEGİRİŞToolStripMenuItem.Name = "rEÇETEGİRİŞToolStripMenuItem";
            this.rEÇETEGİRİŞToolStripMenuItem.Size = new System.Drawing.Size(374, 42);
            this.rEÇETEGİRİŞToolStripMenuItem.Tag = "F14";
            this.rEÇETEGİRİŞToolStripMenuItem.Text = "REÇETE GİRİŞ";
            this.rEÇETEGİRİŞToolStripMenuItem.Click += new System.EventHandler(this.metroSelect_Click);
            // 
            // gRUPLARToolStripMenuItem
            // 
            this.gRUPLARToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gRUPLİSTESİToolStripMenuItem,
            this.aNAGRUBAGÖREİSKONTOTANIMLAToolStripMenuItem,
            this.aLTGRUBAGÖREİSKONTOTANIMLAToolStripMenuItem,
            this.aNAGRUBAGÖREKARORANITANIMLAToolStripMenuItem,
            this.aLTGRUBAGÖREKARORANITANIMLAToolStripMenuItem});
            this.gRUPLARToolStripMenuItem.Name = "gRUPLARToolStripMenuItem";
            this.gRUPLARToolStripMenuItem.Size = new System.Drawing.Size(594, 42);
            this.gRUPLARToolStripMenuItem.Tag = "F15";
            this.gRUPLARToolStripMenuItem.Text = "GRUPLAR";
            this.gRUPLARToolStripMenuItem.Click += new System.EventHandler(this.metroSelect_Click);
            // 
            // gRUPLİSTESİToolStripMenuItem
            // 
            this.gRUPLİSTESİToolStripMenuItem.Name = "gRUPLİSTESİToolStripMenuItem";
            this.gRUPLİSTESİToolStripMenuItem.Size = new System.Drawing.Size(578, 42);
            this.gRUPLİSTESİToolStripMenuItem.Tag = "F15";
            this.gRUPLİSTESİToolStripMenuItem.Text = "GRUP LİSTESİ";
            this.gRUPLİSTESİToolStripMenuItem.Click += new System.EventHandler(this.metroSelect_Click);
            // 
            // aNAGRUBAGÖREİSKONTOTANIMLAToolStripMenuItem
            // 
            this.aNAGRUBAGÖREİSKONTOTANIMLAToolStripMenuItem.Name = "aNAGRUBAGÖREİSKONTOTANIMLAToolStripMenuItem";
            this.aNAGRUBAGÖREİSKONTOTANIMLAToolStripMenuItem.Size = new System.Drawing.Size(578, 42);
            this.aNAGRUBAGÖREİSKONTOTANIMLAToolStripMenuItem.Tag = "0";
            this.aNAGRUBAGÖREİSKONTOTANIMLAToolStripMenuItem.Text = "ANA GRUBA GÖRE İSKONTO TANIMLA";
            this.aNAGRUBAGÖREİSKONTOTANIMLAToolStripMenuItem.Click += new System.EventHandler(this.gRUPBAZLIİNDİRİMTANIMLAMAToolStripMenuItem_Click);
            // 
            // aLTGRUBAGÖREİSKONTOTANIMLAToolStripMenuItem
            // 
            this.aLTGRUBAGÖREİSKONTOTANIMLAToolStripMenuItem.Name = "aLTGRUBAGÖREİSKONTOTANIMLAToolStripMenuItem";
            this.aLTGRUBAGÖREİSKONTOTANIMLAToolStripMenuItem.Size = new System.Drawing.Size(578, 42);
            this.aLTGRUBAGÖREİSKONTOTANIMLAToolStripMenuItem.Tag = "1";
            this.aLTGRUBAGÖREİSKONTOTANIMLAToolStripMenuItem.Text = "ALT GRUBA GÖRE İSKONTO TANIMLA";
            this.aLTGRUBAGÖREİSKONTOTANIMLAToolStripMenuItem.Click += new System.EventHandler(this.gRUPBAZLIİNDİRİMTANIMLAMAToolStripMenuItem_Click);
            // 
            // aNAGRUBAGÖREKARORANITANIMLAToolStripMenuItem
            // 
            this.aNAGRUBAGÖREKARORANITANIMLAToolStripMenuItem.Name = "aNAGRUBAGÖREKARORANITANIMLAToolStripMenuItem";
            this.aNAGRUBAGÖREKARORANITANIMLAToolStripMenuItem.Size = new System.Drawing.Size(578, 42);
            this.aNAGRUBAGÖREKARORANITANIMLAToolStripMenuItem.Tag = "2";
            this.aNAGRUBAGÖREKARORANITANIMLAToolStripMenuItem.Text = "ANA GRUBA GÖRE KAR ORANI TANIMLA";
            this.aNAGRUBAGÖREKARORANITANIMLAToolStripMenuItem.Click += new System.EventHandler(this.gRUPBAZLIİNDİRİMTANIMLAMAToolStripMenuItem_Click);
            // 
            // aLTGRUBAGÖREKARORANITANIMLAToolStripMenuItem
            // 
            this.aLTGRUBAGÖREKARORANITANIMLAToolStripMenuItem.Name = "aLTGRUBAGÖREKARORANITANIMLAToolStripMenuItem";
            this.aLTGRUBAGÖREKARORANITANIMLAToolStripMenuItem.Size = new System.Drawing.Size(578, 42);
            this.aLTGRUBAGÖREKARORANITANIMLAToolStripMenuItem.Tag = "3";
            this.aLTGRUBAGÖREKARORANITANIMLAToolStripMenuItem.Text = "ALT GRUBA GÖRE KAR ORANI TANIMLA";
            this.aLTGRUBAGÖREKARORANITANIMLAToolStripMenuItem.Click += new System.EventHandler(this.gRUPBAZLIİNDİRİMTANIMLAMAToolStripMenuItem_Click);
            // 
            // eNVARTERRAPORUToolStripMenuItem
            // 
            this.eNVARTERRAPORUToolStripMenuItem.Name = "eNVARTERRAPORUToolStripMenuItem";
            this.eNVARTERRAPORUToolStripMenuItem.Size = new System.Drawing.Size(594, 42);
            this.eNVARTERRAPORUToolStripMenuItem.Tag = "F11";
            this.eNVARTERRAPORUToolStripMenuItem.Text = "ENVANTER RAPORU";
            this.eNVARTERRAPORUToolStripMenuItem.Click += new System.EventHandler(this.metroSelect_Click);
            // 
            // pASİFETToolStripMenuItem
            // 
            this.pASİFETToolStripMenuItem.Name = "pASİFETToolStripMenuItem";
            this.pASİFETToolStripMenuItem.Size = new System.Drawing.Size(594, 42);
            this.pASİFETToolStripMenuItem.Tag = "F5";
            this.pASİFETToolStripMenuItem.Text = "AKTİF/PASİF ET";
            this.pASİFETToolStripMenuItem.Click += new System.EventHandler(this.metroSelect_Click);
            // 
            // öLÇÜBİRİMLERİToolStripMenuItem
            // 
            this.öLÇÜBİRİMLERİToolStripMenuItem.Name = "öLÇÜBİRİMLERİToolStripMenuItem";
            this.öLÇÜBİRİMLERİToolStripMenuItem.Size = new System.Drawing.Size(594, 42);
            this.öLÇÜBİRİMLERİToolStripMenuItem.Tag = "F16";
            this.öLÇÜBİRİMLERİToolStripMenuItem.Text = "ÖLÇÜ BİRİMLERİ";
            this.öLÇÜBİRİMLERİToolStripMenuItem.Click += new System.EventHandler(this.metroSelect_Click);
            // 
            // fİLTREToolStripMenuItem
            // 
            this.fİLTREToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem6,
            this.toolStripMenuItem7,
            this.toolStripMenuItem5,
            this.sifirUrunleriKaldir,
            this.aNAGRUPFİLTRELEToolStripMenuItem,
            this.aLTGRUPFİLTRELEToolStripMenuItem,
            this.mARKAToolStripMenuItem,
            this.üRETİCİToolStripMenuItem,
            this.hAREKETGÖRMEYENLERToolStripMenuItem,
            this.toolStripMenuItem4,
            this.toolStripMenuItem3,
            this.sTOKTÜRÜToolStripMenuItem,
            this.toolSayimHareketiOlmayanUrunler,
            this.sATIŞHAREKETİOLMAYANLARToolStripMenuItem,
            this.pARABİRİMİFİLTRELEToolStripMenuItem,
            this.kDVFİLTRELEToolStripMenuItem});
            this.fİLTREToolStripMenuItem.Name = "fİLTREToolStripMenuItem";
            this.fİLTREToolStripMenuItem.Size = new System.Drawing.Size(594, 42);
            this.fİLTREToolStripMenuItem.Text = "FİLTRE";
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aLAN1FİLTRELEToolStripMenuItem,
            this.aLAN2FİLTRELEToolStripMenuItem,
            this.aLAN3FİLTRELEToolStripMenuItem,
            this.aLAN4FİLTRELEToolStripMenuItem});
            this.toolStripMenuItem6.MergeIndex = 0;
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(521, 42);
            this.toolStripMenuItem6.Text = "ALAN FİLTRELE";
            // 
            // aLAN1FİLTRELEToolStripMenuItem
            // 
            this.aLAN1FİLTRELEToolStripMenuItem.MergeIndex = 6;
            this.aLAN1FİLTRELEToolStripMenuItem.Name = "aLAN1FİLTRELEToolStripMenuItem";
            this.aLAN1FİLTRELEToolStripMenuItem.Size = new System.Drawing.Size(286, 42);
            this.aLAN1FİLTRELEToolStripMenuItem.Tag = "1";
            this.aLAN1FİLTRELEToolStripMenuItem.Text = "ALAN1 FİLTRELE";
            this.aLAN1FİLTRELEToolStripMenuItem.Click += new System.EventHandler(this.aNAGRUPFİLTRELEToolStripMenuItem_Click);
            // 
            // aLAN2FİLTRELEToolStripMenuItem
            // 
            this.aLAN2FİLTRELEToolStripMenuItem.MergeIndex = 7;
            this.aLAN2FİLTRELEToolStripMenuItem.Name = "aLAN2FİLTRELEToolStripMenuItem";
            this.aLAN2FİLTRELEToolStripMenuItem.Size = new System.Drawing.Size(286, 42);
            this.aLAN2FİLTRELEToolStripMenuItem.Tag = "2";
            this.aLAN2FİLTRELEToolStripMenuItem.Text = "ALAN2 FİLTRELE";
            this.aLAN2FİLTRELEToolStripMenuItem.Click += new System.EventHandler(this.aNAGRUPFİLTRELEToolStripMenuItem_Click);
            // 
            // aLAN3FİLTRELEToolStripMenuItem
            // 
            this.aLAN3FİLTRELEToolStripMenuItem.MergeIndex = 8;
            this.aLAN3FİLTRELEToolStripMenuItem.Name = "aLAN3FİLTRELEToolStripMenuItem";
            this.aLAN3FİLTRELEToolStripMenuItem.Size = new System.Drawing.Size(286, 42);
            this.aLAN3FİLTRELEToolStripMenuItem.Tag = "3";
            this.aLAN3FİLTRELEToolStripMenuItem.Text = "ALAN3 FİLTRELE";
            this.aLAN3FİLTRELEToolStripMenuItem.Click += new System.EventHandler(this.aNAGRUPFİLTRELEToolStripMenuItem_Click);
            // 
            // aLAN4FİLTRELEToolStripMenuItem
            // 
            this.aLAN4FİLTRELEToolStripMenuItem.MergeIndex = 9;
            this.aLAN4FİLTRELEToolStripMenuItem.Name = "aLAN4FİLTRELEToolStripMenuItem";
            this.aLAN4FİLTRELEToolStripMenuItem.Size = new System.Drawing.Size(286, 42);
            this.aLAN4FİLTRELEToolStripMenuItem.Tag = "4";
            this.aLAN4FİLTRELEToolStripMenuItem.Text = "ALAN4 FİLTRELE";
            this.aLAN4FİLTRELEToolStripMenuItem.Click += new System.EventHandler(this.aNAGRUPFİLTRELEToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.MergeIndex = 0;
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(521, 42);
            this.toolStripMenuItem7.Text = "SEÇİLİ OLMAYAN ÜRÜNLERİ KALDIR";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.MergeIndex = 0;
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(521, 42);
            this.toolStripMenuItem5.Text = "EKSİ ÜRÜNLERİ GÖSTER";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // sifirUrunleriKaldir
            // 
            this.sifirUrunleriKaldir.MergeIndex = 0;
            this.sifirUrunleriKaldir.Name = "sifirUrunleriKaldir";
            this.sifirUrunleriKaldir.Size = new System.Drawing.Size(521, 42);
            this.sifirUrunleriKaldir.Text = "SIFIR ÜRÜNLERİ KALDIR";
            this.sifirUrunleriKaldir.Click += new System.EventHandler(this.sifirUrunleriKaldir_Click);
            // 
            // aNAGRUPFİLTRELEToolStripMenuItem
            // 
            this.aNAGRUPFİLTRELEToolStripMenuItem.MergeIndex = 0;
            this.aNAGRUPFİLTRELEToolStripMenuItem.Name = "aNAGRUPFİLTRELEToolStripMenuItem";
            this.aNAGRUPFİLTRELEToolStripMenuItem.Size = new System.Drawing.Size(521, 42);
            this.aNAGRUPFİLTRELEToolStripMenuItem.Text = "ANA GRUP";
            this.aNAGRUPFİLTRELEToolStripMenuItem.Click += new System.EventHandler(this.aNAGRUPFİLTRELEToolStripMenuItem_Click);
            // 
            // aLTGRUPFİLTRELEToolStripMenuItem
            // 
            this.aLTGRUPFİLTRELEToolStripMenuItem.MergeIndex = 1;
            this.aLTGRUPFİLTRELEToolStripMenuItem.Name = "aLTGRUPFİLTRELEToolStripMenuItem";
            this.aLTGRUPFİLTRELEToolStripMenuItem.Size = new System.Drawing.Size(521, 42);
            this.aLTGRUPFİLTRELEToolStripMenuItem.Text = "ALT GRUP";
            this.aLTGRUPFİLTRELEToolStripMenuItem.Click += new System.EventHandler(this.aNAGRUPFİLTRELEToolStripMenuItem_Click);
            // 
            // mARKAToolStripMenuItem
            // 
            this.mARKAToolStripMenuItem.MergeIndex = 2;
            this.mARKAToolStripMenuItem.Name = "mARKAToolStripMenuItem";
            this.mARKAToolStripMenuItem.Size = new System.Drawing.Size(521, 42);
            this.mARKAToolStripMenuItem.Text = "MARKA";
            this.mARKAToolStripMenuItem.Click += new System.EventHandler(this.aNAGRUPFİLTRELEToolStripMenuItem_Click);
            // 
            // üRETİCİToolStripMenuItem
            // 
            this.üRETİCİToolStripMenuItem.MergeIndex = 3;
            this.üRETİCİToolStripMenuItem.Name = "üRETİCİToolStripMenuItem";
            this.üRETİCİToolStripMenuItem.Size = new System.Drawing.Size(521, 42);
            this.üRETİCİToolStripMenuItem.Text = "ÜRETİCİ";
            this.üRETİCİToolStripMenuItem.Click += new System.EventHandler(this.aNAGRUPFİLTRELEToolStripMenuItem_Click);
            // 
            // hAREKETGÖRMEYENLERToolStripMenuItem
            // 
            this.hAREKETGÖRMEYENLERToolStripMenuItem.MergeIndex = 4;
            this.hAREKETGÖRMEYENLERToolStripMenuItem.Name = "hAREKETGÖRMEYENLERToolStripMenuItem";
            this.hAREKETGÖRMEYENLERToolStripMenuItem.Size = new System.Drawing.Size(521, 42);
            this.hAREKETGÖRMEYENLERToolStripMenuItem.Text = "HAREKETİ OLMAYANLAR";
            this.hAREKETGÖRMEYENLERToolStripMenuItem.Click += new System.EventHandler(this.hAREKETGÖRMEYENLERToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.MergeIndex = 5;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(521, 42);
            this.toolStripMenuItem4.Text = "SORUMLU";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.aNAGRUPFİLTRELEToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(521, 42);
            this.toolStripMenuItem3.Text = "HAREKETİ OLANLAR";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.hAREKETİOLANLARToolStripMenuItem_Click);
            // 
            // sTOKTÜRÜToolStripMenuItem
            // 
            this.sTOKTÜRÜToolStripMenuItem.MergeIndex = 4;
            this.sTOKTÜRÜToolStripMenuItem.Name = "sTOKTÜRÜToolStripMenuItem";
            this.sTOKTÜRÜToolStripMenuItem.Size = new System.Drawing.Size(521, 42);
            this.sTOKTÜRÜToolStripMenuItem.Tag = "4";
            this.sTOKTÜRÜToolStripMenuItem.Text = "STOK TÜRÜ";
            this.sTOKTÜRÜToolStripMenuItem.Click += new System.EventHandler(this.aNAGRUPFİLTRELEToolStripMenuItem_Click);
            // 
            // toolSayimHareketiOlmayanUrunler
            // 
            this.toolSayimHareketiOlmayanUrunler.Name = "toolSayimHareketiOlmayanUrunler";
            this.toolSayimHareketiOlmayanUrunler.Size = new System.Drawing.Size(521, 42);
            this.toolSayimHareketiOlmayanUrunler.Text = "SAYIM HAREKETİ OLMAYANLAR";
            this.toolSayimHareketiOlmayanUrunler.Click += new System.EventHandler(this.toolSayimHareketiOlmayanUrunler_Click);
            // 
            // sATIŞHAREKETİOLMAYANLARToolStripMenuItem
            // 
            this.sATIŞHAREKETİOLMAYANLARToolStripMenuItem.Name = "sATIŞHAREKETİOLMAYANLARToolStripMenuItem";
            this.sATIŞHAREKETİOLMAYANLARToolStripMenuItem.Size = new System.Drawing.Size(521, 42);
            this.sATIŞHAREKETİOLMAYANLARToolStripMenuItem.Text = "SATIŞ HAREKETİ OLMAYANLAR";
            this.sATIŞHAREKETİOLMAYANLARToolStripMenuItem.Click += new System.EventHandler(this.sATIŞHAREKETİOLMAYANLARToolStripMenuItem_Click);
            // 
            // pARABİRİMİFİLTRELEToolStripMenuItem
            // 
            this.pARABİRİMİFİLTRELEToolStripMenuItem.MergeIndex = 10;
            this.pARABİRİMİFİLTRELEToolStripMenuItem.Name = "pARABİRİMİFİLTRELEToolStripMenuItem";
            this.pARABİRİMİFİLTRELEToolStripMenuItem.Size = new System.Drawing.Size(521, 42);
            this.pARABİRİMİFİLTRELEToolStripMenuItem.Text = "PARA BİRİMİ FİLTRELE";
            this.pARABİRİMİFİLTRELEToolStripMenuItem.Click += new System.EventHandler(this.aNAGRUPFİLTRELEToolStripMenuItem_Click);
            // 
            // kDVFİLTRELEToolStripMenuItem
            // 
            this.kDVFİLTRELEToolStripMenuItem.MergeIndex = 12;
            this.kDVFİLTRELEToolStripMenuItem.Name = "kDVFİLTRELEToolStripMenuItem";
            this.kDVFİLTRELEToolStripMenuItem.Size = new System.Drawing.Size(521, 42);
            this.kDVFİLTRELEToolStripMenuItem.Text = "KDV FİLTRELE";
            this.kDVFİLTRELEToolStripMenuItem.Click += new System.EventHandler(this.aNAGRUPFİLTRELEToolStripMenuItem_Click);
            // 
            // bEDENDETAYIToolStripMenuItem
            // 
            this.bEDENDETAYIToolStripMenuItem.Name = "bEDENDETAYIToolStripMenuItem";
            this.bEDENDETAYIToolStripMenuItem.Size = new System.Drawing.Size(594, 42);
            this.bEDENDETAYIToolStripMenuItem.Tag = "F17";
            this.bEDENDETAYIToolStripMenuItem.Text = "BEDEN DETAYI";
            this.bEDENDETAYIToolStripMenuItem.Click += new System.EventHandler(this.metroSelect_Click);
            // 
            // urunFiyatListeleriTool
            // 
            this.urunFiyatListeleriTool.Name = "urunFiyatListeleriTool";
            this.urunFiyatListeleriTool.Size = new System.Drawing.Size(594, 42);
            this.urunFiyatListeleriTool.Tag = "F21";
            this.urunFiyatListeleriTool.Text = "ÜRÜN FİYAT LİSTELERİ";
            this.urunFiyatListeleriTool.Click += new System.EventHandler(this.metroSelect_Click);
            // 
            // dEPOSTOKRAPORUToolStripMenuItem
            // 
            this.dEPOSTOKRAPORUToolStripMenuItem.Name = "dEPOSTOKRAPORUToolStripMenuItem";
            this.dEPOSTOKRAPORUToolStripMenuItem.Size = new System.Drawing.Size(594, 42);
            this.dEPOSTOKRAPORUToolStripMenuItem.Tag = "F18";
            this.dEPOSTOKRAPORUToolStripMenuItem.Text = "DEPO STOK RAPORU";
            this.dEPOSTOKRAPORUToolStripMenuItem.Click += new System.EventHandler(this.metroSelect_Click);
            // 
            // tOPLUİŞLEMToolStripMenuItem
            // 
            this.tOPLUİŞLEMToolStripMenuItem.Name = "tOPLUİŞLEMToolStripMenuItem";
            this.tOPLUİŞLEMToolStripMenuItem.Size = new System.Drawing.Size(594, 42);
            this.tOPLUİŞLEMToolStripMenuItem.Text = "TOPLU İŞLEM";
            this.tOPLUİŞLEMToolStripMenuItem.Click += new System.EventHandler(this.tOPLUİŞLEMToolStripMenuItem_Click);
            // 
            // yAZDIRToolStripMenuItem
            // 
            this.yAZDIRToolStripMenuItem.Name = "yAZDIRToolStripMenuItem";
            this.yAZDIRToolStripMenuItem.Size = new System.Drawing.Size(594, 42);
            this.yAZDIRToolStripMenuItem.Text = "YAZDIR";
            this.yAZDIRToolStripMenuItem.Click += new System.EventHandler(this.yAZDIRToolStripMenuItem_Click);
            // 
            // fİYATONAYLAToolStripMenuItem
            // 
            this.fİYATONAYLAToolStripMenuItem.Name = "fİYATONAYLAToolStripMenuItem";
            this.fİYATONAYLAToolStripMenuItem.Size = new System.Drawing.Size(594, 42);
            this.fİYATONAYLAToolStripMenuItem.Text = "FİYAT ONAY";
            this.fİYATONAYLAToolStripMenuItem.Click += new System.EventHandler(this.fİYATONAYLAToolStripMenuItem_Click);
            // 
            // dEPOKÜMÜLATİFSATIŞRAPORUToolStripMenuItem
            // 
            this.dEPOKÜMÜLATİFSATIŞRAPORUToolStripMenuItem.Name = "dEPOKÜMÜLATİFSATIŞRAPORUToolStripMenuItem";
            this.dEPOKÜMÜLATİFSATIŞRAPORUToolStripMenuItem.Size = new System.Drawing.Size(594, 42);
            this.dEPOKÜMÜLATİFSATIŞRAPORUToolStripMenuItem.Text = "DEPO KÜMÜLATİF SAATLİK SATIŞ RAPORU";
            this.dEPOKÜMÜLATİFSATIŞRAPORUToolStripMenuItem.Click += new System.EventHandler(this.dEPOKÜMÜLATİFSATIŞRAPORUToolStripMenuItem_Click);
            // 
            // metroPanel1
            // 
            this.metroPanel1.Controls.Add(this.metroTextBox);
            this.metroPanel1.Controls.Add(this.metroEkraniYenile);
            this.metroPanel1.Controls.Add(this.metroTile3);
            this.metroPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(20, 60);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(984, 35);
            this.metroPanel1.TabIndex = 9;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // metroTextBox
            // 
            this.metroTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.metroTextBox.CustomButton.Image = null;
            this.metroTextBox.CustomButton.Location = new System.Drawing.Point(762, 1);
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
            this.metroTextBox.Size = new System.Drawing.Size(796, 35);
            this.metroTextBox.TabIndex = 38;
            this.metroTextBox.UseSelectable = true;
            this.metroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroTextBox_KeyDown);
            this.metroTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.metroTextBox_KeyUp);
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
            this.metroEkraniYenile.TabIndex = 37;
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
            this.metroTile3.Text = "Hepsini Getir";
            this.metroTile3.TileTextFontSize = MetroFramework.MetroTileTextSize.Small;
            this.metroTile3.UseSelectable = true;
            this.metroTile3.Click += new System.EventHandler(this.metroTile3_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.metroLabel6);
            this.flowLayoutPanel2.Controls.Add(this.lblToplamCesitSayisi);
            this.flowLayoutPanel2.Controls.Add(this.metroLabel3);
            this.flowLayoutPanel2.Controls.Add(this.lblToplamStok);
            this.flowLayoutPanel2.Controls.Add(this.metroLabel1);
            this.flowLayoutPanel2.Controls.Add(this.lblSatisDeger);
            this.flowLayoutPanel2.Controls.Add(this.metroLabel2);
            this.flowLayoutPanel2.Controls.Add(this.lblMaliyetDeger);
            this.flowLayoutPanel2.Controls.Add(this.metroLabel4);
            this.flowLayoutPanel2.Controls.Add(this.lblVergilerHaricMaliyet);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(20, 575);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(984, 73);
            this.flowLayoutPanel2.TabIndex = 11;
            // 
            // metroLabel6
            // 
            this.metroLabel6.AccessibleDescription = "NULL";
            this.metroLabel6.AccessibleName = "NULL";
            this.metroLabel6.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel6.FontSizeW = 18F;
            this.metroLabel6.Location = new System.Drawing.Point(3, 0);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(127, 32);
            this.metroLabel6.TabIndex = 35;
            this.metroLabel6.Text = "Çeşit Sayısı";
            this.metroLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblToplamCesitSayisi
            // 
            this.lblToplamCesitSayisi.AccessibleDescription = "NULL";
            this.lblToplamCesitSayisi.AccessibleName = "NULL";
            this.lblToplamCesitSayisi.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.lblToplamCesitSayisi.FontSizeW = 30F;
            this.lblToplamCesitSayisi.Location = new System.Drawing.Point(3, 32);
            this.lblToplamCesitSayisi.Name = "lblToplamCesitSayisi";
            this.lblToplamCesitSayisi.Size = new System.Drawing.Size(127, 40);
            this.lblToplamCesitSayisi.TabIndex = 36;
            this.lblToplamCesitSayisi.Text = "-";
            this.lblToplamCesitSayisi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroLabel3
            // 
            this.metroLabel3.AccessibleDescription = "NULL";
            this.metroLabel3.AccessibleName = "NULL";
            this.metroLabel3.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel3.FontSizeW = 18F;
            this.metroLabel3.Location = new System.Drawing.Point(136, 0);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(215, 32);
            this.metroLabel3.TabIndex = 27;
            this.metroLabel3.Text = "Stok Miktarı";
            this.metroLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblToplamStok
            // 
            this.lblToplamStok.AccessibleDescription = "NULL";
            this.lblToplamStok.AccessibleName = "NULL";
            this.lblToplamStok.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.lblToplamStok.FontSizeW = 30F;
            this.lblToplamStok.Location = new System.Drawing.Point(136, 32);
            this.lblToplamStok.Name = "lblToplamStok";
            this.lblToplamStok.Size = new System.Drawing.Size(215, 40);
            this.lblToplamStok.TabIndex = 28;
            this.lblToplamStok.Text = "-";
            this.lblToplamStok.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AccessibleDescription = "NULL";
            this.metroLabel1.AccessibleName = "NULL";
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel1.FontSizeW = 18F;
            this.metroLabel1.Location = new System.Drawing.Point(357, 0);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(216, 32);
            this.metroLabel1.TabIndex = 29;
            this.metroLabel1.Text = "Satış Değeri";
            this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSatisDeger
            // 
            this.lblSatisDeger.AccessibleDescription = "NULL";
            this.lblSatisDeger.AccessibleName = "NULL";
            this.lblSatisDeger.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.lblSatisDeger.FontSizeW = 30F;
            this.lblSatisDeger.Location = new System.Drawing.Point(357, 32);
            this.lblSatisDeger.Name = "lblSatisDeger";
            this.lblSatisDeger.Size = new System.Drawing.Size(216, 40);
            this.lblSatisDeger.TabIndex = 30;
            this.lblSatisDeger.Text = "-";
            this.lblSatisDeger.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AccessibleDescription = "NULL";
            this.metroLabel2.AccessibleName = "NULL";
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel2.FontSizeW = 18F;
            this.metroLabel2.Location = new System.Drawing.Point(579, 0);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(212, 32);
            this.metroLabel2.TabIndex = 31;
            this.metroLabel2.Text = "Maliyet Değeri";
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMaliyetDeger
            // 
            this.lblMaliyetDeger.AccessibleDescription = "NULL";
            this.lblMaliyetDeger.AccessibleName = "NULL";
            this.lblMaliyetDeger.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.lblMaliyetDeger.FontSizeW = 30F;
            this.lblMaliyetDeger.Location = new System.Drawing.Point(579, 32);
            this.lblMaliyetDeger.Name = "lblMaliyetDeger";
            this.lblMaliyetDeger.Size = new System.Drawing.Size(212, 40);
            this.lblMaliyetDeger.TabIndex = 32;
            this.lblMaliyetDeger.Text = "-";
            this.lblMaliyetDeger.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroLabel4
            // 
            this.metroLabel4.AccessibleDescription = "NULL";
            this.metroLabel4.AccessibleName = "NULL";
            this.metroLabel4.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel4.FontSizeW = 18F;
            this.metroLabel4.Location = new System.Drawing.Point(797, 0);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(199, 32);
            this.metroLabel4.TabIndex = 37;
            this.metroLabel4.Text = "Vergiler Hariç Maliyet";
            this.metroLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVergilerHaricMaliyet
            // 
            this.lblVergilerHaricMaliyet.AccessibleDescription = "NULL";
            this.lblVergilerHaricMaliyet.AccessibleName = "NULL";
            this.lblVergilerHaricMaliyet.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.lblVergilerHaricMaliyet.FontSizeW = 30F;
            this.lblVergilerHaricMaliyet.Location = new System.Drawing.Point(797, 32);
            this.lblVergilerHaricMaliyet.Name = "lblVergilerHaricMaliyet";
            this.lblVergilerHaricMaliyet.Size = new System.Drawing.Size(199, 40);
            this.lblVergilerHaricMaliyet.TabIndex = 38;
            this.lblVergilerHaricMaliyet.Text = "-";
            this.lblVergilerHaricMaliyet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroProductList
            // 
            this.metroProductList.AllowUserToAddRows = false;
            this.metroProductList.AllowUserToDeleteRows = false;
            this.metroProductList.AllowUserToOrderColumns = true;
            this.metroProductList.AllowUserToResizeRows = false;
            this.metroProductList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroProductList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroProductList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroProductList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroProductList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.metroProductList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.metroProductList.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroProductList.DefaultCellStyle = dataGridViewCellStyle2;
            this.metroProductList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroProductList.EnableHeadersVisualStyles = false;
            this.metroProductList.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroProductList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroProductList.Location = new System.Drawing.Point(20, 95);
            this.metroProductList.Name = "metroProductList";
            this.metroProductList.ReadOnly = true;
            this.metroProductList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroProductList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.metroProductList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroProductList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroProductList.Size = new System.Drawing.Size(984, 480);
            this.metroProductList.TabIndex = 12;
            this.metroProductList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.metroProductList_CellClick);
            this.metroProductList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridCellDoubleClick);
            this.metroProductList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroTextBox_KeyDown);
            this.metroProductList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.metroTextBox_KeyUp);
            // 
            // ProductSearch
            // 
            this.AccessibleName = "Ekran_ProductSearch";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.metroProductList);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.metroPanel1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ProductSearch";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Ürün Arama";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.flowLayoutPanel1.ResumeLayout(false);
            this.EkleStripMenu.ResumeLayout(false);
            this.contextExcelMenu.ResumeLayout(false);
            this.contextMenu.ResumeLayout(false);
            this.metroPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroProductList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private MetroFramework.Controls.MetroTile metroSelect;
        private MetroFramework.Controls.MetroTile metroNewButton;
        private MetroFramework.Controls.MetroTile metroEditButton;
        private MetroFramework.Controls.MetroTile metroDeleteButton;
        private MetroFramework.Controls.MetroTile metroRecete;
        private MetroFramework.Controls.MetroTile metroTileMenu;
        private ContextMenuStrip contextReceteMenu;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem toolPromosyon;
        private ToolStripMenuItem toolDepo;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private MetroFramework.Controls.MetroToggle metroEkraniYenile;
        private MetroFramework.Controls.MetroTile metroTile3;
        private ToolStripMenuItem toolBirlestir;
        private ContextMenuStrip EkleStripMenu;
        private ToolStripMenuItem üRÜNLERToolStripMenuItem;
        private ToolStripMenuItem gRUPToolStripMenuItem;
        private ToolStripMenuItem rEÇETEToolStripMenuItem;
        private ContextMenuStrip contextExcelMenu;
        private ToolStripMenuItem rEÇETELİÜRÜNLİSTESİToolStripMenuItem;
        private ToolStripMenuItem üRÜNKARTIALToolStripMenuItem;
        private ToolStripMenuItem ıBMALToolStripMenuItem;
        private FlowLayoutPanel flowLayoutPanel2;
        private MetroFramework.Controls.MetroTextBox metroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroLabel lblSatisDeger;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel lblMaliyetDeger;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel lblToplamStok;
        private MetroFramework.Controls.MetroGrid metroProductList;
        private ToolStripMenuItem gRUPLARToolStripMenuItem;
        private ToolStripMenuItem gRUPLİSTESİToolStripMenuItem;
        private ToolStripMenuItem eNVARTERRAPORUToolStripMenuItem;
        private ToolStripMenuItem rEÇETEToolStripMenuItem1;
        private ToolStripMenuItem rEÇETELİÜRÜNLİSTESİToolStripMenuItem1;
        private ToolStripMenuItem rEÇETEGİRİŞToolStripMenuItem;
        private ToolStripMenuItem pASİFETToolStripMenuItem;
        private ToolStripMenuItem öLÇÜBİRİMLERİToolStripMenuItem;
        private ToolStripMenuItem aNAGRUBAGÖREİSKONTOTANIMLAToolStripMenuItem;
        private ToolStripMenuItem aLTGRUBAGÖREİSKONTOTANIMLAToolStripMenuItem;
        private ToolStripMenuItem aNAGRUBAGÖREKARORANITANIMLAToolStripMenuItem;
        private ToolStripMenuItem aLTGRUBAGÖREKARORANITANIMLAToolStripMenuItem;
        private ToolStripMenuItem fİLTREToolStripMenuItem;
        private ToolStripMenuItem aNAGRUPFİLTRELEToolStripMenuItem;
        private ToolStripMenuItem aLTGRUPFİLTRELEToolStripMenuItem;
        private ToolStripMenuItem mARKAToolStripMenuItem;
        private ToolStripMenuItem üRETİCİToolStripMenuItem;
        private ToolStripMenuItem hAREKETGÖRMEYENLERToolStripMenuItem;
        private ToolStripMenuItem bEDENDETAYIToolStripMenuItem;
        private ToolStripMenuItem dEPOSTOKRAPORUToolStripMenuItem;
        private ToolStripMenuItem sifirUrunleriKaldir;
        private ToolStripMenuItem fİYATLARIALToolStripMenuItem;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroLabel lblToplamCesitSayisi;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem pARABİRİMİFİLTRELEToolStripMenuItem;
        private ToolStripMenuItem sTOKTÜRÜToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem üRÜNHAREKETRAPORUToolStripMenuItem;
        private ToolStripMenuItem kDVFİLTRELEToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem aLAN1FİLTRELEToolStripMenuItem;
        private ToolStripMenuItem aLAN2FİLTRELEToolStripMenuItem;
        private ToolStripMenuItem aLAN3FİLTRELEToolStripMenuItem;
        private ToolStripMenuItem aLAN4FİLTRELEToolStripMenuItem;
        private ToolStripMenuItem urunFiyatListeleriTool;
        private ToolStripMenuItem sERİHAREKETRAPORUToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem tOPLUİŞLEMToolStripMenuItem;
        private ToolStripMenuItem yAZDIRToolStripMenuItem;
        private ToolStripMenuItem mİNİMUMSTOKRAPORUVERToolStripMenuItem;
        private ToolStripMenuItem mİNİMUMSTOKLİSTESİALToolStripMenuItem;
        private ToolStripMenuItem pROMOSYONALToolStripMenuItem;
        private ToolStripMenuItem pROMOSYONVERToolStripMenuItem;
        private ToolStripMenuItem fİYATONAYLAToolStripMenuItem;
        private ToolStripMenuItem dEPOKÜMÜLATİFSATIŞRAPORUToolStripMenuItem;
        private ToolStripMenuItem rEÇETEDIŞARIYAAKTARToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolSayimHareketiOlmayanUrunler;
        private ToolStripMenuItem sATIŞHAREKETİOLMAYANLARToolStripMenuItem;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroLabel lblVergilerHaricMaliyet;

    }
}
