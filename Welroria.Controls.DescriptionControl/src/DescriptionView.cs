/*
 * Modal form for entering a multiline free-text description. Pressing F1 in the text box or
 * clicking the button sets DialogResult to OK and closes the form, after which the caller reads
 * Description. Closing any other way leaves a non-OK result.
 */
using Welroria.Localization;
using MetroFramework.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Welroria.Controls.DescriptionControl
{
    public class DescriptionView : MetroForm
    {
        private IContainer components;
        private MetroFramework.Controls.MetroButton metroOK;
        private MetroFramework.Controls.MetroTextBox metroDescription;

        public string Description { get { return metroDescription.Text; } }

        public DescriptionView()
        {
            InitializeComponent();
            DisplayLanguageOptions.Try(this);
        }

        private void DescriptionView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F1)
            {
                // Set before Close so that ShowDialog returns OK; without it the caller treats the
                // close as a cancel.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void metroOK_Click(object sender, EventArgs e)
        {
            // Reuses the F1 handler so that both ways of confirming set the same result.
            DescriptionView_KeyDown(this, new KeyEventArgs(Keys.F1));
        }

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
            this.metroOK = new MetroFramework.Controls.MetroButton();
            this.metroDescription = new MetroFramework.Controls.MetroTextBox();
            this.SuspendLayout();
            this.metroOK.AccessibleDescription = "";
            this.metroOK.AccessibleName = "Ekran_Description_OK";
            this.metroOK.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.metroOK.FontSizeW = 0F;
            this.metroOK.Location = new System.Drawing.Point(20, 221);
            this.metroOK.Name = "metroOK";
            this.metroOK.Size = new System.Drawing.Size(425, 44);
            this.metroOK.TabIndex = 14;
            this.metroOK.TabStop = false;
            this.metroOK.Tag = "F2";
            this.metroOK.Text = "TAMAM";
            this.metroOK.Click += new System.EventHandler(this.metroOK_Click);
            // metroDescription
            this.metroDescription.CustomButton.Image = null;
            this.metroDescription.CustomButton.Location = new System.Drawing.Point(265, 1);
            this.metroDescription.CustomButton.Name = "";
            this.metroDescription.CustomButton.Size = new System.Drawing.Size(159, 159);
            this.metroDescription.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroDescription.CustomButton.TabIndex = 1;
            this.metroDescription.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroDescription.CustomButton.UseSelectable = true;
            this.metroDescription.CustomButton.Visible = false;
            this.metroDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroDescription.Lines = new string[0];
            this.metroDescription.Location = new System.Drawing.Point(20, 60);
            this.metroDescription.MaxLength = 32767;
            this.metroDescription.Multiline = true;
            this.metroDescription.Name = "metroDescription";
            this.metroDescription.PasswordChar = '\0';
            this.metroDescription.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroDescription.SelectedText = "";
            this.metroDescription.SelectionLength = 0;
            this.metroDescription.SelectionStart = 0;
            this.metroDescription.ShortcutsEnabled = true;
            this.metroDescription.Size = new System.Drawing.Size(425, 161);
            this.metroDescription.TabIndex = 15;
            this.metroDescription.UseSelectable = true;
            this.metroDescription.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroDescription.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroDescription.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DescriptionView_KeyDown);
            // DescriptionView
            this.AccessibleName = "Ekran_Description";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(465, 285);
            this.Controls.Add(this.metroDescription);
            this.Controls.Add(this.metroOK);
            this.Name = "DescriptionView";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "DecsriptionView";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DescriptionView_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
