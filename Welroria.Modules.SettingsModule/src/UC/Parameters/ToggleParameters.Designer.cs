namespace Welroria.Modules.SettingsModule.UC.Parameters
{
    partial class ToggleParameters
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MetroFramework.Controls.MetroToggle metroToggle7;
        private MetroFramework.Controls.MetroLabel txtAciklama;
        private MetroFramework.Controls.MetroLabel metroLabel8;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.metroToggle7 = new MetroFramework.Controls.MetroToggle();
            this.txtAciklama = new MetroFramework.Controls.MetroLabel();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.SuspendLayout();
            // 
            // metroToggle7
            // 
            this.metroToggle7.AccessibleName = "SaleProductAmountControl";
            this.metroToggle7.DisplayStatus = false;
            this.metroToggle7.Dock = System.Windows.Forms.DockStyle.Right;
            this.metroToggle7.Location = new System.Drawing.Point(314, 0);
            this.metroToggle7.Name = "metroToggle7";
            this.metroToggle7.Size = new System.Drawing.Size(227, 27);
            this.metroToggle7.TabIndex = 30;
            this.metroToggle7.Text = "Off";
            this.metroToggle7.UseSelectable = true;
            this.metroToggle7.UseStyleColors = true;
            // 
            // txtAciklama
            // 
            this.txtAciklama.AccessibleDescription = "NULL";
            this.txtAciklama.AccessibleName = "";
            this.txtAciklama.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtAciklama.FontSizeW = 9F;
            this.txtAciklama.Location = new System.Drawing.Point(0, 17);
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Size = new System.Drawing.Size(314, 10);
            this.txtAciklama.TabIndex = 34;
            this.txtAciklama.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAciklama.WrapToLine = true;
            // 
            // metroLabel8
            // 
            this.metroLabel8.AccessibleDescription = "NULL";
            this.metroLabel8.AccessibleName = "";
            this.metroLabel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroLabel8.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel8.FontSizeW = 15F;
            this.metroLabel8.Location = new System.Drawing.Point(0, 0);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(314, 25);
            this.metroLabel8.TabIndex = 35;
            this.metroLabel8.Text = "Çıkış işleminde stok kontrolü : ";
            this.metroLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ToggleParameters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.metroLabel8);
            this.Controls.Add(this.txtAciklama);
            this.Controls.Add(this.metroToggle7);
            this.Name = "ToggleParameters";
            this.Size = new System.Drawing.Size(541, 27);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
