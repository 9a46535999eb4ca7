namespace Welroria.Modules.SafeModule
{
    partial class Safes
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Safes));
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroButtonEkle = new MetroFramework.Controls.MetroTile();
            this.metroButtonDegistir = new MetroFramework.Controls.MetroTile();
            this.metroButtonSil = new MetroFramework.Controls.MetroTile();
            this.metroButtonEkstre = new MetroFramework.Controls.MetroTile();
            this.metroTile1 = new MetroFramework.Controls.MetroTile();
            this.metroTile2 = new MetroFramework.Controls.MetroTile();
            this.metroKasaListe = new MetroFramework.Controls.MetroGrid();
            this.metroContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuToolTaksitler = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToolKasaTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.lblTerminalKisitli = new System.Windows.Forms.Label();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroKasaListe)).BeginInit();
            this.metroContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.metroButtonEkle);
            this.flowLayoutPanel1.Controls.Add(this.metroButtonDegistir);
            this.flowLayoutPanel1.Controls.Add(this.metroButtonSil);
            this.flowLayoutPanel1.Controls.Add(this.metroButtonEkstre);
            this.flowLayoutPanel1.Controls.Add(this.metroTile1);
            this.flowLayoutPanel1.Controls.Add(this.metroTile2);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(20, 648);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(984, 100);
            this.flowLayoutPanel1.TabIndex = 9;
            // 
            // metroButtonEkle
            // 
            this.metroButtonEkle.AccessibleName = "Ekran_Safes_Ekle";
            this.metroButtonEkle.ActiveControl = null;
            this.metroButtonEkle.Location = new System.Drawing.Point(3, 3);
            this.metroButtonEkle.Name = "metroButtonEkle";
            this.metroButtonEkle.Size = new System.Drawing.Size(126, 94);
            this.metroButtonEkle.TabIndex = 10;
            this.metroButtonEkle.Tag = "F1";
            this.metroButtonEkle.Text = "F1 : Ekle";
            this.metroButtonEkle.UseSelectable = true;
            this.metroButtonEkle.Click += new System.EventHandler(this.metroButtonEkle_Click);
            // 
            // metroButtonDegistir
            // 
            this.metroButtonDegistir.AccessibleName = "Ekran_Safes_Duzenle";
            this.metroButtonDegistir.ActiveControl = null;
            this.metroButtonDegistir.Location = new System.Drawing.Point(135, 3);
            this.metroButtonDegistir.Name = "metroButtonDegistir";
            this.metroButtonDegistir.Size = new System.Drawing.Size(126, 94);
            this.metroButtonDegistir.TabIndex = 13;
            this.metroButtonDegistir.Tag = "F2";
            this.metroButtonDegistir.Text = "F2 : Değiştir";
            this.metroButtonDegistir.UseSelectable = true;
            this.metroButtonDegistir.Click += new System.EventHandler(this.metroButtonEkle_Click);
            // 
            // metroButtonSil
            // 
            this.metroButtonSil.AccessibleName = "Ekran_Safes_Delete";
            this.metroButtonSil.ActiveControl = null;
            this.metroButtonSil.Location = new System.Drawing.Point(267, 3);
            this.metroButtonSil.Name = "metroButtonSil";
            this.metroButtonSil.Size = new System.Drawing.Size(126, 94);
            this.metroButtonSil.TabIndex = 16;
            this.metroButtonSil.Tag = "F3";
            this.metroButtonSil.Text = "F3 : Sil";
            this.metroButtonSil.UseSelectable = true;
            this.metroButtonSil.Click += new System.EventHandler(this.metroButtonEkle_Click);
            // 
            // metroButtonEkstre
            // 
            this.metroButtonEkstre.AccessibleName = "Ekran_Safes_Ekstre";
            this.metroButtonEkstre.ActiveControl = null;
            this.metroButtonEkstre.Location = new System.Drawing.Point(399, 3);
            this.metroButtonEkstre.Name = "metroButtonEkstre";
            this.metroButtonEkstre.Size = new System.Drawing.Size(126, 94);
            this.metroButtonEkstre.TabIndex = 15;
            this.metroButtonEkstre.Tag = "F4";
            this.metroButtonEkstre.Text = "F4 : Ekstre";
            this.metroButtonEkstre.UseSelectable = true;
            this.metroButtonEkstre.Click += new System.EventHandler(this.metroButtonEkle_Click);
            // 
            // metroTile1
            // 
            this.metroTile1.AccessibleDescription = "NULL";
            this.metroTile1.AccessibleName = "Ekran_Safes_Ekstre";
            this.metroTile1.ActiveControl = null;
            this.metroTile1.Location = new System.Drawing.Point(531, 3);
            this.metroTile1.Name = "metroTile1";
            this.metroTile1.Size = new System.Drawing.Size(126, 94);
            this.metroTile1.TabIndex = 17;
            this.metroTile1.Tag = "F5";
            this.metroTile1.Text = "F5 : Aktar";
            this.metroTile1.UseSelectable = true;
            this.metroTile1.Click += new System.EventHandler(this.metroButtonEkle_Click);
            // 
            // metroTile2
            // 
            this.metroTile2.AccessibleName = "Ekran_Safes_Menu";
            this.metroTile2.ActiveControl = null;
            this.metroTile2.Location = new System.Drawing.Point(663, 3);
            this.metroTile2.Name = "metroTile2";
            this.metroTile2.Size = new System.Drawing.Size(126, 94);
            this.metroTile2.TabIndex = 18;
            this.metroTile2.Tag = "F6";
            this.metroTile2.Text = "F6 : Taksitler";
            this.metroTile2.UseSelectable = true;
            this.metroTile2.Click += new System.EventHandler(this.metroButtonEkle_Click);
            // 
            // metroKasaListe
            // 
            this.metroKasaListe.AllowUserToAddRows = false;
            this.metroKasaListe.AllowUserToDeleteRows = false;
            this.metroKasaListe.AllowUserToOrderColumns = true;
            this.metroKasaListe.AllowUserToResizeRows = false;
            this.metroKasaListe.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroKasaListe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroKasaListe.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroKasaListe.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroKasaListe.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.metroKasaListe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroKasaListe.DefaultCellStyle = dataGridViewCellStyle2;
            this.metroKasaListe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroKasaListe.EnableHeadersVisualStyles = false;
            this.metroKasaListe.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroKasaListe.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroKasaListe.Location = new System.Drawing.Point(20, 60);
            this.metroKasaListe.Name = "metroKasaListe";
            this.metroKasaListe.ReadOnly = true;
            this.metroKasaListe.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroKasaListe.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.metroKasaListe.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroKasaListe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroKasaListe.Size = new System.Drawing.Size(984, 588);
            this.metroKasaListe.TabIndex = 12;
            this.metroKasaListe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Safes_KeyDown);
            // 
            // metroContextMenu
            // 
            this.metroContextMenu.Font = new System.Drawing.Font("Segoe UI", 20F);
            this.metroContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuToolTaksitler,
            this.menuToolKasaTransfer});
            this.metroContextMenu.Name = "contextReceteMenu";
            this.metroContextMenu.Size = new System.Drawing.Size(219, 88);
            // 
            // menuToolTaksitler
            // 
            this.menuToolTaksitler.Name = "menuToolTaksitler";
            this.menuToolTaksitler.Size = new System.Drawing.Size(218, 42);
            this.menuToolTaksitler.Tag = "F13";
            this.menuToolTaksitler.Text = "TAKSİTLER";
            this.menuToolTaksitler.Click += new System.EventHandler(this.metroButtonEkle_Click);
            // 
            // menuToolKasaTransfer
            // 
            this.menuToolKasaTransfer.Name = "menuToolKasaTransfer";
            this.menuToolKasaTransfer.Size = new System.Drawing.Size(218, 42);
            this.menuToolKasaTransfer.Tag = "F14";
            this.menuToolKasaTransfer.Text = "TRANSFER";
            this.menuToolKasaTransfer.Click += new System.EventHandler(this.metroButtonEkle_Click);
            // 
            // lblTerminalKisitli
            // 
            this.lblTerminalKisitli.AutoSize = true;
            this.lblTerminalKisitli.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.lblTerminalKisitli.ForeColor = System.Drawing.Color.Red;
            this.lblTerminalKisitli.Location = new System.Drawing.Point(820, 12);
            this.lblTerminalKisitli.Name = "lblTerminalKisitli";
            this.lblTerminalKisitli.Size = new System.Drawing.Size(184, 25);
            this.lblTerminalKisitli.TabIndex = 13;
            this.lblTerminalKisitli.Text = "TERMİNAL KISITLI";
            this.lblTerminalKisitli.Visible = false;
            // 
            // Safes
            // 
            this.AccessibleName = "Ekran_Safes";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.lblTerminalKisitli);
            this.Controls.Add(this.metroKasaListe);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Safes";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Safes_KeyDown);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroKasaListe)).EndInit();
            this.metroContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private MetroFramework.Controls.MetroTile metroButtonEkle;
        private MetroFramework.Controls.MetroTile metroButtonDegistir;
        private MetroFramework.Controls.MetroTile metroButtonEkstre;
        private MetroFramework.Controls.MetroTile metroButtonSil;
        private MetroFramework.Controls.MetroGrid metroKasaListe;
        private MetroFramework.Controls.MetroTile metroTile1;
        private MetroFramework.Controls.MetroTile metroTile2;
        private System.Windows.Forms.ContextMenuStrip metroContextMenu;
        private System.Windows.Forms.ToolStripMenuItem menuToolTaksitler;
        private System.Windows.Forms.ToolStripMenuItem menuToolKasaTransfer;
        private System.Windows.Forms.Label lblTerminalKisitli;
    }
}
