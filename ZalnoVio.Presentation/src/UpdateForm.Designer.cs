using System.ComponentModel;
using System.Windows.Forms;
using MetroFramework.Controls;

namespace ZalnoVio.Presentation
{
    partial class UpdateForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateForm));
            this.metroUpdateButton = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // metroUpdateButton
            // 
            this.metroUpdateButton.AccessibleName = "Ekran_AnaEkran_Iskonto";
            this.metroUpdateButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.metroUpdateButton.BackColor = System.Drawing.Color.White;
            this.metroUpdateButton.BackgroundImage = global::ZalnoVio.Presentation.Properties.Resources._1458143110_InterfaceExpendet_01;
            this.metroUpdateButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.metroUpdateButton.Location = new System.Drawing.Point(237, 55);
            this.metroUpdateButton.Name = "metroUpdateButton";
            this.metroUpdateButton.Size = new System.Drawing.Size(272, 104);
            this.metroUpdateButton.TabIndex = 5;
            this.metroUpdateButton.Tag = "";
            this.metroUpdateButton.UseCustomBackColor = true;
            this.metroUpdateButton.Click += new System.EventHandler(this.metroUpdateButton_Click);

            // 
            // UpdateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(747, 171);
            this.Controls.Add(this.metroUpdateButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "UpdateForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Güncellemek için tıklayınız..";

            this.ResumeLayout(false);

        }

        #endregion

        private MetroFramework.Controls.MetroButton metroUpdateButton;

    }
}
