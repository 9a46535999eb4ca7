namespace Welroria.Controls.MultiplePaymentControl
{
    partial class MultiplePayForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultiplePayForm));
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
            this.metroButtonNakit = new MetroFramework.Controls.MetroButton();
            this.metroButtonKredi = new MetroFramework.Controls.MetroButton();
            this.metroButtonCari = new MetroFramework.Controls.MetroButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cARİHESAPVİRMANToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.metroButton16 = new MetroFramework.Controls.MetroButton();
            this.metroButton17 = new MetroFramework.Controls.MetroButton();
            this.metroButton18 = new MetroFramework.Controls.MetroButton();
            this.metroButton19 = new MetroFramework.Controls.MetroButton();
            this.metroButton20 = new MetroFramework.Controls.MetroButton();
            this.metroButton21 = new MetroFramework.Controls.MetroButton();
            this.metroButton22 = new MetroFramework.Controls.MetroButton();
            this.metroButton13 = new MetroFramework.Controls.MetroButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.metroTextTotal = new MetroFramework.Controls.MetroLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.metroTextPaid = new MetroFramework.Controls.MetroLabel();
            this.lblParaUstu = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.odemePanel = new System.Windows.Forms.FlowLayoutPanel();
            this.metroLabel19 = new MetroFramework.Controls.MetroLabel();
            this.metroTaksitlendir = new MetroFramework.Controls.MetroButton();
            this.metroButtonAc = new MetroFramework.Controls.MetroButton();
            this.metroPuan = new MetroFramework.Controls.MetroButton();
            this.metroButtonBol = new MetroFramework.Controls.MetroButton();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.odemePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroButton1
            // 
            this.metroButton1.AccessibleDescription = "NULL";
            this.metroButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.metroButton1.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButton1.FontSizeW = 0F;
            this.metroButton1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.metroButton1.Location = new System.Drawing.Point(117, 121);
            this.metroButton1.Name = "metroButton1";
            this.metroButton1.Size = new System.Drawing.Size(94, 89);
            this.metroButton1.TabIndex = 0;
            this.metroButton1.TabStop = false;
            this.metroButton1.Text = "1";
            this.metroButton1.UseSelectable = true;
            this.metroButton1.Click += new System.EventHandler(this.MoneyChanges);
            // 
            // metroButton2
            // 
            this.metroButton2.AccessibleDescription = "NULL";
            this.metroButton2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.metroButton2.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButton2.FontSizeW = 0F;
            this.metroButton2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.metroButton2.Location = new System.Drawing.Point(217, 121);
            this.metroButton2.Name = "metroButton2";
            this.metroButton2.Size = new System.Drawing.Size(94, 89);
            this.metroButton2.TabIndex = 0;
            this.metroButton2.TabStop = false;
            this.metroButton2.Text = "2";
            this.metroButton2.UseSelectable = true;
            this.metroButton2.Click += new System.EventHandler(this.MoneyChanges);
            // 
            // metroButton3
            // 
            this.metroButton3.AccessibleDescription = "NULL";
            this.metroButton3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.metroButton3.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButton3.FontSizeW = 0F;
            this.metroButton3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.metroButton3.Location = new System.Drawing.Point(317, 121);
            this.metroButton3.Name = "metroButton3";
            this.metroButton3.Size = new System.Drawing.Size(94, 89);
            this.metroButton3.TabIndex = 0;
            this.metroButton3.TabStop = false;
            this.metroButton3.Text = "3";
            this.metroButton3.UseSelectable = true;
            this.metroButton3.Click += new System.EventHandler(this.MoneyChanges);
            // 
            // metroButton4
            // 
            this.metroButton4.AccessibleDescription = "NULL";
            this.metroButton4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.metroButton4.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButton4.FontSizeW = 0F;
            this.metroButton4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.metroButton4.Location = new System.Drawing.Point(317, 216);
            this.metroButton4.Name = "metroButton4";
            this.metroButton4.Size = new System.Drawing.Size(94, 89);
            this.metroButton4.TabIndex = 0;
            this.metroButton4.TabStop = false;
            this.metroButton4.Text = "6";
            this.metroButton4.UseSelectable = true;
            this.metroButton4.Click += new System.EventHandler(this.MoneyChanges);
            // 
            // metroButton5
            // 
            this.metroButton5.AccessibleDescription = "NULL";
            this.metroButton5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.metroButton5.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButton5.FontSizeW = 0F;
            this.metroButton5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.metroButton5.Location = new System.Drawing.Point(217, 216);
            this.metroButton5.Name = "metroButton5";
            this.metroButton5.Size = new System.Drawing.Size(94, 89);
            this.metroButton5.TabIndex = 0;
            this.metroButton5.TabStop = false;
            this.metroButton5.Text = "5";
            this.metroButton5.UseSelectable = true;
            this.metroButton5.Click += new System.EventHandler(this.MoneyChanges);
            // 
            // metroButton6
            // 
            this.metroButton6.AccessibleDescription = "NULL";
            this.metroButton6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.metroButton6.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButton6.FontSizeW = 0F;
            this.metroButton6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.metroButton6.Location = new System.Drawing.Point(117, 216);
            this.metroButton6.Name = "metroButton6";
            this.metroButton6.Size = new System.Drawing.Size(94, 89);
            this.metroButton6.TabIndex = 0;
            this.metroButton6.TabStop = false;
            this.metroButton6.Text = "4";
            this.metroButton6.UseSelectable = true;
            this.metroButton6.Click += new System.EventHandler(this.MoneyChanges);
            // 
            // metroButton7
            // 
            this.metroButton7.AccessibleDescription = "NULL";
            this.metroButton7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.metroButton7.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButton7.FontSizeW = 0F;
            this.metroButton7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.metroButton7.Location = new System.Drawing.Point(117, 311);
            this.metroButton7.Name = "metroButton7";
            this.metroButton7.Size = new System.Drawing.Size(94, 89);
            this.metroButton7.TabIndex = 0;
            this.metroButton7.TabStop = false;
            this.metroButton7.Text = "7";
            this.metroButton7.UseSelectable = true;
            this.metroButton7.Click += new System.EventHandler(this.MoneyChanges);
            // 
            // metroButton8
            // 
            this.metroButton8.AccessibleDescription = "NULL";
            this.metroButton8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.metroButton8.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButton8.FontSizeW = 0F;
            this.metroButton8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.metroButton8.Location = new System.Drawing.Point(217, 311);
            this.metroButton8.Name = "metroButton8";
            this.metroButton8.Size = new System.Drawing.Size(94, 89);
            this.metroButton8.TabIndex = 0;
            this.metroButton8.TabStop = false;
            this.metroButton8.Text = "8";
            this.metroButton8.UseSelectable = true;
            this.metroButton8.Click += new System.EventHandler(this.MoneyChanges);
            // 
            // metroButton9
            // 
            this.metroButton9.AccessibleDescription = "NULL";
            this.metroButton9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.metroButton9.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButton9.FontSizeW = 0F;
            this.metroButton9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.metroButton9.Location = new System.Drawing.Point(317, 311);
            this.metroButton9.Name = "metroButton9";
            this.metroButton9.Size = new System.Drawing.Size(94, 89);
            this.metroButton9.TabIndex = 0;
            this.metroButton9.TabStop = false;
            this.metroButton9.Text = "9";
            this.metroButton9.UseSelectable = true;
            this.metroButton9.Click += new System.EventHandler(this.MoneyChanges);
            // 
            // metroButton10
            // 
            this.metroButton10.AccessibleDescription = "NULL";
            this.metroButton10.AccessibleName = "Ekran_MultiplePay_Clear";
            this.metroButton10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.metroButton10.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButton10.FontSizeW = 0F;
            this.metroButton10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.metroButton10.Location = new System.Drawing.Point(317, 406);
            this.metroButton10.Name = "metroButton10";
            this.metroButton10.Size = new System.Drawing.Size(94, 89);
            this.metroButton10.TabIndex = 0;
            this.metroButton10.TabStop = false;
            this.metroButton10.Text = "C";
            this.metroButton10.UseSelectable = true;
            this.metroButton10.Click += new System.EventHandler(this.MoneyChanges);
            // 
            // metroButton11
            // 
            this.metroButton11.AccessibleDescription = "NULL";
            this.metroButton11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.metroButton11.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButton11.FontSizeW = 0F;
            this.metroButton11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.metroButton11.Location = new System.Drawing.Point(217, 406);
            this.metroButton11.Name = "metroButton11";
            this.metroButton11.Size = new System.Drawing.Size(94, 89);
            this.metroButton11.TabIndex = 0;
            this.metroButton11.TabStop = false;
            this.metroButton11.Text = "0";
            this.metroButton11.UseSelectable = true;
            this.metroButton11.Click += new System.EventHandler(this.MoneyChanges);
            // 
            // metroButton12
            // 
            this.metroButton12.AccessibleDescription = "NULL";
            this.metroButton12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.metroButton12.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButton12.FontSizeW = 0F;
            this.metroButton12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.metroButton12.Location = new System.Drawing.Point(117, 406);
            this.metroButton12.Name = "metroButton12";
            this.metroButton12.Size = new System.Drawing.Size(94, 89);
            this.metroButton12.TabIndex = 0;
            this.metroButton12.TabStop = false;
            this.metroButton12.Text = ",";
            this.metroButton12.UseSelectable = true;
            this.metroButton12.Click += new System.EventHandler(this.MoneyChanges);
            // 
            // metroButtonNakit
            // 
            this.metroButtonNakit.AccessibleName = "Ekran_MultiplePay_Cash";
            this.metroButtonNakit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.metroButtonNakit.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButtonNakit.FontSizeW = 0F;
            this.metroButtonNakit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.metroButtonNakit.Location = new System.Drawing.Point(417, 121);
            this.metroButtonNakit.Name = "metroButtonNakit";
            this.metroButtonNakit.Size = new System.Drawing.Size(182, 89);
            this.metroButtonNakit.TabIndex = 0;
            this.metroButtonNakit.TabStop = false;
            this.metroButtonNakit.Tag = "Q";
            this.metroButtonNakit.Text = "NAKİT";
            this.metroButtonNakit.UseSelectable = true;
            this.metroButtonNakit.Click += new System.EventHandler(this.PayClick);
            // 
            // metroButtonKredi
            // 
            this.metroButtonKredi.AccessibleName = "Ekran_MultiplePay_Credit";
            this.metroButtonKredi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.metroButtonKredi.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButtonKredi.FontSizeW = 0F;
            this.metroButtonKredi.ForeColor = System.Drawing.SystemColors.ControlText;
            this.metroButtonKredi.Location = new System.Drawing.Point(417, 216);
            this.metroButtonKredi.Name = "metroButtonKredi";
            this.metroButtonKredi.Size = new System.Drawing.Size(182, 89);
            this.metroButtonKredi.TabIndex = 1;
            this.metroButtonKredi.TabStop = false;
            this.metroButtonKredi.Tag = "Q";
            this.metroButtonKredi.Text = "KREDİ";
            this.metroButtonKredi.UseSelectable = true;
            this.metroButtonKredi.Click += new System.EventHandler(this.PayClick);
            // 
            // metroButtonCari
            // 
            this.metroButtonCari.AccessibleName = "Ekran_MultiplePay_Cari";
            this.metroButtonCari.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.metroButtonCari.ContextMenuStrip = this.contextMenuStrip1;
            this.metroButtonCari.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButtonCari.FontSizeW = 0F;
            this.metroButtonCari.ForeColor = System.Drawing.SystemColors.ControlText;
            this.metroButtonCari.Location = new System.Drawing.Point(417, 311);
            this.metroButtonCari.Name = "metroButtonCari";
            this.metroButtonCari.Size = new System.Drawing.Size(182, 42);
            this.metroButtonCari.TabIndex = 2;
            this.metroButtonCari.TabStop = false;
            this.metroButtonCari.Tag = "Q";
            this.metroButtonCari.Text = "CARİ HESAP";
            this.metroButtonCari.UseSelectable = true;
            this.metroButtonCari.Click += new System.EventHandler(this.PayClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI Semibold", 30F, System.Drawing.FontStyle.Bold);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cARİHESAPVİRMANToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(265, 62);
            // 
            // cARİHESAPVİRMANToolStripMenuItem
            // 
            this.cARİHESAPVİRMANToolStripMenuItem.Name = "cARİHESAPVİRMANToolStripMenuItem";
            this.cARİHESAPVİRMANToolStripMenuItem.Size = new System.Drawing.Size(264, 58);
            this.cARİHESAPVİRMANToolStripMenuItem.Tag = "4";
            this.cARİHESAPVİRMANToolStripMenuItem.Text = "VİRMAN";
            this.cARİHESAPVİRMANToolStripMenuItem.Click += new System.EventHandler(this.PayClick);
            // 
            // metroButton16
            // 
            this.metroButton16.AccessibleDescription = "NULL";
            this.metroButton16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.metroButton16.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButton16.FontSizeW = 0F;
            this.metroButton16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.metroButton16.Location = new System.Drawing.Point(6, 121);
            this.metroButton16.Name = "metroButton16";
            this.metroButton16.Size = new System.Drawing.Size(51, 42);
            this.metroButton16.TabIndex = 0;
            this.metroButton16.TabStop = false;
            this.metroButton16.Text = "%";
            this.metroButton16.UseSelectable = true;
            this.metroButton16.Click += new System.EventHandler(this.MoneyShortcutsChanges);
            // 
            // metroButton17
            // 
            this.metroButton17.AccessibleDescription = "NULL";
            this.metroButton17.AccessibleRole = System.Windows.Forms.AccessibleRole.Alert;
            this.metroButton17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.metroButton17.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButton17.FontSizeW = 0F;
            this.metroButton17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.metroButton17.Location = new System.Drawing.Point(6, 168);
            this.metroButton17.Name = "metroButton17";
            this.metroButton17.Size = new System.Drawing.Size(105, 42);
            this.metroButton17.TabIndex = 0;
            this.metroButton17.TabStop = false;
            this.metroButton17.Text = "5";
            this.metroButton17.UseSelectable = true;
            this.metroButton17.Click += new System.EventHandler(this.MoneyShortcutsChanges);
            // 
            // metroButton18
            // 
            this.metroButton18.AccessibleDescription = "NULL";
            this.metroButton18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.metroButton18.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButton18.FontSizeW = 0F;
            this.metroButton18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.metroButton18.Location = new System.Drawing.Point(6, 216);
            this.metroButton18.Name = "metroButton18";
            this.metroButton18.Size = new System.Drawing.Size(105, 41);
            this.metroButton18.TabIndex = 0;
            this.metroButton18.TabStop = false;
            this.metroButton18.Text = "10";
            this.metroButton18.UseSelectable = true;
            this.metroButton18.Click += new System.EventHandler(this.MoneyShortcutsChanges);
            // 
            // metroButton19
            // 
            this.metroButton19.AccessibleDescription = "NULL";
            this.metroButton19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.metroButton19.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButton19.FontSizeW = 0F;
            this.metroButton19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.metroButton19.Location = new System.Drawing.Point(6, 263);
            this.metroButton19.Name = "metroButton19";
            this.metroButton19.Size = new System.Drawing.Size(105, 42);
            this.metroButton19.TabIndex = 0;
            this.metroButton19.TabStop = false;
            this.metroButton19.Text = "20";
            this.metroButton19.UseSelectable = true;
            this.metroButton19.Click += new System.EventHandler(this.MoneyShortcutsChanges);
            // 
            // metroButton20
            // 
            this.metroButton20.AccessibleDescription = "NULL";
            this.metroButton20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.metroButton20.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButton20.FontSizeW = 0F;
            this.metroButton20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.metroButton20.Location = new System.Drawing.Point(6, 311);
            this.metroButton20.Name = "metroButton20";
            this.metroButton20.Size = new System.Drawing.Size(105, 42);
            this.metroButton20.TabIndex = 0;
            this.metroButton20.TabStop = false;
            this.metroButton20.Text = "50";
            this.metroButton20.UseSelectable = true;
            this.metroButton20.Click += new System.EventHandler(this.MoneyShortcutsChanges);
            // 
            // metroButton21
            // 
            this.metroButton21.AccessibleDescription = "NULL";
            this.metroButton21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.metroButton21.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButton21.FontSizeW = 0F;
            this.metroButton21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.metroButton21.Location = new System.Drawing.Point(6, 358);
            this.metroButton21.Name = "metroButton21";
            this.metroButton21.Size = new System.Drawing.Size(105, 42);
            this.metroButton21.TabIndex = 0;
            this.metroButton21.TabStop = false;
            this.metroButton21.Text = "100";
            this.metroButton21.UseSelectable = true;
            this.metroButton21.Click += new System.EventHandler(this.MoneyShortcutsChanges);
            // 
            // metroButton22
            // 
            this.metroButton22.AccessibleDescription = "NULL";
            this.metroButton22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.metroButton22.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButton22.FontSizeW = 0F;
            this.metroButton22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.metroButton22.Location = new System.Drawing.Point(6, 406);
            this.metroButton22.Name = "metroButton22";
            this.metroButton22.Size = new System.Drawing.Size(105, 89);
            this.metroButton22.TabIndex = 0;
            this.metroButton22.TabStop = false;
            this.metroButton22.Text = "200";
            this.metroButton22.UseSelectable = true;
            this.metroButton22.Click += new System.EventHandler(this.MoneyShortcutsChanges);
            // 
            // metroButton13
            // 
            this.metroButton13.AccessibleName = "Ekran_MultiplePay_ESC";
            this.metroButton13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.metroButton13.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.metroButton13.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButton13.FontSizeW = 0F;
            this.metroButton13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.metroButton13.Location = new System.Drawing.Point(417, 406);
            this.metroButton13.Name = "metroButton13";
            this.metroButton13.Size = new System.Drawing.Size(182, 89);
            this.metroButton13.TabIndex = 3;
            this.metroButton13.TabStop = false;
            this.metroButton13.Tag = "Q";
            this.metroButton13.Text = "ESC";
            this.metroButton13.UseSelectable = true;
            this.metroButton13.Click += new System.EventHandler(this.metroButton13_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = "NULL";
            this.groupBox1.Controls.Add(this.metroTextTotal);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox1.Location = new System.Drawing.Point(317, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(282, 110);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Tag = "Q";
            this.groupBox1.Text = "Kalan";
            // 
            // metroTextTotal
            // 
            this.metroTextTotal.AccessibleDescription = "";
            this.metroTextTotal.AccessibleName = "Ekran_AnaEkran_DefaultTotal";
            this.metroTextTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTextTotal.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroTextTotal.FontSizeW = 40F;
            this.metroTextTotal.Location = new System.Drawing.Point(3, 20);
            this.metroTextTotal.Name = "metroTextTotal";
            this.metroTextTotal.Size = new System.Drawing.Size(276, 87);
            this.metroTextTotal.TabIndex = 12;
            this.metroTextTotal.Tag = "Q";
            this.metroTextTotal.Text = "150,00";
            this.metroTextTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroTextTotal.TextAlignChanged += new System.EventHandler(this.metroTextTotal_TextChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.AccessibleDescription = "NULL";
            this.groupBox2.Controls.Add(this.metroTextPaid);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox2.Location = new System.Drawing.Point(6, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(308, 107);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            this.groupBox2.Tag = "Q";
            this.groupBox2.Text = "Ödeme yapılan rakam";
            // 
            // metroTextPaid
            // 
            this.metroTextPaid.AccessibleDescription = "";
            this.metroTextPaid.AccessibleName = "Ekran_AnaEkran_DefaultTotal";
            this.metroTextPaid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTextPaid.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroTextPaid.FontSizeW = 50F;
            this.metroTextPaid.Location = new System.Drawing.Point(3, 20);
            this.metroTextPaid.Name = "metroTextPaid";
            this.metroTextPaid.Size = new System.Drawing.Size(302, 84);
            this.metroTextPaid.TabIndex = 14;
            this.metroTextPaid.Tag = "Q";
            this.metroTextPaid.Text = "1500";
            this.metroTextPaid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroTextPaid.TextChanged += new System.EventHandler(this.metroTextPaid_TextChanged);
            this.metroTextPaid.Click += new System.EventHandler(this.metroTextPaid_Click);
            // 
            // lblParaUstu
            // 
            this.lblParaUstu.AccessibleDescription = "NULL";
            this.lblParaUstu.AutoSize = true;
            this.lblParaUstu.BackColor = System.Drawing.Color.LightGray;
            this.lblParaUstu.Location = new System.Drawing.Point(417, 121);
            this.lblParaUstu.Name = "lblParaUstu";
            this.lblParaUstu.Size = new System.Drawing.Size(52, 13);
            this.lblParaUstu.TabIndex = 16;
            this.lblParaUstu.Text = "Para üstü";
            this.lblParaUstu.Visible = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 501);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(609, 55);
            this.flowLayoutPanel1.TabIndex = 17;
            // 
            // odemePanel
            // 
            this.odemePanel.AutoScroll = true;
            this.odemePanel.Controls.Add(this.metroLabel19);
            this.odemePanel.Location = new System.Drawing.Point(636, 28);
            this.odemePanel.Name = "odemePanel";
            this.odemePanel.Size = new System.Drawing.Size(386, 395);
            this.odemePanel.TabIndex = 19;
            // 
            // metroLabel19
            // 
            this.metroLabel19.AccessibleDescription = "NULL";
            this.metroLabel19.BackColor = System.Drawing.Color.Turquoise;
            this.metroLabel19.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroLabel19.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel19.FontSizeW = 18F;
            this.metroLabel19.ForeColor = System.Drawing.Color.White;
            this.metroLabel19.Location = new System.Drawing.Point(3, 0);
            this.metroLabel19.Name = "metroLabel19";
            this.metroLabel19.Size = new System.Drawing.Size(380, 34);
            this.metroLabel19.TabIndex = 51;
            this.metroLabel19.Text = "ÖDEME LİSTESİ";
            this.metroLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroLabel19.Click += new System.EventHandler(this.metroLabel19_Click);
            // 
            // metroTaksitlendir
            // 
            this.metroTaksitlendir.AccessibleDescription = "NULL";
            this.metroTaksitlendir.AccessibleName = "";
            this.metroTaksitlendir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.metroTaksitlendir.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroTaksitlendir.FontSizeW = 0F;
            this.metroTaksitlendir.ForeColor = System.Drawing.SystemColors.ControlText;
            this.metroTaksitlendir.Location = new System.Drawing.Point(881, 429);
            this.metroTaksitlendir.Name = "metroTaksitlendir";
            this.metroTaksitlendir.Size = new System.Drawing.Size(141, 66);
            this.metroTaksitlendir.TabIndex = 0;
            this.metroTaksitlendir.TabStop = false;
            this.metroTaksitlendir.Tag = "TAKSİTLENDİR";
            this.metroTaksitlendir.Text = "TAKSİTLENDİR";
            this.metroTaksitlendir.UseSelectable = true;
            this.metroTaksitlendir.Click += new System.EventHandler(this.metroTaksitlendir_Click);
            // 
            // metroButtonAc
            // 
            this.metroButtonAc.AccessibleDescription = "NULL";
            this.metroButtonAc.AccessibleName = "";
            this.metroButtonAc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.metroButtonAc.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButtonAc.FontSizeW = 0F;
            this.metroButtonAc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.metroButtonAc.Location = new System.Drawing.Point(603, 8);
            this.metroButtonAc.Name = "metroButtonAc";
            this.metroButtonAc.Size = new System.Drawing.Size(27, 487);
            this.metroButtonAc.TabIndex = 0;
            this.metroButtonAc.TabStop = false;
            this.metroButtonAc.Tag = "";
            this.metroButtonAc.Text = ">";
            this.metroButtonAc.UseSelectable = true;
            this.metroButtonAc.Click += new System.EventHandler(this.metroButtonAc_Click);
            // 
            // metroPuan
            // 
            this.metroPuan.AccessibleDescription = "NULL";
            this.metroPuan.AccessibleName = "";
            this.metroPuan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.metroPuan.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroPuan.FontSizeW = 0F;
            this.metroPuan.ForeColor = System.Drawing.SystemColors.ControlText;
            this.metroPuan.Location = new System.Drawing.Point(417, 358);
            this.metroPuan.Name = "metroPuan";
            this.metroPuan.Size = new System.Drawing.Size(182, 42);
            this.metroPuan.TabIndex = 3;
            this.metroPuan.TabStop = false;
            this.metroPuan.Tag = "Q";
            this.metroPuan.Text = "100,00 PUAN";
            this.metroPuan.UseSelectable = true;
            this.metroPuan.Click += new System.EventHandler(this.PayClick);
            // 
            // metroButtonBol
            // 
            this.metroButtonBol.AccessibleDescription = "NULL";
            this.metroButtonBol.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.metroButtonBol.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButtonBol.FontSizeW = 0F;
            this.metroButtonBol.ForeColor = System.Drawing.SystemColors.ControlText;
            this.metroButtonBol.Location = new System.Drawing.Point(60, 121);
            this.metroButtonBol.Name = "metroButtonBol";
            this.metroButtonBol.Size = new System.Drawing.Size(51, 42);
            this.metroButtonBol.TabIndex = 0;
            this.metroButtonBol.TabStop = false;
            this.metroButtonBol.Text = "/";
            this.metroButtonBol.UseSelectable = true;
            this.metroButtonBol.Click += new System.EventHandler(this.MoneyShortcutsChanges);
            // 
            // MultiplePayForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(633, 501);
            this.Controls.Add(this.odemePanel);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.lblParaUstu);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.metroButton12);
            this.Controls.Add(this.metroButton11);
            this.Controls.Add(this.metroButton10);
            this.Controls.Add(this.metroButton9);
            this.Controls.Add(this.metroButton8);
            this.Controls.Add(this.metroButton7);
            this.Controls.Add(this.metroButton6);
            this.Controls.Add(this.metroButton5);
            this.Controls.Add(this.metroButton4);
            this.Controls.Add(this.metroButton13);
            this.Controls.Add(this.metroButtonCari);
            this.Controls.Add(this.metroButtonKredi);
            this.Controls.Add(this.metroButtonAc);
            this.Controls.Add(this.metroTaksitlendir);
            this.Controls.Add(this.metroButtonNakit);
            this.Controls.Add(this.metroButton3);
            this.Controls.Add(this.metroButton2);
            this.Controls.Add(this.metroButton22);
            this.Controls.Add(this.metroButton21);
            this.Controls.Add(this.metroButton20);
            this.Controls.Add(this.metroButton19);
            this.Controls.Add(this.metroButton18);
            this.Controls.Add(this.metroButton17);
            this.Controls.Add(this.metroButtonBol);
            this.Controls.Add(this.metroButton16);
            this.Controls.Add(this.metroButton1);
            this.Controls.Add(this.metroPuan);
            this.DisplayHeader = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MultiplePayForm";
            this.Padding = new System.Windows.Forms.Padding(20, 30, 20, 20);
            this.Resizable = false;
            this.Theme = MetroFramework.MetroThemeStyle.Default;
            this.Load += new System.EventHandler(this.MultiplePayForm_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.odemePanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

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
        private MetroFramework.Controls.MetroButton metroButtonNakit;
        private MetroFramework.Controls.MetroButton metroButtonKredi;
        private MetroFramework.Controls.MetroButton metroButtonCari;
        private MetroFramework.Controls.MetroButton metroButton16;
        private MetroFramework.Controls.MetroButton metroButton17;
        private MetroFramework.Controls.MetroButton metroButton18;
        private MetroFramework.Controls.MetroButton metroButton19;
        private MetroFramework.Controls.MetroButton metroButton20;
        private MetroFramework.Controls.MetroButton metroButton21;
        private MetroFramework.Controls.MetroButton metroButton22;
        private MetroFramework.Controls.MetroButton metroButton13;
        private System.Windows.Forms.GroupBox groupBox1;
        private MetroFramework.Controls.MetroLabel metroTextTotal;
        private System.Windows.Forms.GroupBox groupBox2;
        private MetroFramework.Controls.MetroLabel metroTextPaid;
        private System.Windows.Forms.Label lblParaUstu;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem cARİHESAPVİRMANToolStripMenuItem;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel odemePanel;
        private MetroFramework.Controls.MetroLabel metroLabel19;
        private MetroFramework.Controls.MetroButton metroTaksitlendir;
        private MetroFramework.Controls.MetroButton metroButtonAc;
        private MetroFramework.Controls.MetroButton metroPuan;
        private MetroFramework.Controls.MetroButton metroButtonBol;
    }
}
