/*
 * Builds the counting screen's controls in code and, on Load, passes every one of them to
 * AppServices.ProductCountingModule. Each button, and F1 to F3 through the form's key handler,
 * calls a method on that same module.
 */
using System;
using System.Windows.Forms;
using Welroria.Services;

namespace Welroria.Modules.ProductCountingModule
{
    /// <summary>
    /// The stock-counting screen. It only holds the controls: the counting logic is the
    /// IProductCountingModule plug-in, which binds itself to them on load (code box, quantity box,
    /// product labels, list grid, document number box and group filter).
    /// </summary>
    public class CountingForm : Form
    {
        /// <summary>
        /// Protected, so derived forms can reach the controls.
        /// </summary>
        protected TextBox txtProductCode;
        protected TextBox txtAmount;
        protected TextBox txtDocumentId;
        protected Label lblProductCode;
        protected Label lblProductName;
        protected Label lblProductStock;
        protected Label lblProductOldStock;
        protected ComboBox cmbGroup;
        protected DataGridView gridProducts;
        protected Button btnList;
        protected Button btnZero;
        protected Button btnEnd;

        public CountingForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Text = "Sayım";
            Width = 900;
            Height = 600;
            StartPosition = FormStartPosition.CenterScreen;
            KeyPreview = true;

            var table = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 4, RowCount = 4, AutoSize = true };
            txtProductCode = new TextBox { Name = "txtProductCode", Dock = DockStyle.Fill };
            txtAmount = new TextBox { Name = "txtAmount", Dock = DockStyle.Fill };
            txtDocumentId = new TextBox { Name = "txtDocumentId", Dock = DockStyle.Fill };
            cmbGroup = new ComboBox { Name = "cmbGroup", Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
            lblProductCode = new Label { Name = "lblProductCode", AutoSize = true };
            lblProductName = new Label { Name = "lblProductName", AutoSize = true };
            lblProductStock = new Label { Name = "lblProductStock", AutoSize = true };
            lblProductOldStock = new Label { Name = "lblProductOldStock", AutoSize = true };
            table.Controls.Add(new Label { Text = "Ürün Kodu / Barkod (*: ara)", AutoSize = true }, 0, 0);
            table.Controls.Add(txtProductCode, 1, 0);
            table.Controls.Add(new Label { Text = "Miktar", AutoSize = true }, 2, 0);
            table.Controls.Add(txtAmount, 3, 0);
            table.Controls.Add(new Label { Text = "Stok Kodu", AutoSize = true }, 0, 1);
            table.Controls.Add(lblProductCode, 1, 1);
            table.Controls.Add(new Label { Text = "Ürün Adı", AutoSize = true }, 2, 1);
            table.Controls.Add(lblProductName, 3, 1);
            table.Controls.Add(new Label { Text = "Stok", AutoSize = true }, 0, 2);
            table.Controls.Add(lblProductStock, 1, 2);
            table.Controls.Add(new Label { Text = "Önceki Sayılan", AutoSize = true }, 2, 2);
            table.Controls.Add(lblProductOldStock, 3, 2);
            table.Controls.Add(new Label { Text = "Sayım No", AutoSize = true }, 0, 3);
            table.Controls.Add(txtDocumentId, 1, 3);
            table.Controls.Add(new Label { Text = "Grup", AutoSize = true }, 2, 3);
            table.Controls.Add(cmbGroup, 3, 3);

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            btnList = new Button { Name = "btnList", Text = "F1 Listele", AutoSize = true };
            btnZero = new Button { Name = "btnZero", Text = "F2 Sayılmayanları Sıfırla", AutoSize = true };
            btnEnd = new Button { Name = "btnEnd", Text = "F3 Sayımı Kesinleştir", AutoSize = true };
            btnList.Click += (s, e) => AppServices.ProductCountingModule.EnumeratedProductList();
            btnZero.Click += (s, e) => AppServices.ProductCountingModule.EnumeratedProductZeroChanged();
            btnEnd.Click += (s, e) => AppServices.ProductCountingModule.EndCounting();
            buttons.Controls.AddRange(new Control[] { btnList, btnZero, btnEnd });

            gridProducts = new DataGridView { Name = "gridProducts", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

            Controls.Add(gridProducts);
            Controls.Add(buttons);
            Controls.Add(table);
            Load += CountingForm_Load;
            KeyDown += CountingForm_KeyDown;
        }

        private void CountingForm_Load(object sender, EventArgs e)
        {
            // The warehouse id is passed as text, and as an empty string when no user is logged
            // in.
            AppServices.ProductCountingModule.ProductCountingModule(txtProductCode, txtAmount, lblProductCode, lblProductStock, lblProductName, lblProductOldStock, gridProducts,
                AppServices.CurrentLoggedInUser == null ? "" : AppServices.CurrentLoggedInUser.Depo_Id.ToString(), txtDocumentId, this, cmbGroup);
            txtProductCode.Focus();
        }

        private void CountingForm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // PerformClick sends each key through the button's Click handler, so a key and a
                // click do the same thing.
                case Keys.F1: btnList.PerformClick(); break;
                case Keys.F2: btnZero.PerformClick(); break;
                case Keys.F3: btnEnd.PerformClick(); break;
                case Keys.Escape:
                    // Escape while the quantity box has focus leaves the form open.
                    if (ActiveControl != txtAmount)
                        Close();
                    break;
            }
        }
    }
}
