using MetroFramework.Controls;

namespace Welroria.Modules.StoreModule
{
    partial class StoreForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StoreForm));
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroSelect = new MetroFramework.Controls.MetroTile();
            this.metroNewButton = new MetroFramework.Controls.MetroTile();
            this.metroEditButton = new MetroFramework.Controls.MetroTile();
            this.metroDeleteButton = new MetroFramework.Controls.MetroTile();
            this.metroTileTransferBaslat = new MetroFramework.Controls.MetroTile();
            this.metroHareketler = new MetroFramework.Controls.MetroTile();
            this.metroStoreList = new MetroFramework.Controls.MetroGrid();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroStoreList)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.metroSelect);
            this.flowLayoutPanel1.Controls.Add(this.metroNewButton);
            this.flowLayoutPanel1.Controls.Add(this.metroEditButton);
            this.flowLayoutPanel1.Controls.Add(this.metroDeleteButton);
            this.flowLayoutPanel1.Controls.Add(this.metroTileTransferBaslat);
            this.flowLayoutPanel1.Controls.Add(this.metroHareketler);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(20, 626);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(864, 100);
            this.flowLayoutPanel1.TabIndex = 10;
            // 
            // metroSelect
            // 
            this.metroSelect.AccessibleName = "Ekran_CustomerSearch1_Sec";
            this.metroSelect.ActiveControl = null;
            this.metroSelect.ForeColor = System.Drawing.Color.Black;
            this.metroSelect.Location = new System.Drawing.Point(3, 3);
            this.metroSelect.Name = "metroSelect";
            this.metroSelect.Size = new System.Drawing.Size(138, 94);
            this.metroSelect.TabIndex = 0;
            this.metroSelect.Tag = "F13";
            this.metroSelect.Text = "Seç";
            this.metroSelect.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.metroSelect.UseSelectable = true;
            this.metroSelect.Click += new System.EventHandler(this.metroSelect_Click);
            // 
            // metroNewButton
            // 
            this.metroNewButton.AccessibleName = "Ekran_CustomerSearch1_Ekle";
            this.metroNewButton.ActiveControl = null;
            this.metroNewButton.ForeColor = System.Drawing.Color.Black;
            this.metroNewButton.Location = new System.Drawing.Point(147, 3);
            this.metroNewButton.Name = "metroNewButton";
            this.metroNewButton.Size = new System.Drawing.Size(138, 94);
            this.metroNewButton.TabIndex = 0;
            this.metroNewButton.Tag = "F1";
            this.metroNewButton.Text = "F1 : Ekle";
            this.metroNewButton.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.metroNewButton.UseSelectable = true;
            this.metroNewButton.Click += new System.EventHandler(this.metroNewButton_Click);
            this.metroNewButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroStoreList_KeyDown);
            // 
            // metroEditButton
            // 
            this.metroEditButton.AccessibleName = "Ekran_CustomerSearch1_Duzenle";
            this.metroEditButton.ActiveControl = null;
            this.metroEditButton.ForeColor = System.Drawing.Color.Black;
            this.metroEditButton.Location = new System.Drawing.Point(291, 3);
            this.metroEditButton.Name = "metroEditButton";
            this.metroEditButton.Size = new System.Drawing.Size(138, 94);
            this.metroEditButton.TabIndex = 0;
            this.metroEditButton.Tag = "F2";
            this.metroEditButton.Text = "F2 : Düzenle";
            this.metroEditButton.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.metroEditButton.UseSelectable = true;
            this.metroEditButton.Click += new System.EventHandler(this.metroNewButton_Click);
            this.metroEditButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroStoreList_KeyDown);
            // 
            // metroDeleteButton
            // 
            this.metroDeleteButton.AccessibleName = "Ekran_CustomerSearch1_Sil";
            this.metroDeleteButton.ActiveControl = null;
            this.metroDeleteButton.ForeColor = System.Drawing.Color.Black;
            this.metroDeleteButton.Location = new System.Drawing.Point(435, 3);
            this.metroDeleteButton.Name = "metroDeleteButton";
            this.metroDeleteButton.Size = new System.Drawing.Size(138, 94);
            this.metroDeleteButton.TabIndex = 1;
            this.metroDeleteButton.Tag = "F3";
            this.metroDeleteButton.Text = "F3 : Sil";
            this.metroDeleteButton.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.metroDeleteButton.UseSelectable = true;
            this.metroDeleteButton.Click += new System.EventHandler(this.metroNewButton_Click);
            this.metroDeleteButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroStoreList_KeyDown);
            // 
            // metroTileTransferBaslat
            // 
            this.metroTileTransferBaslat.AccessibleName = "Ekran_StoreForm_TransferYap";
            this.metroTileTransferBaslat.ActiveControl = null;
            this.metroTileTransferBaslat.ForeColor = System.Drawing.Color.Black;
            this.metroTileTransferBaslat.Location = new System.Drawing.Point(579, 3);
            this.metroTileTransferBaslat.Name = "metroTileTransferBaslat";
            this.metroTileTransferBaslat.Size = new System.Drawing.Size(138, 94);
            this.metroTileTransferBaslat.TabIndex = 1;
            this.metroTileTransferBaslat.Tag = "F4";
            this.metroTileTransferBaslat.Text = "F4 : Transfer Başlat";
            this.metroTileTransferBaslat.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.metroTileTransferBaslat.UseSelectable = true;
            this.metroTileTransferBaslat.Click += new System.EventHandler(this.metroTileTransferBaslat_Click);
            this.metroTileTransferBaslat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroStoreList_KeyDown);
            // 
            // metroHareketler
            // 
            this.metroHareketler.AccessibleName = "Ekran_StoreForm_Hareketler";
            this.metroHareketler.ActiveControl = null;
            this.metroHareketler.ForeColor = System.Drawing.Color.Black;
            this.metroHareketler.Location = new System.Drawing.Point(723, 3);
            this.metroHareketler.Name = "metroHareketler";
            this.metroHareketler.Size = new System.Drawing.Size(138, 94);
            this.metroHareketler.TabIndex = 2;
            this.metroHareketler.Tag = "F5";
            this.metroHareketler.Text = "F5 : Hareketler";
            this.metroHareketler.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.metroHareketler.UseSelectable = true;
            this.metroHareketler.Click += new System.EventHandler(this.metroNewButton_Click);
            // 
            // metroStoreList
            // 
            this.metroStoreList.AllowUserToAddRows = false;
            this.metroStoreList.AllowUserToDeleteRows = false;
            this.metroStoreList.AllowUserToOrderColumns = true;
            this.metroStoreList.AllowUserToResizeRows = false;
            this.metroStoreList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroStoreList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroStoreList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroStoreList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroStoreList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.metroStoreList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroStoreList.DefaultCellStyle = dataGridViewCellStyle2;
            this.metroStoreList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroStoreList.EnableHeadersVisualStyles = false;
            this.metroStoreList.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroStoreList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroStoreList.Location = new System.Drawing.Point(20, 60);
            this.metroStoreList.Name = "metroStoreList";
            this.metroStoreList.ReadOnly = true;
            this.metroStoreList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroStoreList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.metroStoreList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroStoreList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroStoreList.Size = new System.Drawing.Size(864, 566);
            this.metroStoreList.TabIndex = 13;
            this.metroStoreList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.metroStoreList_CellDoubleClick);
            this.metroStoreList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroStoreList_KeyDown);
            // 
            // StoreForm
            // 
            this.AccessibleName = "Ekran_StoreForm";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(904, 746);
            this.Controls.Add(this.metroStoreList);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "StoreForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Depo";
            this.Load += new System.EventHandler(this.StoreForm_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroStoreList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private MetroTile metroSelect;
        private MetroTile metroNewButton;
        private MetroTile metroEditButton;
        private MetroTile metroDeleteButton;
        private MetroTile metroTileTransferBaslat;
        private MetroGrid metroStoreList;
        private MetroTile metroHareketler;
    }
}
