namespace Welroria.Modules.ReceteModule
{
    partial class ReceteView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceteView));
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroSelect = new MetroFramework.Controls.MetroTile();
            this.metroNewButton = new MetroFramework.Controls.MetroTile();
            this.metroEditButton = new MetroFramework.Controls.MetroTile();
            this.metroDeleteButton = new MetroFramework.Controls.MetroTile();
            this.metroTile2 = new MetroFramework.Controls.MetroTile();
            this.metroTile1 = new MetroFramework.Controls.MetroTile();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.metroReceteler = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.metroStokIsim = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroUretilecekMiktar = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroStokKod = new MetroFramework.Controls.MetroLabel();
            this.metroPanel2 = new MetroFramework.Controls.MetroPanel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.GridView = new MetroFramework.Controls.MetroGrid();
            this.metroContextMenu1 = new MetroFramework.Controls.MetroContextMenu(this.components);
            this.contextExcel = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ıMPORTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eXPORTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.lOTLISTESIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iŞEMRİOLUŞTURToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tÜKETİMYAPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mALİUETHESAPLAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lOTGRUPLAYARAKSAKLAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.metroMaliyet = new MetroFramework.Controls.MetroLabel();
            this.proTextBox1 = new Welroria.Controls.UI.ProTextBox();
            this.flowLayoutPanel1.SuspendLayout();
            this.metroPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.metroPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.contextExcel.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AccessibleDescription = "NULL";
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.Controls.Add(this.metroSelect);
            this.flowLayoutPanel1.Controls.Add(this.metroNewButton);
            this.flowLayoutPanel1.Controls.Add(this.metroEditButton);
            this.flowLayoutPanel1.Controls.Add(this.metroDeleteButton);
            this.flowLayoutPanel1.Controls.Add(this.metroTile2);
            this.flowLayoutPanel1.Controls.Add(this.metroTile1);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(20, 478);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(864, 100);
            this.flowLayoutPanel1.TabIndex = 6;
            // 
            // metroSelect
            // 
            this.metroSelect.AccessibleDescription = "";
            this.metroSelect.AccessibleName = "Ekran_Recete_Sec";
            this.metroSelect.ActiveControl = null;
            this.metroSelect.Location = new System.Drawing.Point(3, 3);
            this.metroSelect.Name = "metroSelect";
            this.metroSelect.Size = new System.Drawing.Size(138, 94);
            this.metroSelect.TabIndex = 0;
            this.metroSelect.Tag = "F13";
            this.metroSelect.Text = "Seç";
            this.metroSelect.UseSelectable = true;
            // 
            // metroNewButton
            // 
            this.metroNewButton.AccessibleDescription = "";
            this.metroNewButton.AccessibleName = "Ekran_Recete_Sakla";
            this.metroNewButton.ActiveControl = null;
            this.metroNewButton.Location = new System.Drawing.Point(147, 3);
            this.metroNewButton.Name = "metroNewButton";
            this.metroNewButton.Size = new System.Drawing.Size(138, 94);
            this.metroNewButton.TabIndex = 0;
            this.metroNewButton.Tag = "F1";
            this.metroNewButton.Text = "Sakla";
            this.metroNewButton.UseSelectable = true;
            this.metroNewButton.Click += new System.EventHandler(this.metroNewButton_Click);
            // 
            // metroEditButton
            // 
            this.metroEditButton.AccessibleDescription = "";
            this.metroEditButton.AccessibleName = "Ekran_Recete_UretimYap";
            this.metroEditButton.ActiveControl = null;
            this.metroEditButton.Location = new System.Drawing.Point(291, 3);
            this.metroEditButton.Name = "metroEditButton";
            this.metroEditButton.Size = new System.Drawing.Size(138, 94);
            this.metroEditButton.TabIndex = 0;
            this.metroEditButton.Tag = "F2";
            this.metroEditButton.Text = "Üretim Yap";
            this.metroEditButton.UseSelectable = true;
            this.metroEditButton.Click += new System.EventHandler(this.metroNewButton_Click);
            // 
            // metroDeleteButton
            // 
            this.metroDeleteButton.AccessibleDescription = "";
            this.metroDeleteButton.AccessibleName = "Ekran_Recete_Sil";
            this.metroDeleteButton.ActiveControl = null;
            this.metroDeleteButton.Location = new System.Drawing.Point(435, 3);
            this.metroDeleteButton.Name = "metroDeleteButton";
            this.metroDeleteButton.Size = new System.Drawing.Size(138, 94);
            this.metroDeleteButton.TabIndex = 1;
            this.metroDeleteButton.Tag = "F3";
            this.metroDeleteButton.Text = "Sil";
            this.metroDeleteButton.UseSelectable = true;
            this.metroDeleteButton.Click += new System.EventHandler(this.metroNewButton_Click);
            // 
            // metroTile2
            // 
            this.metroTile2.AccessibleDescription = "";
            this.metroTile2.AccessibleName = "Ekran_Recete_AlVer";
            this.metroTile2.ActiveControl = null;
            this.metroTile2.Location = new System.Drawing.Point(579, 3);
            this.metroTile2.Name = "metroTile2";
            this.metroTile2.Size = new System.Drawing.Size(138, 94);
            this.metroTile2.TabIndex = 2;
            this.metroTile2.Tag = "F5";
            this.metroTile2.Text = "Al / Ver";
            this.metroTile2.UseSelectable = true;
            this.metroTile2.Click += new System.EventHandler(this.metroNewButton_Click);
            // 
            // metroTile1
            // 
            this.metroTile1.AccessibleDescription = "";
            this.metroTile1.AccessibleName = "Ekran_Recete_Menu";
            this.metroTile1.ActiveControl = null;
            this.metroTile1.Location = new System.Drawing.Point(723, 3);
            this.metroTile1.Name = "metroTile1";
            this.metroTile1.Size = new System.Drawing.Size(138, 94);
            this.metroTile1.TabIndex = 3;
            this.metroTile1.Tag = "F7";
            this.metroTile1.Text = "Menü";
            this.metroTile1.UseSelectable = true;
            this.metroTile1.Click += new System.EventHandler(this.metroNewButton_Click);
            // 
            // metroPanel1
            // 
            this.metroPanel1.AccessibleDescription = "NULL";
            this.metroPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroPanel1.Controls.Add(this.metroReceteler);
            this.metroPanel1.Controls.Add(this.groupBox1);
            this.metroPanel1.Controls.Add(this.metroLabel4);
            this.metroPanel1.Controls.Add(this.metroLabel2);
            this.metroPanel1.Controls.Add(this.metroUretilecekMiktar);
            this.metroPanel1.Controls.Add(this.metroLabel1);
            this.metroPanel1.Controls.Add(this.metroStokKod);
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(20, 60);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(864, 112);
            this.metroPanel1.TabIndex = 7;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // metroReceteler
            // 
            this.metroReceteler.AccessibleDescription = "NULL";
            this.metroReceteler.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.metroReceteler.FormattingEnabled = true;
            this.metroReceteler.Location = new System.Drawing.Point(636, 74);
            this.metroReceteler.Name = "metroReceteler";
            this.metroReceteler.Size = new System.Drawing.Size(221, 32);
            this.metroReceteler.TabIndex = 13;
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = "";
            this.groupBox1.AccessibleName = "Ekran_Recete_UretilecekUrun";
            this.groupBox1.Controls.Add(this.metroStokIsim);
            this.groupBox1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox1.Location = new System.Drawing.Point(3, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(858, 66);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Üretilecek Ürün : ";
            // 
            // metroStokIsim
            // 
            this.metroStokIsim.AccessibleDescription = "NULL";
            this.metroStokIsim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroStokIsim.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroStokIsim.FontSizeW = 22F;
            this.metroStokIsim.Location = new System.Drawing.Point(3, 23);
            this.metroStokIsim.Name = "metroStokIsim";
            this.metroStokIsim.Size = new System.Drawing.Size(852, 40);
            this.metroStokIsim.TabIndex = 9;
            this.metroStokIsim.Text = "SİMİT";
            this.metroStokIsim.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroLabel4
            // 
            this.metroLabel4.AccessibleDescription = "";
            this.metroLabel4.AccessibleName = "Ekran_Recete_Adi";
            this.metroLabel4.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel4.FontSizeW = 18F;
            this.metroLabel4.Location = new System.Drawing.Point(521, 73);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(109, 29);
            this.metroLabel4.TabIndex = 11;
            this.metroLabel4.Text = "Reçete Adı : ";
            this.metroLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AccessibleDescription = "";
            this.metroLabel2.AccessibleName = "Ekran_Recete_StokKodu";
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel2.FontSizeW = 18F;
            this.metroLabel2.Location = new System.Drawing.Point(228, 74);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(109, 29);
            this.metroLabel2.TabIndex = 11;
            this.metroLabel2.Text = "Stok Kodu : ";
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroUretilecekMiktar
            // 
            this.metroUretilecekMiktar.AccessibleDescription = "NULL";
            // 
            // 
            // 
            this.metroUretilecekMiktar.CustomButton.Image = null;
            this.metroUretilecekMiktar.CustomButton.Location = new System.Drawing.Point(42, 2);
            this.metroUretilecekMiktar.CustomButton.Name = "";
            this.metroUretilecekMiktar.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroUretilecekMiktar.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroUretilecekMiktar.CustomButton.TabIndex = 1;
            this.metroUretilecekMiktar.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroUretilecekMiktar.CustomButton.UseSelectable = true;
            this.metroUretilecekMiktar.CustomButton.Visible = false;
            this.metroUretilecekMiktar.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroUretilecekMiktar.Lines = new string[] {
        "0"};
            this.metroUretilecekMiktar.Location = new System.Drawing.Point(149, 74);
            this.metroUretilecekMiktar.MaxLength = 32767;
            this.metroUretilecekMiktar.Name = "metroUretilecekMiktar";
            this.metroUretilecekMiktar.PasswordChar = '\0';
            this.metroUretilecekMiktar.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroUretilecekMiktar.SelectedText = "";
            this.metroUretilecekMiktar.SelectionLength = 0;
            this.metroUretilecekMiktar.SelectionStart = 0;
            this.metroUretilecekMiktar.ShortcutsEnabled = true;
            this.metroUretilecekMiktar.Size = new System.Drawing.Size(70, 30);
            this.metroUretilecekMiktar.TabIndex = 12;
            this.metroUretilecekMiktar.Text = "0";
            this.metroUretilecekMiktar.UseSelectable = true;
            this.metroUretilecekMiktar.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroUretilecekMiktar.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroUretilecekMiktar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroUretilecekMiktar_KeyDown);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AccessibleDescription = "";
            this.metroLabel1.AccessibleName = "Ekran_Recete_UretilecekMiktar";
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel1.FontSizeW = 18F;
            this.metroLabel1.Location = new System.Drawing.Point(1, 74);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(160, 29);
            this.metroLabel1.TabIndex = 11;
            this.metroLabel1.Text = "Üretilecek Miktar : ";
            this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroStokKod
            // 
            this.metroStokKod.AccessibleDescription = "NULL";
            this.metroStokKod.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroStokKod.FontSizeW = 18F;
            this.metroStokKod.Location = new System.Drawing.Point(335, 74);
            this.metroStokKod.Name = "metroStokKod";
            this.metroStokKod.Size = new System.Drawing.Size(194, 29);
            this.metroStokKod.TabIndex = 9;
            this.metroStokKod.Text = "M0002";
            this.metroStokKod.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroPanel2
            // 
            this.metroPanel2.AccessibleDescription = "NULL";
            this.metroPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroPanel2.Controls.Add(this.splitContainer1);
            this.metroPanel2.HorizontalScrollbarBarColor = true;
            this.metroPanel2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel2.HorizontalScrollbarSize = 10;
            this.metroPanel2.Location = new System.Drawing.Point(23, 178);
            this.metroPanel2.Name = "metroPanel2";
            this.metroPanel2.Size = new System.Drawing.Size(861, 294);
            this.metroPanel2.TabIndex = 9;
            this.metroPanel2.VerticalScrollbarBarColor = true;
            this.metroPanel2.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel2.VerticalScrollbarSize = 10;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.proTextBox1);
            this.splitContainer1.Panel1.Controls.Add(this.metroLabel3);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.GridView);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer1.Size = new System.Drawing.Size(855, 288);
            this.splitContainer1.SplitterDistance = 111;
            this.splitContainer1.TabIndex = 13;
            // 
            // metroLabel3
            // 
            this.metroLabel3.AccessibleDescription = "NULL";
            this.metroLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroLabel3.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel3.FontSizeW = 15F;
            this.metroLabel3.Location = new System.Drawing.Point(0, 0);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(855, 21);
            this.metroLabel3.TabIndex = 10;
            this.metroLabel3.Text = "Ürün Arama";
            this.metroLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GridView
            // 
            this.GridView.AccessibleDescription = "NULL";
            this.GridView.AllowUserToAddRows = false;
            this.GridView.AllowUserToDeleteRows = false;
            this.GridView.AllowUserToOrderColumns = true;
            this.GridView.AllowUserToResizeRows = false;
            this.GridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.GridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.GridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.GridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.GridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridView.ContextMenuStrip = this.metroContextMenu1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.GridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridView.EnableHeadersVisualStyles = false;
            this.GridView.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.GridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.GridView.Location = new System.Drawing.Point(0, 0);
            this.GridView.Name = "GridView";
            this.GridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.GridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridView.Size = new System.Drawing.Size(855, 173);
            this.GridView.TabIndex = 15;
            this.GridView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GridView_KeyUp);
            // 
            // metroContextMenu1
            // 
            this.metroContextMenu1.AccessibleDescription = "NULL";
            this.metroContextMenu1.Name = "metroContextMenu1";
            this.metroContextMenu1.Size = new System.Drawing.Size(61, 4);
            this.metroContextMenu1.Opening += new System.ComponentModel.CancelEventHandler(this.metroContextMenu1_Opening);
            // 
            // contextExcel
            // 
            this.contextExcel.AccessibleDescription = "NULL";
            this.contextExcel.Font = new System.Drawing.Font("Segoe UI", 20F);
            this.contextExcel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ıMPORTToolStripMenuItem,
            this.eXPORTToolStripMenuItem});
            this.contextExcel.Name = "contextExcel";
            this.contextExcel.Size = new System.Drawing.Size(142, 88);
            // 
            // ıMPORTToolStripMenuItem
            // 
            this.ıMPORTToolStripMenuItem.AccessibleDescription = "NULL";
            this.ıMPORTToolStripMenuItem.Name = "ıMPORTToolStripMenuItem";
            this.ıMPORTToolStripMenuItem.Size = new System.Drawing.Size(141, 42);
            this.ıMPORTToolStripMenuItem.Tag = "F21";
            this.ıMPORTToolStripMenuItem.Text = "Al";
            this.ıMPORTToolStripMenuItem.Click += new System.EventHandler(this.metroNewButton_Click);
            // 
            // eXPORTToolStripMenuItem
            // 
            this.eXPORTToolStripMenuItem.AccessibleDescription = "NULL";
            this.eXPORTToolStripMenuItem.Name = "eXPORTToolStripMenuItem";
            this.eXPORTToolStripMenuItem.Size = new System.Drawing.Size(141, 42);
            this.eXPORTToolStripMenuItem.Tag = "F20";
            this.eXPORTToolStripMenuItem.Text = "VER";
            this.eXPORTToolStripMenuItem.Click += new System.EventHandler(this.metroNewButton_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.AccessibleDescription = "NULL";
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 20F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.lOTLISTESIToolStripMenuItem,
            this.iŞEMRİOLUŞTURToolStripMenuItem,
            this.tÜKETİMYAPToolStripMenuItem,
            this.mALİUETHESAPLAToolStripMenuItem,
            this.lOTGRUPLAYARAKSAKLAToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextExcel";
            this.contextMenuStrip1.Size = new System.Drawing.Size(474, 320);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.AccessibleDescription = "";
            this.toolStripMenuItem1.AccessibleName = "Ekran_Recete_Depo";
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(473, 42);
            this.toolStripMenuItem1.Tag = "F8";
            this.toolStripMenuItem1.Text = "DEPO";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.metroNewButton_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.AccessibleDescription = "NULL";
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(473, 42);
            this.toolStripMenuItem2.Tag = "F9";
            this.toolStripMenuItem2.Text = "2. HIZLI SATIŞ EKRANINA AKTAR";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.metroNewButton_Click);
            // 
            // lOTLISTESIToolStripMenuItem
            // 
            this.lOTLISTESIToolStripMenuItem.AccessibleDescription = "NULL";
            this.lOTLISTESIToolStripMenuItem.Name = "lOTLISTESIToolStripMenuItem";
            this.lOTLISTESIToolStripMenuItem.Size = new System.Drawing.Size(473, 42);
            this.lOTLISTESIToolStripMenuItem.Tag = "F10";
            this.lOTLISTESIToolStripMenuItem.Text = "LOT LISTESI";
            this.lOTLISTESIToolStripMenuItem.Click += new System.EventHandler(this.metroNewButton_Click);
            // 
            // iŞEMRİOLUŞTURToolStripMenuItem
            // 
            this.iŞEMRİOLUŞTURToolStripMenuItem.Name = "iŞEMRİOLUŞTURToolStripMenuItem";
            this.iŞEMRİOLUŞTURToolStripMenuItem.Size = new System.Drawing.Size(473, 42);
            this.iŞEMRİOLUŞTURToolStripMenuItem.Text = "İŞ EMRİ OLUŞTUR";
            this.iŞEMRİOLUŞTURToolStripMenuItem.Click += new System.EventHandler(this.iŞEMRİOLUŞTURToolStripMenuItem_Click);
            // 
            // tÜKETİMYAPToolStripMenuItem
            // 
            this.tÜKETİMYAPToolStripMenuItem.Name = "tÜKETİMYAPToolStripMenuItem";
            this.tÜKETİMYAPToolStripMenuItem.Size = new System.Drawing.Size(473, 42);
            this.tÜKETİMYAPToolStripMenuItem.Tag = "F11";
            this.tÜKETİMYAPToolStripMenuItem.Text = "TÜKETİM YAP";
            this.tÜKETİMYAPToolStripMenuItem.Click += new System.EventHandler(this.metroNewButton_Click);
            // 
            // mALİUETHESAPLAToolStripMenuItem
            // 
            this.mALİUETHESAPLAToolStripMenuItem.Name = "mALİUETHESAPLAToolStripMenuItem";
            this.mALİUETHESAPLAToolStripMenuItem.Size = new System.Drawing.Size(473, 42);
            this.mALİUETHESAPLAToolStripMenuItem.Text = "MALİYET HESAPLA";
            this.mALİUETHESAPLAToolStripMenuItem.Click += new System.EventHandler(this.mALİUETHESAPLAToolStripMenuItem_Click);
            // 
            // lOTGRUPLAYARAKSAKLAToolStripMenuItem
            // 
            this.lOTGRUPLAYARAKSAKLAToolStripMenuItem.Name = "lOTGRUPLAYARAKSAKLAToolStripMenuItem";
            this.lOTGRUPLAYARAKSAKLAToolStripMenuItem.Size = new System.Drawing.Size(473, 42);
            this.lOTGRUPLAYARAKSAKLAToolStripMenuItem.Text = "GRUPLAYARAK SAKLA";
            this.lOTGRUPLAYARAKSAKLAToolStripMenuItem.Click += new System.EventHandler(this.lOTGRUPLAYARAKSAKLAToolStripMenuItem_Click);
            // 
            // metroMaliyet
            // 
            this.metroMaliyet.AccessibleDescription = "NULL";
            this.metroMaliyet.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroMaliyet.FontSizeW = 18F;
            this.metroMaliyet.Location = new System.Drawing.Point(690, 28);
            this.metroMaliyet.Name = "metroMaliyet";
            this.metroMaliyet.Size = new System.Drawing.Size(194, 29);
            this.metroMaliyet.TabIndex = 9;
            this.metroMaliyet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // proTextBox1
            // 
            this.proTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.proTextBox1.Location = new System.Drawing.Point(0, 21);
            this.proTextBox1.Name = "proTextBox1";
            this.proTextBox1.Size = new System.Drawing.Size(855, 90);
            this.proTextBox1.TabIndex = 11;
            this.proTextBox1.TextKeyDown = null;
            // 
            // ReceteView
            // 
            this.AccessibleName = "Ekran_Recete_FormAdi";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(889, 598);
            this.Controls.Add(this.metroMaliyet);
            this.Controls.Add(this.metroPanel2);
            this.Controls.Add(this.metroPanel1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReceteView";
            this.Text = "Reçete";
            this.Load += new System.EventHandler(this.ReceteView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReceteView_KeyDown);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.metroPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.metroPanel2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.contextExcel.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private MetroFramework.Controls.MetroTile metroSelect;
        private MetroFramework.Controls.MetroTile metroNewButton;
        private MetroFramework.Controls.MetroTile metroEditButton;
        private MetroFramework.Controls.MetroTile metroDeleteButton;
        private MetroFramework.Controls.MetroTile metroTile2;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private MetroFramework.Controls.MetroLabel metroStokKod;
        private MetroFramework.Controls.MetroPanel metroPanel2;
        private MetroFramework.Controls.MetroContextMenu metroContextMenu1;
        private MetroFramework.Controls.MetroTextBox metroUretilecekMiktar;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private MetroFramework.Controls.MetroLabel metroStokIsim;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private System.Windows.Forms.ComboBox metroReceteler;
        private System.Windows.Forms.ContextMenuStrip contextExcel;
        private System.Windows.Forms.ToolStripMenuItem ıMPORTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eXPORTToolStripMenuItem;
        private MetroFramework.Controls.MetroTile metroTile1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem lOTLISTESIToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private MetroFramework.Controls.MetroGrid GridView;
        private System.Windows.Forms.ToolStripMenuItem iŞEMRİOLUŞTURToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tÜKETİMYAPToolStripMenuItem;
        private MetroFramework.Controls.MetroLabel metroMaliyet;
        private System.Windows.Forms.ToolStripMenuItem mALİUETHESAPLAToolStripMenuItem;
        private Welroria.Controls.UI.ProTextBox proTextBox1;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private System.Windows.Forms.ToolStripMenuItem lOTGRUPLAYARAKSAKLAToolStripMenuItem;
    }
}
