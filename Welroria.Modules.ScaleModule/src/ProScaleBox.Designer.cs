namespace Welroria.Modules.ScaleModule
{
    partial class ProScaleBox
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
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.metroTutar = new System.Windows.Forms.TextBox();
            this.metroMiktar = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDara = new MetroFramework.Controls.MetroTile();
            this.metroDaraAl = new MetroFramework.Controls.MetroTile();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(376, 80);
            this.textBox1.TabIndex = 0;
            // 
            // metroTutar
            // 
            this.metroTutar.BackColor = System.Drawing.Color.White;
            this.metroTutar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroTutar.Font = new System.Drawing.Font("Microsoft Sans Serif", 40.75F);
            this.metroTutar.ForeColor = System.Drawing.Color.Black;
            this.metroTutar.Location = new System.Drawing.Point(212, 24);
            this.metroTutar.Name = "metroTutar";
            this.metroTutar.Size = new System.Drawing.Size(164, 62);
            this.metroTutar.TabIndex = 5;
            this.metroTutar.Text = "152,52";
            this.metroTutar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.metroTutar.TextChanged += new System.EventHandler(this.metroTutar_TextChanged);
            this.metroTutar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroMiktar_KeyDown);
            // 
            // metroMiktar
            // 
            this.metroMiktar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.metroMiktar.BackColor = System.Drawing.Color.White;
            this.metroMiktar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroMiktar.Font = new System.Drawing.Font("Microsoft Sans Serif", 43F);
            this.metroMiktar.ForeColor = System.Drawing.Color.Black;
            this.metroMiktar.Location = new System.Drawing.Point(53, 24);
            this.metroMiktar.Name = "metroMiktar";
            this.metroMiktar.Size = new System.Drawing.Size(155, 65);
            this.metroMiktar.TabIndex = 6;
            this.metroMiktar.TextChanged += new System.EventHandler(this.metroMiktar_TextChanged);
            this.metroMiktar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroMiktar_KeyDown);
            // 
            // label3
            // 
            this.label3.AccessibleDescription = "NULL";
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(211, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 20);
            this.label3.TabIndex = 3;
            this.label3.Text = "Tutar";
            // 
            // label1
            // 
            this.label1.AccessibleDescription = "NULL";
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(58, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 20);
            this.label1.TabIndex = 4;
            this.label1.Text = "Miktar";
            // 
            // btnDara
            // 
            this.btnDara.AccessibleDescription = "";
            this.btnDara.AccessibleName = "Ekran_AnaEkran_DARASIL";
            this.btnDara.ActiveControl = null;
            this.btnDara.Location = new System.Drawing.Point(0, 0);
            this.btnDara.Name = "btnDara";
            this.btnDara.Size = new System.Drawing.Size(52, 48);
            this.btnDara.TabIndex = 8;
            this.btnDara.Tag = "F4";
            this.btnDara.Text = "SİL";
            this.btnDara.TileTextFontSize = MetroFramework.MetroTileTextSize.Tall;
            this.btnDara.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.btnDara.UseSelectable = true;
            this.btnDara.Visible = false;
            this.btnDara.Click += new System.EventHandler(this.btnDaraAl_Click);
            // 
            // metroDaraAl
            // 
            this.metroDaraAl.AccessibleDescription = "";
            this.metroDaraAl.AccessibleName = "Ekran_AnaEkran_DARAAL";
            this.metroDaraAl.ActiveControl = null;
            this.metroDaraAl.Location = new System.Drawing.Point(0, 0);
            this.metroDaraAl.Name = "metroDaraAl";
            this.metroDaraAl.Size = new System.Drawing.Size(52, 101);
            this.metroDaraAl.TabIndex = 9;
            this.metroDaraAl.Tag = "F4";
            this.metroDaraAl.Text = "D\r\nA\r\nR\r\nA";
            this.metroDaraAl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroDaraAl.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.metroDaraAl.UseSelectable = true;
            this.metroDaraAl.Click += new System.EventHandler(this.metroDaraAl_Click);
            // 
            // ProScaleBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.metroDaraAl);
            this.Controls.Add(this.btnDara);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.metroTutar);
            this.Controls.Add(this.metroMiktar);
            this.Controls.Add(this.textBox1);
            this.Name = "ProScaleBox";
            this.Size = new System.Drawing.Size(376, 101);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.TextBox textBox1;
        public System.Windows.Forms.TextBox metroTutar;
        public System.Windows.Forms.TextBox metroMiktar;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label label1;
        private MetroFramework.Controls.MetroTile btnDara;
        private MetroFramework.Controls.MetroTile metroDaraAl;
    }
}
