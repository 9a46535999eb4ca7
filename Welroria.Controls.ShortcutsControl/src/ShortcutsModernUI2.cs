/*
 * Builds a tabbed panel of product shortcut buttons, one tab per group, and turns a button click
 * into a request to add that product. The constructor runs CreateControls, which collects the
 * default group's button into FixedGroups, and then FixedGroupClick, which opens a tab for each
 * collected button through GroupButtonCreate and empties the list. Each product button carries its
 * stock code in a ProductButtonProperty tag. On click, the code is combined with a quantity read
 * from the external ProTextBox and passed to subscribers of the Add event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Controls;
using Welroria.Business.Data;
using System.Drawing;
using Welroria.Services;
using Welroria.Business.Convert;
using Welroria.Business.Workflows;

namespace Welroria.Controls.ShortcutsControl
{
    public class ShortcutsModernUI : UserControl
    {
        /// <summary>
        /// Buttons for fixed groups, filled by CreateControls and emptied by FixedGroupClick once
        /// their tabs exist.
        /// </summary>
        private List<MetroButton> FixedGroups = new List<MetroButton>();
        private List<HIZLI_TUSLAR.VIEW_HIZLI_TUSLAR> listProduct;
        public Control ProTextBox;
        /// <summary>
        /// Passes the group button to GroupButtonCreate, which takes no parameter.
        /// </summary>
        private Button currentGroupButton;
        private System.ComponentModel.IContainer components;
        private MetroTabControl metroTabControl1;

        public ShortcutsModernUI()
        {
            InitializeComponent();

            // Groups are built only when an active branch is set; otherwise the control shows an
            // empty tab control.
            if (AppServices.AktifSube != null)
            {
                CreateControls();

                // Must follow CreateControls, because it reads the FixedGroups list that
                // CreateControls fills.
                FixedGroupClick();
            }
        }

        //ufacetme kontrollerini ekleme
        private void CreateControls()
        {
            FlowLayoutPanel flowLayoutPanel1 = new FlowLayoutPanel();
            TabPage tabPage = new TabPage();

            flowLayoutPanel1.BackColor = Color.White;
            tabPage.Text = Welroria.Localization.Properties.Resources.Ekran_Shortcuts_Gruplar;
            flowLayoutPanel1.Dock = DockStyle.Fill;
            flowLayoutPanel1.FlowDirection = FlowDirection.LeftToRight;
            flowLayoutPanel1.Controls.Clear();

            List<ViewGroup> listGroup = new List<ViewGroup>();
            listGroup = new List<ViewGroup>();
            // The list holds only the default group, marked fixed, so one button is made and it
            // lands in FixedGroups.
            listGroup.Insert(0, new ViewGroup { Grup_Isim = Welroria.Localization.Properties.Resources.Ekran_Shortcuts_Default, Hizli_Tus_Sabit = true });

            foreach (ViewGroup item in listGroup)
            {
                MetroButton groupButton = new MetroButton();
                groupButton.ForeColor = Color.Black;
                groupButton.Text = item.Grup_Isim;
                groupButton.Size = new System.Drawing.Size(150, 70);
                groupButton.AccessibleDescription = "NULL";
                groupButton.BackColor = Color.Gold;

                if (!item.Hizli_Tus_Sabit)
                {
                    if (listGroup.Where(x => !x.Hizli_Tus_Sabit && x.Grup_Isim != Welroria.Localization.Properties.Resources.Ekran_Shortcuts_Default).Count() != listGroup.Where(x => x.Grup_Isim != Welroria.Localization.Properties.Resources.Ekran_Shortcuts_Default).Count())
                        continue;
                }

                flowLayoutPanel1.Controls.Add(groupButton);

                // Only fixed groups are queued here for automatic tab creation.
                if (item.Hizli_Tus_Sabit)
                {
                    FixedGroups.Add(groupButton);
                }
            }
        }

        private FlowLayoutPanel SelectedFlowPanel
        {
            get
            {
                foreach (FlowLayoutPanel item in this.metroTabControl1.SelectedTab.Controls)
                {
                    if (item != null)
                    {
                        return item;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Reads the quantity typed before the bracket marker in ProTextBox and returns -1 if there
        /// is none or it is not a number. A marker longer than one character is used as a regex
        /// pattern; otherwise the text is split on that single character. For example, with marker
        /// "*" the text "3*" splits into "3" and "", so Amount returns 3.
        /// </summary>
        public double Amount
        {
            get
            {
                if (ProTextBox != null && ProTextBox.Text.Contains(AppServices.ParametreService.AmountBrackets))
                {
                    double amount = -1;
                    string[] strings = AppServices.ParametreService.AmountBrackets.Length > 1 ?
                        System.Text.RegularExpressions.Regex.Split(ProTextBox.Text, AppServices.ParametreService.AmountBrackets) :
                        ProTextBox.Text.Split(Translate.ToChar(AppServices.ParametreService.AmountBrackets));

                    // Only the part before the first marker counts; an empty first part, as in
                    // "*3", returns -1.
                    if (strings[0] != null && strings[0].Length > 0)
                    {
                        if (!double.TryParse(strings[0], out amount))
                        {
                            return -1;
                        }
                        return amount;
                    }
                }
                return -1;
            }
        }

        //Ürünleri gruplara göre listeleme
        private void FixedGroupClick()
        {
            foreach (var item in FixedGroups)
            {
                // GroupButtonCreate reads the group button from currentGroupButton, so the field is
                // set before each call and cleared after.
                currentGroupButton = item;
                GroupButtonCreate();
            }
            currentGroupButton = null;
            FixedGroups.Clear();
        }

        //Hızlı tuş gruplarını oluşturur
        private void GroupButtonCreate()
        {
            // If a tab with this group's name already exists, it is selected and no second tab is
            // built.
            Button groupButton = currentGroupButton;
            var tabCount = 0;
            foreach (var item in metroTabControl1.TabPages)
            {
                if (((TabPage)item).Text == groupButton.Text)
                {
                    metroTabControl1.SelectedIndex = tabCount;
                    return;
                }
                tabCount++;
            }

            FlowLayoutPanel flowLayoutPanel1 = new FlowLayoutPanel();
            TabPage tabPage = new TabPage();

            flowLayoutPanel1.BackColor = Color.White;
            tabPage.Text = groupButton.Text;
            flowLayoutPanel1.Dock = DockStyle.Fill;
            flowLayoutPanel1.FlowDirection = FlowDirection.LeftToRight;

            // At most ten products of the group are shown from the loaded data.
            listProduct = HIZLI_TUSLAR.GetProduct(groupButton.Text).Take(10).ToList();

            tabPage.Controls.Add(flowLayoutPanel1);
            this.metroTabControl1.Controls.Add(tabPage);

            var strHeight = 0;
            // Grid capacity in 122x101 cells from the tab control's size; at the designer size of
            // 656x266 this gives 2 rows and 5 columns.
            var rowCount = this.metroTabControl1.Height / 101;
            var colCount = this.metroTabControl1.Width / 122;

            for (int i = 0; i < (rowCount * colCount) - listProduct.Count; i++)
            {
                // Placeholder entries with an empty product pad the grid, and their Index values
                // come after the existing ones so they sort last.
                listProduct.Add(new HIZLI_TUSLAR.VIEW_HIZLI_TUSLAR { Index = listProduct.Count == 0 ? i + 1 : listProduct.Max(x => x.Index) + (i + 1), Height = 101, Width = 122, Urun = new Welroria.Domain.Model.QProductView() });
            }

            // Buttons are added in Index order, so the flow panel lays them out in that order.
            foreach (HIZLI_TUSLAR.VIEW_HIZLI_TUSLAR item in listProduct.OrderBy(x => x.Index))
            {
                ProductButtonProperty productButtonProperty = new ProductButtonProperty();

                MetroButton button = new MetroButton();
                button.Text = item.Urun.UrunAdi;
                button.AccessibleDescription = "NULL";
                button.Click += productButton_Click;
                button.BackColor = item.BackColor;
                button.ForeColor = item.ForeColor;
                button.TextAlign = ContentAlignment.BottomCenter;

                // A zero width or height from the data falls back to a height of 70.
                if (item.Width != 0) button.Width = item.Width; else button.Height = 70;
                button.Height = (item.Height == 0) ? button.Height = 70 : button.Height = item.Height;
                if (button.Height > strHeight)
                {
                    strHeight = button.Height;
                }

                // The image is applied only when a path is given and the load reports success; a
                // failed load leaves the button without an image.
                if (Translate.NullToString(item.BackgroundImage).Length > 0)
                {
                    var data = Picture.LoadImageSafe(item.BackgroundImage);
                    if (data.Basarili)
                    {
                        button.BackgroundImage = Picture.GetImage(data.byteArray);
                    }
                }
                // These colours replace the item colours set above, so every button ends up white
                // with black text.
                button.BackColor = Color.White;
                button.ForeColor = Color.Black;
                button.UseCustomBackColor = true;
                button.UseCustomForeColor = true;

                productButtonProperty.StokKod = item.Urun.StokKod;
                productButtonProperty.Urun_Id = item.Urun.Id;
                // productButton_Click casts Tag to ProductButtonProperty, so Tag must
                // stay that type.
                button.Tag = productButtonProperty;

                flowLayoutPanel1.Controls.Add(button);
            }
        }

        public event AddChanged Add;
        /// <summary>
        /// Every optional parameter defaults to -1 or null, so productButton_Click passes only the
        /// code and the quantity and leaves the rest at those defaults.
        /// </summary>
        public delegate void AddChanged(string textCode, double amount = -1, bool tempSave = true, double Price = -1, double DiscountTotal = -1, int TaxRate = -1, int LotId = -1, List<string> ProductSerials = null, int DepoId = -1, int PlasiyerId = -1, int SorumlulukMerkezi_Id = -1, double Indirim_Oran = -1, int Beden_Id = -1, string SatirAciklama = null);

        /// <summary>
        /// Sends nothing when no one subscribes to Add.
        /// </summary>
        public void productButton_Click(object sender, EventArgs e)
        {
            if (Add == null)
            {
                return;
            }

            //Stok koduna göre satış yapar
            string stokKod = ((ProductButtonProperty)((Button)sender).Tag).StokKod;

            double miktar = Amount;
            if (ProTextBox != null && ProTextBox.Text.Length > 0)
            {
                // A leading "-" is added to the front of the stock code, so "ABC" becomes "-ABC",
                // and the quantity stays as Amount returned it.
                if (ProTextBox.Text.StartsWith("-"))
                {
                    stokKod = stokKod.Insert(0, ProTextBox.Text[0].ToString());
                }
                else if (miktar == -1)
                {
                    // When no bracketed quantity was found, the whole text is parsed as the
                    // quantity. If parsing fails, TryParse sets miktar to 0, so Add receives 0
                    // rather than -1.
                    double.TryParse(ProTextBox.Text, out miktar);
                }
            }

            Add(stokKod, miktar);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tab control fills the control, so its size is what GroupButtonCreate uses to work
        /// out the grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.metroTabControl1 = new MetroTabControl();
            this.SuspendLayout();
            this.metroTabControl1.Dock = DockStyle.Fill;
            this.metroTabControl1.FontSize = MetroFramework.MetroTabControlSize.Tall;
            this.metroTabControl1.Location = new System.Drawing.Point(0, 0);
            this.metroTabControl1.Name = "metroTabControl1";
            this.metroTabControl1.Size = new System.Drawing.Size(656, 266);
            this.metroTabControl1.TabIndex = 5;
            this.metroTabControl1.UseSelectable = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.metroTabControl1);
            this.Name = "ShortcutsModernUI";
            this.Size = new System.Drawing.Size(656, 266);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Per-button data read back on click; only StokKod and Urun_Id are set in this file.
        /// </summary>
        public class ProductButtonProperty
        {
            public string StokKod { get; set; }
            public string BackgroundImage { get; set; }
            public int Urun_Id { get; set; }
        }
    }
}
