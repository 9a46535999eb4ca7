namespace Welroria.Modules.ProductModule
{
    partial class GrupBazliIndirimTanimlama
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GrupBazliIndirimTanimlama));
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnListele = new MetroFramework.Controls.MetroTile();
            this.metroTile1 = new MetroFramework.Controls.MetroTile();
            this.metroTile3 = new MetroFramework.Controls.MetroTile();
            this.metroExcel = new MetroFramework.Controls.MetroTile();
            this.metroTile2 = new MetroFramework.Controls.MetroTile();
            this.metroReportsList = new MetroFramework.Controls.MetroGrid();
            this.contextAlVer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rEÇETEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroReportsList)).BeginInit();
            this.contextAlVer.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AccessibleDescription = "\"";
            this.flowLayoutPanel1.Controls.Add(this.btnListele);
            this.flowLayoutPanel1.Controls.Add(this.metroTile1);
            this.flowLayoutPanel1.Controls.Add(this.metroTile3);
            this.flowLayoutPanel1.Controls.Add(this.metroExcel);
            this.flowLayoutPanel1.Controls.Add(this.metroTile2);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(20, 648);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(984, 100);
            this.flowLayoutPanel1.TabIndex = 9;
            // 
            // btnListele
            // 
            this.btnListele.AccessibleDescription = "NULL";
            this.btnListele.AccessibleName = "NULL";
            this.btnListele.ActiveControl = null;
            this.btnListele.Location = new System.Drawing.Point(3, 3);
            this.btnListele.Name = "btnListele";
            this.btnListele.Size = new System.Drawing.Size(138, 94);
            this.btnListele.TabIndex = 4;
            this.btnListele.Tag = "F1";
            this.btnListele.Text = "F1 : Listele";
            this.btnListele.UseSelectable = true;
            this.btnListele.Click += new System.EventHandler(this.btnListele_Click);
            // 
            // metroTile1
            // 
            this.metroTile1.AccessibleDescription = "NULL";
            this.metroTile1.AccessibleName = "NULL";
            this.metroTile1.ActiveControl = null;
            this.metroTile1.Location = new System.Drawing.Point(147, 3);
            this.metroTile1.Name = "metroTile1";
            this.metroTile1.Size = new System.Drawing.Size(138, 94);
            this.metroTile1.TabIndex = 9;
            this.metroTile1.Tag = "F2";
            this.metroTile1.Text = "F2 : Kaydet";
            this.metroTile1.UseSelectable = true;
            this.metroTile1.Click += new System.EventHandler(this.btnListele_Click);
            // 
            // metroTile3
            // 
            this.metroTile3.AccessibleDescription = "NULL";
            this.metroTile3.AccessibleName = "NULL";
            this.metroTile3.ActiveControl = null;
            this.metroTile3.Location = new System.Drawing.Point(291, 3);
            this.metroTile3.Name = "metroTile3";
            this.metroTile3.Size = new System.Drawing.Size(143, 94);
            this.metroTile3.TabIndex = 10;
            this.metroTile3.Tag = "F3";
            this.metroTile3.Text = "F3 : Tümünü Güncelle";
            this.metroTile3.UseSelectable = true;
            this.metroTile3.Click += new System.EventHandler(this.btnListele_Click);
            // 
            // metroExcel
            // 
            this.metroExcel.AccessibleDescription = "NULL";
            this.metroExcel.AccessibleName = "NULL";
            this.metroExcel.ActiveControl = null;
            this.metroExcel.Location = new System.Drawing.Point(440, 3);
            this.metroExcel.Name = "metroExcel";
            this.metroExcel.Size = new System.Drawing.Size(138, 94);
            this.metroExcel.TabIndex = 7;
            this.metroExcel.Tag = "F4";
            this.metroExcel.Text = "F4 : Aktar";
            this.metroExcel.UseSelectable = true;
            this.metroExcel.Click += new System.EventHandler(this.btnListele_Click);
            // 
            // metroTile2
            // 
            this.metroTile2.AccessibleDescription = "NULL";
            this.metroTile2.AccessibleName = "NULL";
            this.metroTile2.ActiveControl = null;
            this.metroTile2.Location = new System.Drawing.Point(584, 3);
            this.metroTile2.Name = "metroTile2";
            this.metroTile2.Size = new System.Drawing.Size(138, 94);
            this.metroTile2.TabIndex = 8;
            this.metroTile2.Tag = "Escape";
            this.metroTile2.Text = "ESC :  ÇIKIŞ";
            this.metroTile2.UseSelectable = true;
            this.metroTile2.Click += new System.EventHandler(this.btnListele_Click);
            // 
            // metroReportsList
            // 
            this.metroReportsList.AllowUserToAddRows = false;
            this.metroReportsList.AllowUserToDeleteRows = false;
            this.metroReportsList.AllowUserToResizeRows = false;
            this.metroReportsList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroReportsList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroReportsList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroReportsList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroReportsList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.metroReportsList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroReportsList.DefaultCellStyle = dataGridViewCellStyle2;
            this.metroReportsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroReportsList.EnableHeadersVisualStyles = false;
            this.metroReportsList.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroReportsList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroReportsList.Location = new System.Drawing.Point(20, 60);
            this.metroReportsList.Name = "metroReportsList";
            this.metroReportsList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroReportsList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.metroReportsList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroReportsList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroReportsList.Size = new System.Drawing.Size(984, 588);
            this.metroReportsList.TabIndex = 11;
            this.metroReportsList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GrupBazliIndirimTanimlama_KeyDown);
            // 
            // contextAlVer
            // 
            this.contextAlVer.Font = new System.Drawing.Font("Segoe UI", 20F);
            this.contextAlVer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem,
            this.rEÇETEToolStripMenuItem});
            this.contextAlVer.Name = "contextReceteMenu";
            this.contextAlVer.Size = new System.Drawing.Size(181, 110);
            // 
            // rEÇETELİÜRÜNLİSTESİToolStripMenuItem
            // 
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem.Name = "rEÇETELİÜRÜNLİSTESİToolStripMenuItem";
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem.Size = new System.Drawing.Size(180, 42);
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem.Tag = "_U";
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem.Text = "AL";
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem.Click += new System.EventHandler(this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem_Click);
            // 
            // rEÇETEToolStripMenuItem
            // 
            this.rEÇETEToolStripMenuItem.Name = "rEÇETEToolStripMenuItem";
            this.rEÇETEToolStripMenuItem.Size = new System.Drawing.Size(180, 42);
            this.rEÇETEToolStripMenuItem.Tag = "_X";
            this.rEÇETEToolStripMenuItem.Text = "VER";
            this.rEÇETEToolStripMenuItem.Click += new System.EventHandler(this.rEÇETEToolStripMenuItem_Click);
            // 
            // GrupBazliIndirimTanimlama
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.metroReportsList);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GrupBazliIndirimTanimlama";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Style = MetroFramework.MetroColorStyle.Black;
            this.Text = "Grup bazlı indirim tanımlama";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GrupBazliIndirimTanimlama_KeyDown);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroReportsList)).EndInit();
            this.contextAlVer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private MetroFramework.Controls.MetroTile btnListele;
        private MetroFramework.Controls.MetroTile metroExcel;
        private MetroFramework.Controls.MetroTile metroTile2;
        private MetroFramework.Controls.MetroGrid metroReportsList;
        private MetroFramework.Controls.MetroTile metroTile1;
        private MetroFramework.Controls.MetroTile metroTile3;
        private System.Windows.Forms.ContextMenuStrip contextAlVer;
        private System.Windows.Forms.ToolStripMenuItem rEÇETELİÜRÜNLİSTESİToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rEÇETEToolStripMenuItem;
    }
}
