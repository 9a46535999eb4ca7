/*
 * Builds a scrolling, single-column list of cash-register parameter controls, each tagged with a
 * parameter name such as TaxMaxTotal, and hands the panel to UserController.LoadUserControl. The
 * class has no load or save logic of its own.
 */
using System.Drawing;
using System.Windows.Forms;

using MetroFramework;
using MetroFramework.Controls;

namespace Welroria.Modules.SettingsModule.UC.Parameters
{
    /// <summary>
    /// Cash-register options; each child control is keyed by its parameter name.
    /// </summary>
    public class YazarkasaParametre : UserControl
    {
        private System.ComponentModel.IContainer components;
        private FlowLayoutPanel flowLayoutPanel1;
        private MetroLabel metroLabel19;
        private TextParameters textParameters5;
        private ToggleParameters toggleParameters1;
        private ToggleParameters toggleParameters2;
        private TextParameters textParameters1;
        private ToggleParameters toggleParameters3;

        public YazarkasaParametre()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the parameter controls are already in the panel
            // when it is passed on.
            UserController.LoadUserControl(flowLayoutPanel1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// TopDown flow with WrapContents false keeps every control in one column, and AutoScroll
        /// adds a scrollbar once they outgrow the panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.metroLabel19 = new MetroLabel();
            this.textParameters5 = new TextParameters();
            this.toggleParameters1 = new ToggleParameters();
            this.toggleParameters2 = new ToggleParameters();
            this.textParameters1 = new TextParameters();
            this.toggleParameters3 = new ToggleParameters();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.metroLabel19);
            this.flowLayoutPanel1.Controls.Add(this.textParameters5);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters1);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters2);
            this.flowLayoutPanel1.Controls.Add(this.textParameters1);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters3);
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(559, 549);
            this.flowLayoutPanel1.TabIndex = 5;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // metroLabel19
            // 
            this.metroLabel19.AccessibleDescription = "NULL";
            this.metroLabel19.FontSize = MetroLabelSize.Custom;
            this.metroLabel19.FontSizeW = 18F;
            this.metroLabel19.Location = new Point(3, 0);
            this.metroLabel19.Name = "metroLabel19";
            this.metroLabel19.Size = new Size(543, 33);
            this.metroLabel19.TabIndex = 49;
            this.metroLabel19.Text = "YAZARKASA PARAMETRELERİ";
            this.metroLabel19.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // textParameters5
            // 
            this.textParameters5.APropertyDisplayName = "Yazarkasa Fiş Limiti : ";
            this.textParameters5.APropertyParameterDescription = "Yazılan fiş limiti aşıldığında faturaya çevirilecektir.";
            this.textParameters5.APropertyParameterName = "TaxMaxTotal";
            this.textParameters5.BackColor = Color.White;
            this.textParameters5.Dock = DockStyle.Top;
            this.textParameters5.Location = new Point(3, 36);
            this.textParameters5.Name = "textParameters5";
            this.textParameters5.Size = new Size(543, 34);
            this.textParameters5.TabIndex = 50;
            this.textParameters5.Value = "0";
            // 
            // toggleParameters1
            // 
            this.toggleParameters1.BackColor = Color.White;
            this.toggleParameters1.DisplayName = "Ödeme işlemlerini yazarkasa'ya gönder";
            this.toggleParameters1.Dock = DockStyle.Top;
            this.toggleParameters1.Location = new Point(3, 76);
            this.toggleParameters1.Name = "toggleParameters1";
            this.toggleParameters1.ParameterName = "PaymentSendTaxRegister";
            this.toggleParameters1.Size = new Size(543, 38);
            this.toggleParameters1.TabIndex = 51;
            this.toggleParameters1.Value = false;
            // 
            // toggleParameters2
            // 
            this.toggleParameters2.BackColor = Color.White;
            this.toggleParameters2.DisplayName = "Kredili işlemlerde bankadan onay al.";
            this.toggleParameters2.Dock = DockStyle.Top;
            this.toggleParameters2.Location = new Point(3, 120);
            this.toggleParameters2.Name = "toggleParameters2";
            this.toggleParameters2.ParameterName = "TaxPaymentResultCheck";
            this.toggleParameters2.Size = new Size(543, 38);
            this.toggleParameters2.TabIndex = 52;
            this.toggleParameters2.Value = false;
            // 
            // textParameters1
            // 
            this.textParameters1.APropertyDisplayName = "Kredili işlemlerde onay alınmayacak kredi kasalarının entegrasyon kodları";
            this.textParameters1.APropertyParameterDescription = "Kredili işlem yapıldığında onay alınmayacak kredi kasalarının entegrasyon kodlarını aralarına ',' koyarak yazınız. Örnek : B003,B004,B005,B006";
            this.textParameters1.APropertyParameterName = "TaxPaymentResultCheckBankId";
            this.textParameters1.BackColor = Color.White;
            this.textParameters1.Dock = DockStyle.Top;
            this.textParameters1.Location = new Point(3, 164);
            this.textParameters1.Name = "textParameters1";
            this.textParameters1.Size = new Size(543, 34);
            this.textParameters1.TabIndex = 53;
            this.textParameters1.Value = "0";
            // 
            // toggleParameters3
            // 
            this.toggleParameters3.BackColor = Color.White;
            this.toggleParameters3.DisplayName = "Cari işlemlerde Nakit fiş bas.";
            this.toggleParameters3.Dock = DockStyle.Top;
            this.toggleParameters3.Location = new Point(3, 204);
            this.toggleParameters3.Name = "toggleParameters3";
            this.toggleParameters3.ParameterName = "CariIslemleriYazarkasayaNakitGonder";
            this.toggleParameters3.Size = new Size(543, 38);
            this.toggleParameters3.TabIndex = 54;
            this.toggleParameters3.Value = false;
            // 
            // YazarkasaParametre
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "YazarkasaParametre";
            this.Size = new Size(559, 549);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
