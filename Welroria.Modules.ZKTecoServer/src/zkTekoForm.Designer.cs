namespace Welroria.Modules.ZKTecoServer
{
    partial class zkTekoForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(zkTekoForm));
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.metroComboSirket = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtKapiSuresi = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(12, 74);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(650, 290);
            this.listBox1.TabIndex = 0;
            // 
            // metroComboSirket
            // 
            this.metroComboSirket.FormattingEnabled = true;
            this.metroComboSirket.Location = new System.Drawing.Point(15, 35);
            this.metroComboSirket.Name = "metroComboSirket";
            this.metroComboSirket.Size = new System.Drawing.Size(121, 21);
            this.metroComboSirket.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new System.Drawing.Point(12, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 24);
            this.label1.TabIndex = 2;
            this.label1.Text = "Şirket";
            // 
            // txtKapiSuresi
            // 
            this.txtKapiSuresi.Location = new System.Drawing.Point(142, 35);
            this.txtKapiSuresi.Name = "txtKapiSuresi";
            this.txtKapiSuresi.Size = new System.Drawing.Size(100, 20);
            this.txtKapiSuresi.TabIndex = 3;
            this.txtKapiSuresi.Text = "1";
            this.txtKapiSuresi.TextChanged += new System.EventHandler(this.txtKapiSuresi_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label2.Location = new System.Drawing.Point(138, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 24);
            this.label2.TabIndex = 2;
            this.label2.Text = "Kapı Süresi";
            // 
            // zkTekoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(669, 370);
            this.Controls.Add(this.txtKapiSuresi);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.metroComboSirket);
            this.Controls.Add(this.listBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "zkTekoForm";
            this.Text = "ZKTeco Server";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.ComboBox metroComboSirket;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtKapiSuresi;
        private System.Windows.Forms.Label label2;
    }
}
