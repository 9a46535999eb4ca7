namespace Welroria.Controls.UI
{
    partial class ProTextBox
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
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.ProText = new System.Windows.Forms.TextBox();
            this.list = new MetroFramework.Controls.MetroGrid();
            this.MenuGridColumns = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.list)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ProText
            // 
            this.ProText.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ProText.Location = new System.Drawing.Point(0, 0);
            this.ProText.Name = "ProText";
            this.ProText.Size = new System.Drawing.Size(345, 20);
            this.ProText.TabIndex = 0;
            this.ProText.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // list
            // 
            this.list.AllowUserToAddRows = false;
            this.list.AllowUserToDeleteRows = false;
            this.list.AllowUserToOrderColumns = true;
            this.list.AllowUserToResizeRows = false;
            this.list.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.list.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.list.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.list.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            headerStyle.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            headerStyle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            headerStyle.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            headerStyle.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.list.ColumnHeadersDefaultCellStyle = headerStyle;
            this.list.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.list.ColumnHeadersVisible = false;
            this.list.ContextMenuStrip = this.MenuGridColumns;
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            cellStyle.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            cellStyle.ForeColor = System.Drawing.Color.Black;
            cellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            cellStyle.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.list.DefaultCellStyle = cellStyle;
            this.list.Dock = System.Windows.Forms.DockStyle.Fill;
            this.list.EnableHeadersVisualStyles = false;
            this.list.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.list.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.list.Location = new System.Drawing.Point(0, 0);
            this.list.Name = "list";
            this.list.ReadOnly = true;
            this.list.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            rowHeaderStyle.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            rowHeaderStyle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            rowHeaderStyle.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            rowHeaderStyle.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.list.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.list.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.list.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.list.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.list.Size = new System.Drawing.Size(345, 94);
            this.list.TabIndex = 9;
            // 
            // MenuGridColumns
            // 
            this.MenuGridColumns.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.MenuGridColumns.Name = "contextMenuStrip1";
            this.MenuGridColumns.Size = new System.Drawing.Size(61, 4);
            this.MenuGridColumns.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.MenuGridColumns_Closing);
            this.MenuGridColumns.Opening += new System.ComponentModel.CancelEventHandler(this.MenuGridColumns_Opening);
            this.MenuGridColumns.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MenuGridColumns_MouseDown);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.ProText);
            this.splitContainer1.Panel1MinSize = 10;
            this.splitContainer1.Panel2.Controls.Add(this.list);
            this.splitContainer1.Size = new System.Drawing.Size(345, 118);
            this.splitContainer1.SplitterDistance = 20;
            this.splitContainer1.TabIndex = 10;
            // 
            // ProTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ProTextBox";
            this.Size = new System.Drawing.Size(345, 118);
            ((System.ComponentModel.ISupportInitialize)(this.list)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.TextBox ProText;
        private MetroFramework.Controls.MetroGrid list;
        private System.Windows.Forms.ContextMenuStrip MenuGridColumns;
        private System.Windows.Forms.SplitContainer splitContainer1;
    }
}
