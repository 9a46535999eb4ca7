namespace Welroria.Modules.CustomerPriceModule
{
    partial class CustomerPriceView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerPriceView));
            this.metroCustomerPriceList = new MetroFramework.Controls.MetroGrid();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.metroLabel13 = new MetroFramework.Controls.MetroLabel();
            this.metroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.proTextBox1 = new Welroria.Controls.UI.ProTextBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroSelect = new MetroFramework.Controls.MetroTile();
            this.metroRecete = new MetroFramework.Controls.MetroTile();
            this.metroTile1 = new MetroFramework.Controls.MetroTile();
            this.contextExcelMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rEÇETEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.metroCustomerPriceList)).BeginInit();
            this.metroPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.contextExcelMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroCustomerPriceList
            // 
            this.metroCustomerPriceList.AllowUserToAddRows = false;
            this.metroCustomerPriceList.AllowUserToDeleteRows = false;
            this.metroCustomerPriceList.AllowUserToResizeRows = false;
            this.metroCustomerPriceList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroCustomerPriceList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroCustomerPriceList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroCustomerPriceList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroCustomerPriceList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.metroCustomerPriceList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroCustomerPriceList.DefaultCellStyle = dataGridViewCellStyle2;
            this.metroCustomerPriceList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroCustomerPriceList.EnableHeadersVisualStyles = false;
            this.metroCustomerPriceList.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroCustomerPriceList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroCustomerPriceList.Location = new System.Drawing.Point(20, 166);
            this.metroCustomerPriceList.Name = "metroCustomerPriceList";
            this.metroCustomerPriceList.ReadOnly = true;
            this.metroCustomerPriceList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroCustomerPriceList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.metroCustomerPriceList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroCustomerPriceList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroCustomerPriceList.Size = new System.Drawing.Size(984, 482);
            this.metroCustomerPriceList.TabIndex = 6;
            this.metroCustomerPriceList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.metroCustomerPriceList_CellDoubleClick);
            // 
            // metroPanel1
            // 
            this.metroPanel1.Controls.Add(this.metroLabel13);
            this.metroPanel1.Controls.Add(this.metroTextBox);
            this.metroPanel1.Controls.Add(this.proTextBox1);
            this.metroPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(20, 60);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(984, 106);
            this.metroPanel1.TabIndex = 4;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            this.metroPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.metroPanel1_Paint);
            // 
            // metroLabel13
            // 
            this.metroLabel13.AccessibleDescription = "NULL";
            this.metroLabel13.FontSize = MetroFramework.MetroLabelSize.Custom;
            this.metroLabel13.FontSizeW = 18F;
            this.metroLabel13.Location = new System.Drawing.Point(822, 0);
            this.metroLabel13.Name = "metroLabel13";
            this.metroLabel13.Size = new System.Drawing.Size(159, 33);
            this.metroLabel13.TabIndex = 5;
            this.metroLabel13.Text = "Özel Fiyat : ";
            this.metroLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroTextBox
            // 
            this.metroTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.metroTextBox.CustomButton.Image = null;
            this.metroTextBox.CustomButton.Location = new System.Drawing.Point(131, 2);
            this.metroTextBox.CustomButton.Name = "";
            this.metroTextBox.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox.CustomButton.TabIndex = 1;
            this.metroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox.CustomButton.UseSelectable = true;
            this.metroTextBox.CustomButton.Visible = false;
            this.metroTextBox.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroTextBox.Lines = new string[0];
            this.metroTextBox.Location = new System.Drawing.Point(822, 36);
            this.metroTextBox.MaxLength = 32767;
            this.metroTextBox.Name = "metroTextBox";
            this.metroTextBox.PasswordChar = '\0';
            this.metroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox.SelectedText = "";
            this.metroTextBox.SelectionLength = 0;
            this.metroTextBox.SelectionStart = 0;
            this.metroTextBox.ShortcutsEnabled = true;
            this.metroTextBox.Size = new System.Drawing.Size(159, 30);
            this.metroTextBox.TabIndex = 4;
            this.metroTextBox.UseSelectable = true;
            this.metroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // proTextBox1
            // 
            this.proTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.proTextBox1.Location = new System.Drawing.Point(0, 0);
            this.proTextBox1.Margin = new System.Windows.Forms.Padding(16);
            this.proTextBox1.Name = "proTextBox1";
            this.proTextBox1.Size = new System.Drawing.Size(820, 106);
            this.proTextBox1.TabIndex = 3;
            this.proTextBox1.TextKeyDown = null;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.metroSelect);
            this.flowLayoutPanel1.Controls.Add(this.metroRecete);
            this.flowLayoutPanel1.Controls.Add(this.metroTile1);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(20, 648);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(984, 100);
            this.flowLayoutPanel1.TabIndex = 5;
            // 
            // metroSelect
            // 
            this.metroSelect.AccessibleName = "Ekran_CustomerPrice_Save";
            this.metroSelect.ActiveControl = null;
            this.metroSelect.Location = new System.Drawing.Point(3, 3);
            this.metroSelect.Name = "metroSelect";
            this.metroSelect.Size = new System.Drawing.Size(138, 94);
            this.metroSelect.TabIndex = 0;
            this.metroSelect.Tag = "F2";
            this.metroSelect.Text = "Kaydet";
            this.metroSelect.UseSelectable = true;
            this.metroSelect.Click += new System.EventHandler(this.metroRecete_Click);
            // 
            // metroRecete
            // 
            this.metroRecete.AccessibleDescription = "NULL";
            this.metroRecete.AccessibleName = "";
            this.metroRecete.ActiveControl = null;
            this.metroRecete.Location = new System.Drawing.Point(147, 3);
            this.metroRecete.Name = "metroRecete";
            this.metroRecete.Size = new System.Drawing.Size(138, 94);
            this.metroRecete.TabIndex = 3;
            this.metroRecete.Tag = "F1";
            this.metroRecete.Text = "Aktar";
            this.metroRecete.UseSelectable = true;
            this.metroRecete.Click += new System.EventHandler(this.metroRecete_Click);
            // 
            // metroTile1
            // 
            this.metroTile1.AccessibleDescription = "NULL";
            this.metroTile1.AccessibleName = "";
            this.metroTile1.ActiveControl = null;
            this.metroTile1.Location = new System.Drawing.Point(291, 3);
            this.metroTile1.Name = "metroTile1";
            this.metroTile1.Size = new System.Drawing.Size(138, 94);
            this.metroTile1.TabIndex = 4;
            this.metroTile1.Tag = "F3";
            this.metroTile1.Text = "Sil";
            this.metroTile1.UseSelectable = true;
            this.metroTile1.Click += new System.EventHandler(this.metroRecete_Click);
            // 
            // contextExcelMenu
            // 
            this.contextExcelMenu.Font = new System.Drawing.Font("Segoe UI", 20F);
            this.contextExcelMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem,
            this.rEÇETEToolStripMenuItem});
            this.contextExcelMenu.Name = "contextReceteMenu";
            this.contextExcelMenu.Size = new System.Drawing.Size(190, 88);
            // 
            // rEÇETELİÜRÜNLİSTESİToolStripMenuItem
            // 
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem.Name = "rEÇETELİÜRÜNLİSTESİToolStripMenuItem";
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem.Size = new System.Drawing.Size(189, 42);
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem.Tag = "_U";
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem.Text = "IMPORT";
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem.Click += new System.EventHandler(this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem_Click);
            // 
            // rEÇETEToolStripMenuItem
            // 
            this.rEÇETEToolStripMenuItem.Name = "rEÇETEToolStripMenuItem";
            this.rEÇETEToolStripMenuItem.Size = new System.Drawing.Size(189, 42);
            this.rEÇETEToolStripMenuItem.Tag = "_X";
            this.rEÇETEToolStripMenuItem.Text = "EXPORT";
            this.rEÇETEToolStripMenuItem.Click += new System.EventHandler(this.rEÇETEToolStripMenuItem_Click);
            // 
            // CustomerPriceView
            // 
            this.AccessibleName = "Ekran_CustomerPrice";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.metroCustomerPriceList);
            this.Controls.Add(this.metroPanel1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CustomerPriceView";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "View";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.metroCustomerPriceList)).EndInit();
            this.metroPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.contextExcelMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private MetroFramework.Controls.MetroGrid metroCustomerPriceList;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private MetroFramework.Controls.MetroTile metroSelect;
        private Welroria.Controls.UI.ProTextBox proTextBox1;
        private MetroFramework.Controls.MetroTextBox metroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel13;
        private MetroFramework.Controls.MetroTile metroRecete;
        private System.Windows.Forms.ContextMenuStrip contextExcelMenu;
        private System.Windows.Forms.ToolStripMenuItem rEÇETELİÜRÜNLİSTESİToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rEÇETEToolStripMenuItem;
        private MetroFramework.Controls.MetroTile metroTile1;
    }
}
