/*
 * A user control that pairs a text box with a product grid and searches products as the user
 * types. Text changes trigger RefreshData, either at once or after a one-second pause when smart
 * search is enabled, and the results are rebound to the grid. Arrow keys move focus between the
 * text box and the grid; choosing a row writes its StokKod into the text box and sends Enter to
 * it. A context menu on the grid lets the user show or hide columns, and stays open while items
 * are toggled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Welroria.Business.Data.Dapper;
using Welroria.Domain.Model;
using Welroria.Services;
using Welroria.Business.Templates;

namespace Welroria.Controls.UI
{
    public partial class ProTextBox : UserControl
    {
        public ProTextBox()
        {
            InitializeComponent();
            // All wiring below happens only for a logged-in user; otherwise the control stays
            // inert.
            if (AppServices.LoggedUser)
            {

                if (AppServices.ParametreService.UrunAkilliArama)
                {
                    // The timer debounces typing: textBox_TextChanged restarts it, so it fires
                    // only after one second without a keystroke.
                    Timer1 = new Timer();
                    Timer1.Interval = 1000;
                    Timer1.Tick += Timer1_Tick;
                }
                this.ProText.KeyDown += Text_KeyDown;
                list.KeyDown += list_KeyDown;
                list.CellDoubleClick += list_CellDoubleClick;
                UrunlerResponse.Products = new List<QProductView>();
                // Binding an empty product list lets the grid template build its columns so their
                // names can be read next.
                Welroria.Business.Templates.GridViewTemplate.Binding(list, UrunlerResponse.Products, new Form { Name = "ProTextBox" });
                list.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                if (list != null)
                {
                    if (list != null)
                    {
                        listViewColumnsName = Welroria.Business.Templates.GridViewTemplate.ViewColumnNames(list);
                    }
                }
                if (listViewColumnsName.Count == 0)
                {
                    listViewColumnsName = null;
                }
                splitContainer1.SplitterDistance = 25;
            }
        }
        void list_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            if (this.SelectedProduct != null)
            {
                // Double-clicking reuses the Enter path of list_KeyDown, so both pick a product
                // the same way.
                list_KeyDown(this, new KeyEventArgs(Keys.Enter));
            }
        }
        void Timer1_Tick(object sender, EventArgs e)
        {
            // Stopping first makes each pause fire a single search instead of one per second.
            Timer1.Stop();
            this.RefreshData();
        }

        public KeyEventHandler TextKeyDown { get; set; }

        Timer Timer1 { get; set; }

        List<string> listViewColumnsName = new List<string>();

        /// <summary>
        /// Null when there is no current row or its bound item is not a QProductView.
        /// </summary>
        public QProductView SelectedProduct
        {
            get
            {
                if (list.CurrentRow == null)
                {
                    return null;
                }
                try
                {
                    return list.CurrentRow.DataBoundItem as QProductView;
                }
                catch 
                {
                    return null;
                }
            } 
        }
        void list_KeyDown(object sender, KeyEventArgs e)
        {
            // Up on the first row hands focus back to the text box.
            if (list.Rows.Count > 0 && list.SelectedRows[0] == list.Rows[0] && e.KeyData == Keys.Up)
            {
                this.SepetAcKapat();
                this.ProText.Focus();
            }
            if (e.KeyData == Keys.Enter && this.SelectedProduct != null)
            {
                if (this.splitContainer1.SplitterDistance < 20)
                {
                    this.SepetAcKapat();
                }

                // The StokKod goes into the text box and a simulated Enter keystroke lets the text
                // box's own key handlers act on it.
                this.ProText.Text = this.SelectedProduct.StokKod.ToString();
                this.ProText.Focus();
                System.Windows.Forms.SendKeys.Send("{ENTER}");
            }
        }
        private void SepetAcKapat()
        {

        }
        void Text_KeyDown(object sender, KeyEventArgs e)
        {
            // Down from the text box moves into the results, but only when there are rows.
            if (e.KeyData == Keys.Down && list.Rows.Count > 0)
            {
                this.SepetAcKapat();
                list.Focus();
            }
          
        }
        /// <summary>
        /// The last search response; its Products list starts empty and is used for the initial
        /// binding in the constructor.
        /// </summary>
        URUNLER.ProductsResponse UrunlerResponse = new URUNLER.ProductsResponse();
        /// <summary>
        /// The rows currently shown; it keeps the previous results when a search fails.
        /// </summary>
        List<QProductView> Urunler = new List<QProductView>();
        void RefreshData()
        {
            bool refreshData = false;
            // Searching needs at least three characters: "ab" skips the search and only clears
            // earlier results, while "abc" searches.
            if (ProText.Text.Length > 2)
            {
                
                double tutar = 0;
                string searchText = "";
                // Purely numeric text such as "12345" is not searched and leaves the grid as it
                // is; a leading space forces a text search, so " 123" searches for "123".
                if (double.TryParse(ProText.Text, out tutar) == false || ProText.Text.StartsWith(" "))
                {
                    searchText = ProText.Text;
                    if (ProText.Text.StartsWith(" "))
                    {
                        searchText = ProText.Text.Substring(1);
                    }
                    List<string> viewColumnsName = GridViewTemplate.ViewColumnNames(list);

                    // A search runs only while the text box has focus, which keeps text set from
                    // code, such as a chosen StokKod, from starting another search.
                    if (ProText.Focused)
                    {
                        UrunlerResponse = URUNLER.Getir(searchText, viewColumnsName);
                        // The grid is rebound even when the search fails, showing the earlier
                        // results again.
                        refreshData = true;
                        if (UrunlerResponse.Successful)
                        {
                            Urunler = UrunlerResponse.Products;
                            if (Urunler.Count > 0)
                            {
                                if (viewColumnsName.Count == 0)
                                {
                                    list.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                                }
                               
                            }
                        }
                    }

                }
                
               
                
                
            }
            else if (Urunler.Count > 0)
            {
                Urunler = new List<QProductView>();
                refreshData = true;
            }
            if (refreshData)
            {
                Welroria.Business.Templates.GridViewTemplate.Binding(list, Urunler, new Form { Name = "ProTextBox" });
                // Headers appear only for short result sets, fewer than five rows.
                list.ColumnHeadersVisible = Urunler.Count < 5;
                list.Visible = true;
            }
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void textBox_TextChanged(object sender, EventArgs e)
        {
            if (AppServices.ParametreService.UrunAkilliArama)
            {
                Timer1.Stop();
                Timer1.Start();
            }
            else
            {
                this.RefreshData();
            }
          
        }

        private void list_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            list_KeyDown(this, new KeyEventArgs(Keys.Enter));
        }

        private void MenuGridColumns_Opening(object sender, CancelEventArgs e)
        {

            // Items are rebuilt on every opening, so they match the current columns and their
            // visibility.
            this.MenuGridColumns.Items.Clear();
            foreach (DataGridViewColumn column in list.Columns)
            {
                ToolStripMenuItem ti = new ToolStripMenuItem();
                ti.Checked = column.Visible;
                ti.Text = column.HeaderText;
                ti.Click += ti_Click;
                // Tag holds the column index that ti_Click uses to find the column.
                ti.Tag = column.Index;
                this.MenuGridColumns.Items.Add(ti);
            }
        }
        void ti_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem ti = (ToolStripMenuItem)sender;
            this.list.Columns[int.Parse(ti.Tag.ToString())].Visible = !ti.Checked;
            ti.Checked = !ti.Checked;
            // Clearing the flag makes MenuGridColumns_Closing cancel the close that follows this
            // click, so more columns can be toggled.
            CloseContextMenu = false;
        }

        private void MenuGridColumns_MouseDown(object sender, MouseEventArgs e)
        {

        }

        bool CloseContextMenu = false;
        private void MenuGridColumns_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // A close is cancelled while the flag is false; the flag is then set true so the next
            // close attempt succeeds.
            e.Cancel = !CloseContextMenu;
            CloseContextMenu = true;
        }
    }   
}
