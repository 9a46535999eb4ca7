namespace Welroria.Controls.NumbericKeysUI
{
    partial class NumericMetroUI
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
        this.metroButton1 = new MetroFramework.Controls.MetroButton();
        this.metroButton2 = new MetroFramework.Controls.MetroButton();
        this.metroButton3 = new MetroFramework.Controls.MetroButton();
        this.metroButton4 = new MetroFramework.Controls.MetroButton();
        this.metroButton5 = new MetroFramework.Controls.MetroButton();
        this.metroButton6 = new MetroFramework.Controls.MetroButton();
        this.metroButton7 = new MetroFramework.Controls.MetroButton();
        this.metroButton8 = new MetroFramework.Controls.MetroButton();
        this.metroButton9 = new MetroFramework.Controls.MetroButton();
        this.metroButton10 = new MetroFramework.Controls.MetroButton();
        this.metroButton11 = new MetroFramework.Controls.MetroButton();
        this.metroButton12 = new MetroFramework.Controls.MetroButton();
        this.metroButton13 = new MetroFramework.Controls.MetroButton();
        this.metroButton15 = new MetroFramework.Controls.MetroButton();
        this.metroButton16 = new MetroFramework.Controls.MetroButton();
        this.metroButton14 = new MetroFramework.Controls.MetroButton();
        this.metroButton17 = new MetroFramework.Controls.MetroButton();
        this.metroButton18 = new MetroFramework.Controls.MetroButton();
        this.SuspendLayout();
        // 
        // metroButton1
        // 
        this.metroButton1.AccessibleDescription = "NULL";
        this.metroButton1.AccessibleName = "";
        this.metroButton1.FontSize = MetroFramework.MetroButtonSize.Tall;
        this.metroButton1.FontSizeW = 0F;
        this.metroButton1.Location = new System.Drawing.Point(2, 7);
        this.metroButton1.Name = "metroButton1";
        this.metroButton1.Size = new System.Drawing.Size(70, 70);
        this.metroButton1.TabIndex = 16;
        this.metroButton1.TabStop = false;
        this.metroButton1.Text = "/";
        this.metroButton1.Click += new System.EventHandler(this.metroButton5_Click);
        // 
        // metroButton2
        // 
        this.metroButton2.AccessibleDescription = "NULL";
        this.metroButton2.AccessibleName = "";
        this.metroButton2.FontSize = MetroFramework.MetroButtonSize.Tall;
        this.metroButton2.FontSizeW = 0F;
        this.metroButton2.Location = new System.Drawing.Point(230, 7);
        this.metroButton2.Name = "metroButton2";
        this.metroButton2.Size = new System.Drawing.Size(53, 70);
        this.metroButton2.TabIndex = 17;
        this.metroButton2.TabStop = false;
        this.metroButton2.Text = "+";
        this.metroButton2.Click += new System.EventHandler(this.metroButton5_Click);
        // 
        // metroButton3
        // 
        this.metroButton3.AccessibleDescription = "NULL";
        this.metroButton3.AccessibleName = "";
        this.metroButton3.FontSize = MetroFramework.MetroButtonSize.Tall;
        this.metroButton3.FontSizeW = 0F;
        this.metroButton3.Location = new System.Drawing.Point(2, 83);
        this.metroButton3.Name = "metroButton3";
        this.metroButton3.Size = new System.Drawing.Size(70, 70);
        this.metroButton3.TabIndex = 18;
        this.metroButton3.TabStop = false;
        this.metroButton3.Text = "7";
        this.metroButton3.Click += new System.EventHandler(this.metroButton5_Click);
        // 
        // metroButton4
        // 
        this.metroButton4.AccessibleDescription = "NULL";
        this.metroButton4.AccessibleName = "";
        this.metroButton4.FontSize = MetroFramework.MetroButtonSize.Tall;
        this.metroButton4.FontSizeW = 0F;
        this.metroButton4.Location = new System.Drawing.Point(78, 83);
        this.metroButton4.Name = "metroButton4";
        this.metroButton4.Size = new System.Drawing.Size(70, 70);
        this.metroButton4.TabIndex = 19;
        this.metroButton4.TabStop = false;
        this.metroButton4.Text = "8";
        this.metroButton4.Click += new System.EventHandler(this.metroButton5_Click);
        // 
        // metroButton5
        // 
        this.metroButton5.AccessibleDescription = "NULL";
        this.metroButton5.AccessibleName = "";
        this.metroButton5.FontSize = MetroFramework.MetroButtonSize.Tall;
        this.metroButton5.FontSizeW = 0F;
        this.metroButton5.Location = new System.Drawing.Point(154, 83);
        this.metroButton5.Name = "metroButton5";
        this.metroButton5.Size = new System.Drawing.Size(70, 70);
        this.metroButton5.TabIndex = 20;
        this.metroButton5.TabStop = false;
        this.metroButton5.Text = "9";
        this.metroButton5.Click += new System.EventHandler(this.metroButton5_Click);
        // 
        // metroButton6
        // 
        this.metroButton6.AccessibleDescription = "NULL";
        this.metroButton6.AccessibleName = "";
        this.metroButton6.FontSize = MetroFramework.MetroButtonSize.Tall;
        this.metroButton6.FontSizeW = 0F;
        this.metroButton6.Location = new System.Drawing.Point(230, 83);
        this.metroButton6.Name = "metroButton6";
        this.metroButton6.Size = new System.Drawing.Size(53, 70);
        this.metroButton6.TabIndex = 21;
        this.metroButton6.TabStop = false;
        this.metroButton6.Text = "*";
        this.metroButton6.Click += new System.EventHandler(this.metroButton5_Click);
        // 
        // metroButton7
        // 
        this.metroButton7.AccessibleDescription = "NULL";
        this.metroButton7.AccessibleName = "";
        this.metroButton7.FontSize = MetroFramework.MetroButtonSize.Tall;
        this.metroButton7.FontSizeW = 0F;
        this.metroButton7.Location = new System.Drawing.Point(2, 159);
        this.metroButton7.Name = "metroButton7";
        this.metroButton7.Size = new System.Drawing.Size(70, 70);
        this.metroButton7.TabIndex = 22;
        this.metroButton7.TabStop = false;
        this.metroButton7.Text = "4";
        this.metroButton7.Click += new System.EventHandler(this.metroButton5_Click);
        // 
        // metroButton8
        // 
        this.metroButton8.AccessibleDescription = "NULL";
        this.metroButton8.AccessibleName = "";
        this.metroButton8.FontSize = MetroFramework.MetroButtonSize.Tall;
        this.metroButton8.FontSizeW = 0F;
        this.metroButton8.Location = new System.Drawing.Point(78, 159);
        this.metroButton8.Name = "metroButton8";
        this.metroButton8.Size = new System.Drawing.Size(70, 70);
        this.metroButton8.TabIndex = 23;
        this.metroButton8.TabStop = false;
        this.metroButton8.Text = "5";
        this.metroButton8.Click += new System.EventHandler(this.metroButton5_Click);
        // 
        // metroButton9
        // 
        this.metroButton9.AccessibleDescription = "NULL";
        this.metroButton9.AccessibleName = "";
        this.metroButton9.FontSize = MetroFramework.MetroButtonSize.Tall;
        this.metroButton9.FontSizeW = 0F;
        this.metroButton9.Location = new System.Drawing.Point(154, 159);
        this.metroButton9.Name = "metroButton9";
        this.metroButton9.Size = new System.Drawing.Size(70, 70);
        this.metroButton9.TabIndex = 24;
        this.metroButton9.TabStop = false;
        this.metroButton9.Text = "6";
        this.metroButton9.Click += new System.EventHandler(this.metroButton5_Click);
        // 
        // metroButton10
        // 
        this.metroButton10.AccessibleDescription = "NULL";
        this.metroButton10.AccessibleName = "";
        this.metroButton10.FontSize = MetroFramework.MetroButtonSize.Tall;
        this.metroButton10.FontSizeW = 0F;
        this.metroButton10.Location = new System.Drawing.Point(230, 159);
        this.metroButton10.Name = "metroButton10";
        this.metroButton10.Size = new System.Drawing.Size(53, 70);
        this.metroButton10.TabIndex = 25;
        this.metroButton10.TabStop = false;
        this.metroButton10.Text = "-";
        this.metroButton10.Click += new System.EventHandler(this.metroButton5_Click);
        // 
        // metroButton11
        // 
        this.metroButton11.AccessibleDescription = "NULL";
        this.metroButton11.AccessibleName = "";
        this.metroButton11.FontSize = MetroFramework.MetroButtonSize.Tall;
        this.metroButton11.FontSizeW = 0F;
        this.metroButton11.Location = new System.Drawing.Point(2, 235);
        this.metroButton11.Name = "metroButton11";
        this.metroButton11.Size = new System.Drawing.Size(70, 70);
        this.metroButton11.TabIndex = 26;
        this.metroButton11.TabStop = false;
        this.metroButton11.Text = "1";
        this.metroButton11.Click += new System.EventHandler(this.metroButton5_Click);
        // 
        // metroButton12
        // 
        this.metroButton12.AccessibleDescription = "NULL";
        this.metroButton12.AccessibleName = "";
        this.metroButton12.FontSize = MetroFramework.MetroButtonSize.Tall;
        this.metroButton12.FontSizeW = 0F;
        this.metroButton12.Location = new System.Drawing.Point(78, 235);
        this.metroButton12.Name = "metroButton12";
        this.metroButton12.Size = new System.Drawing.Size(70, 70);
        this.metroButton12.TabIndex = 27;
        this.metroButton12.TabStop = false;
        this.metroButton12.Text = "2";
        this.metroButton12.Click += new System.EventHandler(this.metroButton5_Click);
        // 
        // metroButton13
        // 
        this.metroButton13.AccessibleDescription = "NULL";
        this.metroButton13.AccessibleName = "";
        this.metroButton13.FontSize = MetroFramework.MetroButtonSize.Tall;
        this.metroButton13.FontSizeW = 0F;
        this.metroButton13.Location = new System.Drawing.Point(154, 235);
        this.metroButton13.Name = "metroButton13";
        this.metroButton13.Size = new System.Drawing.Size(70, 70);
        this.metroButton13.TabIndex = 28;
        this.metroButton13.TabStop = false;
        this.metroButton13.Text = "3";
        this.metroButton13.Click += new System.EventHandler(this.metroButton5_Click);
        // 
        // metroButton15
        // 
        this.metroButton15.AccessibleDescription = "NULL";
        this.metroButton15.AccessibleName = "";
        this.metroButton15.FontSize = MetroFramework.MetroButtonSize.Tall;
        this.metroButton15.FontSizeW = 0F;
        this.metroButton15.Location = new System.Drawing.Point(2, 311);
        this.metroButton15.Name = "metroButton15";
        this.metroButton15.Size = new System.Drawing.Size(146, 70);
        this.metroButton15.TabIndex = 29;
        this.metroButton15.TabStop = false;
        this.metroButton15.Text = "0";
        this.metroButton15.Click += new System.EventHandler(this.metroButton5_Click);
        // 
        // metroButton16
        // 
        this.metroButton16.AccessibleDescription = "NULL";
        this.metroButton16.AccessibleName = "";
        this.metroButton16.FontSize = MetroFramework.MetroButtonSize.Tall;
        this.metroButton16.FontSizeW = 0F;
        this.metroButton16.Location = new System.Drawing.Point(154, 311);
        this.metroButton16.Name = "metroButton16";
        this.metroButton16.Size = new System.Drawing.Size(70, 70);
        this.metroButton16.TabIndex = 30;
        this.metroButton16.TabStop = false;
        this.metroButton16.Text = ",";
        this.metroButton16.Click += new System.EventHandler(this.metroButton5_Click);
        // 
        // metroButton14
        // 
        this.metroButton14.AccessibleDescription = "NULL";
        this.metroButton14.AccessibleName = "";
        this.metroButton14.FontSize = MetroFramework.MetroButtonSize.Tall;
        this.metroButton14.FontSizeW = 0F;
        this.metroButton14.Location = new System.Drawing.Point(230, 235);
        this.metroButton14.Name = "metroButton14";
        this.metroButton14.Size = new System.Drawing.Size(53, 146);
        this.metroButton14.TabIndex = 31;
        this.metroButton14.TabStop = false;
        this.metroButton14.Text = "E\r\nN\r\nT\r\nE\r\nR";
        this.metroButton14.Click += new System.EventHandler(this.metroButton14_Click);
        // 
        // metroButton17
        // 
        this.metroButton17.AccessibleDescription = "NULL";
        this.metroButton17.AccessibleName = "";
        this.metroButton17.FontSize = MetroFramework.MetroButtonSize.Tall;
        this.metroButton17.FontSizeW = 0F;
        this.metroButton17.Location = new System.Drawing.Point(78, 7);
        this.metroButton17.Name = "metroButton17";
        this.metroButton17.Size = new System.Drawing.Size(70, 70);
        this.metroButton17.TabIndex = 16;
        this.metroButton17.TabStop = false;
        this.metroButton17.Text = "=";
        this.metroButton17.Click += new System.EventHandler(this.metroButton5_Click);
        // 
        // metroButton18
        // 
        this.metroButton18.AccessibleDescription = "NULL";
        this.metroButton18.AccessibleName = "";
        this.metroButton18.FontSize = MetroFramework.MetroButtonSize.Tall;
        this.metroButton18.FontSizeW = 0F;
        this.metroButton18.Location = new System.Drawing.Point(154, 7);
        this.metroButton18.Name = "metroButton18";
        this.metroButton18.Size = new System.Drawing.Size(70, 70);
        this.metroButton18.TabIndex = 16;
        this.metroButton18.TabStop = false;
        this.metroButton18.Text = "<-----";
        this.metroButton18.Click += new System.EventHandler(this.metroButton1_Click);
        // 
        // NumericMetroUI
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
        this.CausesValidation = false;
        this.Controls.Add(this.metroButton14);
        this.Controls.Add(this.metroButton18);
        this.Controls.Add(this.metroButton17);
        this.Controls.Add(this.metroButton1);
        this.Controls.Add(this.metroButton2);
        this.Controls.Add(this.metroButton3);
        this.Controls.Add(this.metroButton4);
        this.Controls.Add(this.metroButton5);
        this.Controls.Add(this.metroButton6);
        this.Controls.Add(this.metroButton7);
        this.Controls.Add(this.metroButton8);
        this.Controls.Add(this.metroButton9);
        this.Controls.Add(this.metroButton10);
        this.Controls.Add(this.metroButton11);
        this.Controls.Add(this.metroButton12);
        this.Controls.Add(this.metroButton13);
        this.Controls.Add(this.metroButton15);
        this.Controls.Add(this.metroButton16);
        this.Name = "NumericMetroUI";
        this.Size = new System.Drawing.Size(288, 387);
        this.ResumeLayout(false);
        }

        #endregion

        private MetroFramework.Controls.MetroButton metroButton1;
        private MetroFramework.Controls.MetroButton metroButton2;
        private MetroFramework.Controls.MetroButton metroButton3;
        private MetroFramework.Controls.MetroButton metroButton4;
        private MetroFramework.Controls.MetroButton metroButton5;
        private MetroFramework.Controls.MetroButton metroButton6;
        private MetroFramework.Controls.MetroButton metroButton7;
        private MetroFramework.Controls.MetroButton metroButton8;
        private MetroFramework.Controls.MetroButton metroButton9;
        private MetroFramework.Controls.MetroButton metroButton10;
        private MetroFramework.Controls.MetroButton metroButton11;
        private MetroFramework.Controls.MetroButton metroButton12;
        private MetroFramework.Controls.MetroButton metroButton13;
        private MetroFramework.Controls.MetroButton metroButton15;
        private MetroFramework.Controls.MetroButton metroButton16;
        private MetroFramework.Controls.MetroButton metroButton14;
        private MetroFramework.Controls.MetroButton metroButton17;
        private MetroFramework.Controls.MetroButton metroButton18;
    }
}
