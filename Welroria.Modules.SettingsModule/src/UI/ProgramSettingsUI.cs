/*
 * Shows a settings window with a list of ten setting categories on the left and a panel on the
 * right that holds the page for the selected category. Each selection clears the panel, creates a
 * new user control chosen by the list index, and docks it to fill the panel. The terminal page
 * first offers a login through the addon login view when no user is logged in, and opens only once
 * a user is.
 */
using Welroria.Modules.SettingsModule.UC;
using Welroria.Modules.SettingsModule.UC.E_Fatura;
using Welroria.Modules.SettingsModule.UC.Parameters;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.Message;
using MetroFramework;
using MetroFramework.Forms;
using MetroFramework.Interfaces;
using System;
using System.Windows.Forms;

namespace Welroria.Modules.SettingsModule.UI
{
    public class ProgramSettingsUI : MetroForm
    {
        private System.ComponentModel.IContainer components;
        private ListBox lstIslemler;
        private Panel panel1;

        public ProgramSettingsUI()
        {
            InitializeComponent();
            // Subscribed after InitializeComponent so the list exists. The index checks in the
            // handler follow the item order set there.
            lstIslemler.SelectedIndexChanged += lstIslemler_SelectedIndexChanged;
        }

        private void lstIslemler_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The panel is cleared before any page is chosen, so it stays empty when no control is
            // created.
            panel1.Controls.Clear();
            var control = default(UserControl);

            if (lstIslemler.SelectedIndex == 0)
            {
                control = new CompanyUC();
            }
            if (lstIslemler.SelectedIndex == 1)
            {
                control = new ParametersUC();
            }
            if (lstIslemler.SelectedIndex == 2)
            {
                // Login is offered only when a login view is registered. LoggedUser is then
                // checked again so that a successful login opens the page at once.
                if (!AppServices.LoggedUser && AddonService.LoginView != null)
                {
                    AddonService.LoginView.Login(new Domain.Model.QLoginQuery());
                }

                if (AppServices.LoggedUser)
                {
                    control = new TerminalUC();
                }
                else
                {
                    WelroriaMessage.Show(this, "Kullanıcı girişi yapılmalıdır.");
                }
            }
            if (lstIslemler.SelectedIndex == 3)
            {
                control = new CallerIdUC();
            }
            if (lstIslemler.SelectedIndex == 4)
            {
                control = new DatabaseTool();
            }
            if (lstIslemler.SelectedIndex == 5)
            {
                control = new SeriPortUC();
            }
            if (lstIslemler.SelectedIndex == 6)
            {
                control = new UC.E_Fatura.E_Fatura();
            }
            if (lstIslemler.SelectedIndex == 7)
            {
                control = new TurnikeUC();
            }
            if (lstIslemler.SelectedIndex == 8)
            {
                control = new KargoUC();
            }
            if (lstIslemler.SelectedIndex == 9)
            {
                control = new KDVDepartmanUC();
            }
            // Control is null when the selection is cleared (index -1) or when the terminal page
            // is refused.
            if (control == null)
                return;
            control.Dock = DockStyle.Fill;
            panel1.Controls.Add(control);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgramSettingsUI));
            lstIslemler = new ListBox();
            panel1 = new Panel();
            SuspendLayout();
            // 
            // lstIslemler
            // 
            lstIslemler.Dock = DockStyle.Left;
            lstIslemler.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F);
            lstIslemler.FormattingEnabled = true;
            lstIslemler.ImeMode = ImeMode.NoControl;
            lstIslemler.ItemHeight = 17;
            lstIslemler.Items.AddRange(new object[] {
                "ŞUBE AYARLARI",
                "PARAMETRELER",
                "TERMİNAL AYARLARI",
                "CALLER ID AYARLARI",
                "VERİTABANI AYARLARI",
                "SERİ PORT AYARLARI",
                "E-FATURA AYARLARI",
                "TURNİKE AYARLARI",
                "KARGO AYARLARI",
                "KDV DEPARTMAN AYARLARI"});
            lstIslemler.Location = new System.Drawing.Point(20, 30);
            lstIslemler.Name = "lstIslemler";
            lstIslemler.Size = new System.Drawing.Size(168, 317);
            lstIslemler.TabIndex = 1;
            // 
            // panel1
            // 
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(188, 30);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(464, 317);
            panel1.TabIndex = 2;
            // 
            // ProgramSettingsUI
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(672, 367);
            Controls.Add(panel1);
            Controls.Add(lstIslemler);
            DisplayHeader = false;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "ProgramSettingsUI";
            Padding = new Padding(20, 30, 20, 20);
            SizeGripStyle = SizeGripStyle.Hide;
            Text = "Program Ayarları";
            ResumeLayout(false);
        }
    }
}
