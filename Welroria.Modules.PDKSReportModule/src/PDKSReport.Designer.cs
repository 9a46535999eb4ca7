namespace Welroria.Modules.PDKSReportModule
{
	partial class PDKSReport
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
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PDKSReport));
			this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
			this.metroLabelDate = new MetroFramework.Controls.MetroLabel();
			this.metroSearch = new MetroFramework.Controls.MetroTextBox();
			this.FiltreMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.eslestirmeleriKaldir = new System.Windows.Forms.ToolStripMenuItem();
			this.eŞLEŞTİRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mANUELKAYITToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.metroExcel = new MetroFramework.Controls.MetroTile();
			this.metroTile1 = new MetroFramework.Controls.MetroTile();
			this.btnListele = new MetroFramework.Controls.MetroTile();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.metroTileMenu = new MetroFramework.Controls.MetroTile();
			this.panel1 = new System.Windows.Forms.Panel();
			this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
			this.metroProductList = new MetroFramework.Controls.MetroGrid();
			this.hAREKETTRDETRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.hAREKETSİLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.flowLayoutPanel2.SuspendLayout();
			this.FiltreMenu.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.metroProductList)).BeginInit();
			this.SuspendLayout();
			// 
			// flowLayoutPanel2
			// 
			this.flowLayoutPanel2.AccessibleDescription = "\"";
			this.flowLayoutPanel2.Controls.Add(this.metroLabelDate);
			this.flowLayoutPanel2.Controls.Add(this.metroSearch);
			this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.flowLayoutPanel2.Location = new System.Drawing.Point(30, 92);
			this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.flowLayoutPanel2.Name = "flowLayoutPanel2";
			this.flowLayoutPanel2.Size = new System.Drawing.Size(1476, 103);
			this.flowLayoutPanel2.TabIndex = 7;
			// 
			// metroLabelDate
			// 
			this.metroLabelDate.AccessibleDescription = "\"";
			this.metroLabelDate.FontSize = MetroFramework.MetroLabelSize.Small;
			this.metroLabelDate.FontSizeW = 18F;
			this.metroLabelDate.Location = new System.Drawing.Point(4, 0);
			this.metroLabelDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.metroLabelDate.Name = "metroLabelDate";
			this.metroLabelDate.Size = new System.Drawing.Size(544, 49);
			this.metroLabelDate.TabIndex = 3;
			this.metroLabelDate.Text = "Tarih : 24:06:2016 15:29 - 25.06.2016 15:29";
			this.metroLabelDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.metroLabelDate.TextChanged += new System.EventHandler(this.metroLabelDate_TextChanged);
			// 
			// metroSearch
			// 
			this.metroSearch.AccessibleDescription = "\"";
			// 
			// 
			// 
			this.metroSearch.CustomButton.Image = null;
			this.metroSearch.CustomButton.Location = new System.Drawing.Point(2112, 3);
			this.metroSearch.CustomButton.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.metroSearch.CustomButton.Name = "";
			this.metroSearch.CustomButton.Size = new System.Drawing.Size(62, 63);
			this.metroSearch.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
			this.metroSearch.CustomButton.TabIndex = 1;
			this.metroSearch.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
			this.metroSearch.CustomButton.UseSelectable = true;
			this.metroSearch.CustomButton.Visible = false;
			this.metroSearch.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.metroSearch.FontSize = MetroFramework.MetroTextBoxSize.Tall;
			this.metroSearch.Lines = new string[0];
			this.metroSearch.Location = new System.Drawing.Point(4, 54);
			this.metroSearch.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.metroSearch.MaxLength = 32767;
			this.metroSearch.Name = "metroSearch";
			this.metroSearch.PasswordChar = '\0';
			this.metroSearch.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.metroSearch.SelectedText = "";
			this.metroSearch.SelectionLength = 0;
			this.metroSearch.SelectionStart = 0;
			this.metroSearch.ShortcutsEnabled = true;
			this.metroSearch.Size = new System.Drawing.Size(1452, 46);
			this.metroSearch.TabIndex = 7;
			this.metroSearch.Tag = "";
			this.metroSearch.UseSelectable = true;
			this.metroSearch.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
			this.metroSearch.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
			this.metroSearch.TextChanged += new System.EventHandler(this.metroSearch_TextChanged);
			this.metroSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
			this.metroSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.metroSearch_KeyUp);
			// 
			// FiltreMenu
			// 
			this.FiltreMenu.AccessibleDescription = "\"";
			this.FiltreMenu.Font = new System.Drawing.Font("Segoe UI", 30F);
			this.FiltreMenu.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.FiltreMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.eslestirmeleriKaldir,
            this.eŞLEŞTİRToolStripMenuItem,
            this.mANUELKAYITToolStripMenuItem,
            this.hAREKETTRDETRToolStripMenuItem,
            this.hAREKETSİLToolStripMenuItem});
			this.FiltreMenu.Name = "datagridColum";
			this.FiltreMenu.ShowCheckMargin = true;
			this.FiltreMenu.Size = new System.Drawing.Size(881, 565);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(880, 88);
			this.toolStripMenuItem1.Text = "PDKS CİHAZI VERİLERİ OKU";
			this.toolStripMenuItem1.Click += new System.EventHandler(this.dETAYLIÜRÜNFLİTRELEMEToolStripMenuItem_Click);
			// 
			// eslestirmeleriKaldir
			// 
			this.eslestirmeleriKaldir.Name = "eslestirmeleriKaldir";
			this.eslestirmeleriKaldir.Size = new System.Drawing.Size(880, 88);
			this.eslestirmeleriKaldir.Text = "EŞLEŞTİRMELERİ KALDIR";
			this.eslestirmeleriKaldir.Click += new System.EventHandler(this.eslestirmeleriKaldir_Click);
			// 
			// eŞLEŞTİRToolStripMenuItem
			// 
			this.eŞLEŞTİRToolStripMenuItem.Name = "eŞLEŞTİRToolStripMenuItem";
			this.eŞLEŞTİRToolStripMenuItem.Size = new System.Drawing.Size(880, 88);
			this.eŞLEŞTİRToolStripMenuItem.Text = "GİRİŞ/ÇIKIŞ EŞLEŞTİR";
			this.eŞLEŞTİRToolStripMenuItem.Click += new System.EventHandler(this.eŞLEŞTİRToolStripMenuItem_Click);
			// 
			// mANUELKAYITToolStripMenuItem
			// 
			this.mANUELKAYITToolStripMenuItem.Name = "mANUELKAYITToolStripMenuItem";
			this.mANUELKAYITToolStripMenuItem.Size = new System.Drawing.Size(880, 88);
			this.mANUELKAYITToolStripMenuItem.Text = "MANUEL KAYIT";
			this.mANUELKAYITToolStripMenuItem.Click += new System.EventHandler(this.mANUELKAYITToolStripMenuItem_Click);
			// 
			// metroExcel
			// 
			this.metroExcel.AccessibleDescription = "NULL";
			this.metroExcel.AccessibleName = "NULL";
			this.metroExcel.ActiveControl = null;
			this.metroExcel.Location = new System.Drawing.Point(4, 470);
			this.metroExcel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.metroExcel.Name = "metroExcel";
			this.metroExcel.Size = new System.Drawing.Size(207, 145);
			this.metroExcel.TabIndex = 7;
			this.metroExcel.Tag = "F4";
			this.metroExcel.Text = "F4 : Aktar";
			this.metroExcel.UseSelectable = true;
			this.metroExcel.Click += new System.EventHandler(this.ClickedButton);
			// 
			// metroTile1
			// 
			this.metroTile1.AccessibleDescription = "NULL";
			this.metroTile1.AccessibleName = "NULL";
			this.metroTile1.ActiveControl = null;
			this.metroTile1.Location = new System.Drawing.Point(4, 160);
			this.metroTile1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.metroTile1.Name = "metroTile1";
			this.metroTile1.Size = new System.Drawing.Size(207, 145);
			this.metroTile1.TabIndex = 3;
			this.metroTile1.Tag = "F2";
			this.metroTile1.Text = "F2 : Tarih Seç";
			this.metroTile1.UseSelectable = true;
			this.metroTile1.Click += new System.EventHandler(this.ClickedButton);
			this.metroTile1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
			// 
			// btnListele
			// 
			this.btnListele.AccessibleDescription = "NULL";
			this.btnListele.AccessibleName = "NULL";
			this.btnListele.ActiveControl = null;
			this.btnListele.Location = new System.Drawing.Point(4, 5);
			this.btnListele.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.btnListele.Name = "btnListele";
			this.btnListele.Size = new System.Drawing.Size(207, 145);
			this.btnListele.TabIndex = 4;
			this.btnListele.Tag = "F1";
			this.btnListele.Text = "F1 : Listele";
			this.btnListele.UseSelectable = true;
			this.btnListele.Click += new System.EventHandler(this.ClickedButton);
			this.btnListele.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.AccessibleDescription = "\"";
			this.flowLayoutPanel1.Controls.Add(this.btnListele);
			this.flowLayoutPanel1.Controls.Add(this.metroTile1);
			this.flowLayoutPanel1.Controls.Add(this.metroTileMenu);
			this.flowLayoutPanel1.Controls.Add(this.metroExcel);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(1288, 195);
			this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(218, 956);
			this.flowLayoutPanel1.TabIndex = 8;
			// 
			// metroTileMenu
			// 
			this.metroTileMenu.AccessibleDescription = "NULL";
			this.metroTileMenu.AccessibleName = "NULL";
			this.metroTileMenu.ActiveControl = null;
			this.metroTileMenu.Location = new System.Drawing.Point(4, 315);
			this.metroTileMenu.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.metroTileMenu.Name = "metroTileMenu";
			this.metroTileMenu.Size = new System.Drawing.Size(207, 145);
			this.metroTileMenu.TabIndex = 6;
			this.metroTileMenu.Tag = "F3";
			this.metroTileMenu.Text = "F3 : Menü";
			this.metroTileMenu.UseSelectable = true;
			this.metroTileMenu.Click += new System.EventHandler(this.ClickedButton);
			// 
			// panel1
			// 
			this.panel1.AccessibleDescription = "\"";
			this.panel1.Controls.Add(this.flowLayoutPanel3);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(30, 997);
			this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1258, 154);
			this.panel1.TabIndex = 14;
			// 
			// flowLayoutPanel3
			// 
			this.flowLayoutPanel3.AutoScroll = true;
			this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.flowLayoutPanel3.Name = "flowLayoutPanel3";
			this.flowLayoutPanel3.Size = new System.Drawing.Size(1258, 154);
			this.flowLayoutPanel3.TabIndex = 0;
			// 
			// metroProductList
			// 
			this.metroProductList.AccessibleDescription = "\"";
			this.metroProductList.AllowUserToAddRows = false;
			this.metroProductList.AllowUserToDeleteRows = false;
			this.metroProductList.AllowUserToOrderColumns = true;
			this.metroProductList.AllowUserToResizeRows = false;
			this.metroProductList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.metroProductList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.metroProductList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.metroProductList.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.metroProductList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.metroProductList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.metroProductList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.metroProductList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.metroProductList.ContextMenuStrip = this.FiltreMenu;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.metroProductList.DefaultCellStyle = dataGridViewCellStyle2;
			this.metroProductList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.metroProductList.EnableHeadersVisualStyles = false;
			this.metroProductList.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.metroProductList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.metroProductList.Location = new System.Drawing.Point(30, 195);
			this.metroProductList.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.metroProductList.Name = "metroProductList";
			this.metroProductList.ReadOnly = true;
			this.metroProductList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle3.Format = "N2";
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.metroProductList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.metroProductList.RowHeadersWidth = 62;
			this.metroProductList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.metroProductList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.metroProductList.Size = new System.Drawing.Size(1258, 802);
			this.metroProductList.TabIndex = 15;
			this.metroProductList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.metroSearch_KeyUp);
			// 
			// hAREKETTRDETRToolStripMenuItem
			// 
			this.hAREKETTRDETRToolStripMenuItem.Name = "hAREKETTRDETRToolStripMenuItem";
			this.hAREKETTRDETRToolStripMenuItem.Size = new System.Drawing.Size(880, 88);
			this.hAREKETTRDETRToolStripMenuItem.Text = "HAREKET TÜRÜ DEĞİŞTİR";
			this.hAREKETTRDETRToolStripMenuItem.Click += new System.EventHandler(this.hAREKETTRDETRToolStripMenuItem_Click);
			// 
			// hAREKETSİLToolStripMenuItem
			// 
			this.hAREKETSİLToolStripMenuItem.Name = "hAREKETSİLToolStripMenuItem";
			this.hAREKETSİLToolStripMenuItem.Size = new System.Drawing.Size(880, 88);
			this.hAREKETSİLToolStripMenuItem.Text = "HAREKET SİL";
			this.hAREKETSİLToolStripMenuItem.Click += new System.EventHandler(this.hAREKETSİLToolStripMenuItem_Click);
			// 
			// PDKSReport
			// 
			this.AccessibleDescription = "NULL";
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1536, 1182);
			this.Controls.Add(this.metroProductList);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.flowLayoutPanel1);
			this.Controls.Add(this.flowLayoutPanel2);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Name = "PDKSReport";
			this.Padding = new System.Windows.Forms.Padding(30, 92, 30, 31);
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "PDKS Raporu";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.flowLayoutPanel2.ResumeLayout(false);
			this.FiltreMenu.ResumeLayout(false);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.metroProductList)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
		private MetroFramework.Controls.MetroLabel metroLabelDate;
		private System.Windows.Forms.ContextMenuStrip FiltreMenu;
		private MetroFramework.Controls.MetroTextBox metroSearch;
		private MetroFramework.Controls.MetroTile metroExcel;
		private MetroFramework.Controls.MetroTile metroTile1;
		private MetroFramework.Controls.MetroTile btnListele;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
		private MetroFramework.Controls.MetroGrid metroProductList;
		private Welroria.Modules.ToplamDegerlerModule.Total total1;
		private System.Windows.Forms.ToolStripMenuItem eslestirmeleriKaldir;
		private MetroFramework.Controls.MetroTile metroTileMenu;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem eŞLEŞTİRToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mANUELKAYITToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem hAREKETTRDETRToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem hAREKETSİLToolStripMenuItem;
	}
}
