namespace Welroria.Presentation.TotalScreen
{
    partial class TotalScreenModernUI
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.metroTotal = new MetroFramework.Controls.MetroLabel();
            this.F1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // metroTotal
            // 
            this.metroTotal.AccessibleDescription = "";
            this.metroTotal.AccessibleName = "Ekran_AnaEkran_DefaultTotal";
            this.metroTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroTotal.BackColor = System.Drawing.Color.White;
            this.metroTotal.FontSize = MetroFramework.MetroLabelSize.StandardPlus;
            this.metroTotal.FontSizeW = 80F;
            this.metroTotal.ForeColor = System.Drawing.Color.Black;
            this.metroTotal.Location = new System.Drawing.Point(0, 0);
            this.metroTotal.Name = "metroTotal";
            this.metroTotal.Size = new System.Drawing.Size(359, 91);
            this.metroTotal.TabIndex = 7;
            this.metroTotal.Text = "TEST";
            this.metroTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroTotal.UseCustomBackColor = true;
            this.metroTotal.UseCustomForeColor = true;
            // 
            // F1
            // 
            this.F1.Location = new System.Drawing.Point(8, 8);
            this.F1.Name = "F1";
            this.F1.Size = new System.Drawing.Size(10, 10);
            this.F1.TabIndex = 8;
            this.F1.Text = "button1";
            this.F1.UseVisualStyleBackColor = true;
            this.F1.Visible = false;
            // 
            // TotalScreenModernUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.metroTotal);
            this.Controls.Add(this.F1);
            this.Name = "TotalScreenModernUI";
            this.Size = new System.Drawing.Size(359, 91);
            this.ResumeLayout(false);

        }

        #endregion

        private MetroFramework.Controls.MetroLabel metroTotal;
        private System.Windows.Forms.Button F1;
    }
}
