/*
 * Lists recorded product price changes in a date range, with an optional price list filter. When a
 * warehouse is chosen and the stock column is visible, it also shows the product's stock at each
 * change. The filter pickers only store their choice in the form's fields and labels. Data is read
 * in Yenile, run from the list tile, which builds the filter expression, loads the change rows and
 * lookup tables through Dao, fills in names and stock per row, sets the three total labels and
 * rebinds the grid. The export tile sends the rows and visible column names kept by that run.
 */
using Welroria.Business.Convert;
using Welroria.Business.Templates;
using Welroria.Domain.Model;
using Welroria.Persistance.Data;
using Welroria.Services.AddonService;
using MetroFramework;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Welroria.Localization.Properties;

namespace Welroria.Reports.PriceArchiveReport
{
    public class Report : MetroForm
    {
        /// <summary>
        /// Warehouse chosen in the picker. Null means no warehouse, so Yenile computes no stock and
        /// adds no price-list restriction for it.
        /// </summary>
        int? Depo_Id = null;
        /// <summary>
        /// Id of the chosen price list. Null keeps changes from every list, unless the stock branch
        /// in Yenile limits them to changes with no list.
        /// </summary>
        int? Fiyat_Liste_Id = null;
        /// <summary>
        /// Rows of the last listing. It is empty until the first listing and is the list the export
        /// sends.
        /// </summary>
        List<QFiyatArsiv> FiyatArsiv;
        /// <summary>
        /// Both bounds start at the current moment, so a first listing without picking dates covers
        /// today from 00:00:00 to 23:59:59 once Yenile snaps them.
        /// </summary>
        DateTime BTarih = DateTime.Now, BSTarih = DateTime.Now;
        /// <summary>
        /// Column names visible in the grid at the last listing. It is empty before that, so an
        /// early export gets no columns.
        /// </summary>
        List<string> AcikKolonlar = new List<string>();
        /// <summary>
        /// Rebuilt from a fresh lambda at the start of every Yenile, so conditions added with And
        /// never pile up across listings.
        /// </summary>
        System.Linq.Expressions.Expression<Func<Infrastructure.Data.Model.Urun.TBL_URUN_FIYAT_DEGISIM, bool>> predictate;

        /// <summary>
        /// Container that owns the filter menu. Dispose releases it with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private MetroFramework.Controls.MetroTile btnListele;
        private MetroFramework.Controls.MetroTile metroTile1;
        private MetroFramework.Controls.MetroTile metroTileMenu;
        private MetroFramework.Controls.MetroTile metroExcel;
        private MetroFramework.Controls.MetroGrid metroProductList;
        private ContextMenuStrip FiltreMenu;
        private ToolStripMenuItem f11DEPOSEÇToolStripMenuItem;
        private Panel panel1;
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private MetroFramework.Controls.MetroLabel metroLabelDate;
        private MetroFramework.Controls.MetroLabel metroDepo;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel metroArtanStokToplam;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroLabel metroAzalanStokToplam;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroLabel metroToplamFark;
        private ToolStripMenuItem fİYATLİSTESİSEÇToolStripMenuItem;
        private MetroFramework.Controls.MetroLabel lblFiyat;

        public Report()
        {
            InitializeComponent();
            // TarihYenile replaces the designer's placeholder date text with today's date for both
            // bounds.
            FiyatArsiv = new List<QFiyatArsiv>(); TarihYenile();
            // The grid's columns are there before the first listing, which reads them.
            metroProductList.Binding(FiyatArsiv, this);

        }

        /// <summary>
        /// The warehouse is cleared before the module is checked, so with no store module a click
        /// only removes the current warehouse. A choice counts only when the picker returns a
        /// non-empty store name. Its id is then used by Yenile for stock.
        /// </summary>
        private void f11DEPOSEÇToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var storeModule = AddonService.StoreModule;
            // Any earlier warehouse is cleared first, so cancelling the picker leaves no warehouse
            // filter.
            if (Depo_Id != null)
            {
                metroDepo.Text = "";
                Depo_Id = null;
            }

            if (storeModule != null)
            {
                var response = storeModule.OpenModule(null);
                if (response == null) { return; }

                if (response.SelectStore != null && response.SelectStore.Length > 0)
                {
                    metroDepo.Text = response.SelectStore;
                    Depo_Id = response.SelectStoreId;
                }
            }
        }
        void TarihYenile()
        {
            // The label shows only the dates. The time parts are set later in Yenile.
            string datetext = string.Format("Tarih : {0}-{1}", BTarih.ToShortDateString(), BSTarih.ToShortDateString());
            // Text is assigned only when it differs, so repeated calls with the same dates leave
            // the label untouched.
            if (metroLabelDate.Text != datetext)
            {
                metroLabelDate.Text = datetext;
            }
        }
        /// <summary>
        /// The dates change only when the picker returns a result. Nothing checks their order, so a
        /// start after the end makes the next listing empty. Example: 05.03 to 02.03 becomes after
        /// 05.03 00:00:00 and before 02.03 23:59:59, which no change can match.
        /// </summary>
        private void metroTile1_Click(object sender, EventArgs e)
        {
            if (AddonService.DateControlView != null)
            {
                var dates = AddonService.DateControlView.Show(new QDateControlQuery
                {
                    EndDateVisible = true
                });

                if (dates != null)
                {
                    BTarih = dates.StartDate; BSTarih = dates.EndDate;
                    TarihYenile();
                }
            }
        }

        /// <summary>
        /// Runs the report with the current filters and replaces each result: FiyatArsiv,
        /// AcikKolonlar, the three totals and the grid binding.
        /// </summary>
        void Yenile()
        {
            // Bounds are snapped to whole days before the filter is built, so the range always
            // covers full days whatever time the date picker returned.
            BTarih = BTarih.Date.Add(new TimeSpan(0, 0, 0));
            BSTarih = BSTarih.Date.Add(new TimeSpan(23, 59, 59));

            // Both bounds are strict, so a change stamped exactly at the start of the first day is
            // left out. Example: a range of 01.03 to 02.03 keeps changes after 01.03 00:00:00 and
            // before 02.03 23:59:59.
            predictate = a => a.Tarih > BTarih && a.Tarih < BSTarih;

            // The visible columns are captured here, so both the stock decision and the export use
            // the grid layout as it was when listing ran.
            AcikKolonlar = metroProductList.ViewColumnNames();

            List<Infrastructure.Data.Model.Hareket.TBL_URUN_HAREKET_OZET> HareketOzets = new List<Infrastructure.Data.Model.Hareket.TBL_URUN_HAREKET_OZET>();

            // Stock is only worked out when the stock column is visible and a warehouse is chosen.
            // Otherwise HareketOzets stays empty and every row's Stok sums to zero.
            if (AcikKolonlar.Contains(Resources.Sepet_FiyatArsiv_Stok))
            {
                if (Depo_Id != null)
                {
                    // With a warehouse but no price list, only changes with no price list are
                    // kept. With a price list, the filter on that list is added below instead.
                    if (Fiyat_Liste_Id == null)
                    {
                        predictate = predictate.And(a => a.Fiyat_Liste_Id == null);
                    }
                    // All summary movements of the warehouse are loaded once. The per-row stock
                    // sum then filters this list in memory.
                    HareketOzets = Dao.Query<Infrastructure.Data.Model.Hareket.TBL_URUN_HAREKET_OZET>(a => a.Depo_Id == Depo_Id).ToList();
                }
            }


            // With no price list and no stock branch taken, changes from every list, and those
            // with none, stay in the result.
            if (Fiyat_Liste_Id != null)
            {
                predictate = predictate.And(a => a.Fiyat_Liste_Id == Fiyat_Liste_Id);
            }

            //Liste ilk önce satırlar belirleniyor...
            var dbList = Dao.Select<Infrastructure.Data.Model.Urun.TBL_URUN_FIYAT_DEGISIM, QFiyatArsiv>(a => new QFiyatArsiv
            {
                Degisiklik_Tarih = a.Tarih,
                Eski_Fiyat = a.Eski_Fiyat,
                Kullanici_Id = a.Kullanici_Id,
                Urun_Id = a.Urun_Id,
                Yeni_Fiyat = a.Guncel_Fiyat,
                FiyatTipi_Id = a.Fiyat_Liste_Id
            }, predictate).ToList();

            // The three lookup tables are read whole before the loop, so each row's names come
            // from an in-memory search. The Id > 0 condition skips ids of zero or below, so a row
            // pointing at such an id gets a null name.
            var usersQuery = Dao.Query<Infrastructure.Data.Model.Kullanıcı.TBL_KULLANICI>(a => a.Id > 0).ToList();
            var FiyatTipQuery = Dao.Query<Infrastructure.Data.Model.Cari.TBL_CARI_FIYATTIPI>(a => a.Id > 0).ToList();
            var productQuery = Dao.Select<Infrastructure.Data.Model.Urun.TBL_URUN, QProductView>(a => new QProductView { UrunAdi = a.UrunAdi, Id = a.Id, StokKod = a.StokKod }, a => a.Id > 0).ToList();

            // Each row is filled in place, so dbList itself carries the names and stock that the
            // totals, the grid and the export use.
            foreach (var row in dbList)
            {
                // Lookups use FirstOrDefault, so an unknown user, product or price list leaves the
                // field null rather than failing.
                row.Kullanici = usersQuery.Where(a => a.Id == row.Kullanici_Id).Select(a => a.Ad + " " + a.Soyad).FirstOrDefault();
                row.UrunAdi = productQuery.Where(a => a.Id == row.Urun_Id).Select(a => a.UrunAdi).FirstOrDefault();
                row.UrunKodu = productQuery.Where(a => a.Id == row.Urun_Id).Select(a => a.StokKod).FirstOrDefault();
                row.FiyatListe_Adi = FiyatTipQuery.Where(a => a.Id == row.FiyatTipi_Id).Select(a => a.FiyatTipi_Ad).FirstOrDefault();

                // This query runs once per row. Stock counts only movements whose document date is
                // strictly before the change time, so a movement stamped at the same instant is
                // not counted.
                List<int> Evrak_Id = Dao.Select<Infrastructure.Data.Model.Hareket.TBL_EVRAK, int>(a => a.Id, a => a.Evrak_Tarih < row.Degisiklik_Tarih).ToList();

                // Stock is the sum of main entries minus main exits for this product in the chosen
                // warehouse. Example: entries 10 and 5 with an exit of 3 give 12.
                row.Stok = HareketOzets.Where(a => a.Urun_Id == row.Urun_Id && Evrak_Id.Contains(a.Evrak_Id)).Sum(a => a.Ana_Giris - a.Ana_Cikis);
            }

            // Rows whose difference is exactly zero fall in neither total. Example: differences of
            // 5, 0 and -2 give 5 here and 2 for decreases.
            metroArtanStokToplam.Text = dbList.Where(a => a.DegerFark > 0).Sum(a => a.DegerFark).ToTotalToString();
            // Decreases are negated so the label shows a positive amount. Example: differences of
            // -4 and -6 show as 10.
            metroAzalanStokToplam.Text = (dbList.Where(a => a.DegerFark < 0).Sum(a => a.DegerFark) * -1).ToTotalToString();
            // The net figure is parsed back from the two labels' formatted text. It therefore
            // follows whatever rounding ToTotalToString applied. Example: 25 shown for increases
            // and 10 for decreases give 15.
            metroToplamFark.Text = (metroArtanStokToplam.Text.ToDouble() - metroAzalanStokToplam.Text.ToDouble()).ToTotalToString();

            // The export reads FiyatArsiv and AcikKolonlar as they were at the last listing.
            // Changing filters without listing again exports the old rows.
            FiyatArsiv = dbList;
            // From here on, the grid and FiyatArsiv both refer to dbList.
            metroProductList.Binding(dbList, this);
        }

        /// <summary>
        /// Reads the data again with the filters as they are now. The pickers alone do not refresh
        /// the grid.
        /// </summary>
        private void btnListele_Click(object sender, EventArgs e)
        {
            Yenile();
        }

        private void metroTileMenu_Click(object sender, EventArgs e)
        {
            var control = metroTileMenu;
            var point = new System.Drawing.Point(control.Location.X, control.Location.Y);
            // Show places the menu relative to the tile, and the tile's own position is passed as
            // the offset. Example: the tile at (3, 203) opens the menu 3 pixels right of and 203
            // pixels below its top-left corner.
            FiltreMenu.Show(metroTileMenu, point);
        }

        private void metroExcel_Click(object sender, EventArgs e)
        {
            var exportModule = AddonService.ExportModule;
            if (exportModule != null)
            {
                // With no export module the click does nothing. The rows are passed as they are,
                // so a report that was never listed exports an empty list.
                exportModule.Export(FiyatArsiv, "", AcikKolonlar);
            }
        }

        private void fİYATLİSTESİSEÇToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same menu item acts as a toggle. When a price list is set, a click only clears
            // it and does not open the picker.
            if (Fiyat_Liste_Id != null)
            {
                lblFiyat.Text = "";
                Fiyat_Liste_Id = null;
            }
            else
            {
                var priceListView = AddonService.PriceListView;
                if (priceListView != null)
                {
                    var result = priceListView.OpenView(new QPriceListQuery());
                    // A result counts only when the view reports success and gives a non-empty
                    // price name.
                    if (result.Successful && result.SelectedPrice.NullToString().Length > 0)
                    {
                        // The list is looked up by its name. If no name matches, FirstOrDefault
                        // gives 0 and not null, so the filter then matches rows whose list id is
                        // 0.
                        Fiyat_Liste_Id = Dao.Select<Infrastructure.Data.Model.Cari.TBL_CARI_FIYATTIPI, int>(a => a.Id, a => a.FiyatTipi_Ad == result.SelectedPrice).FirstOrDefault();
                        // The label shows the chosen name even when no list id was found for it.
                        lblFiyat.Text = result.SelectedPrice;
                    }
                }
            }
        }

        /// <summary>
        /// Releases the component container, and with it the filter menu, before the base form
        /// disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The four tiles stack in a right-docked column 100 pixels apart, the
        /// date, warehouse and price list labels sit in a top strip, and the three totals sit in a
        /// bottom panel. FiltreMenu is also the grid's context menu, so right-clicking the grid
        /// offers the same warehouse and price list items as the filter tile.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            btnListele = new MetroFramework.Controls.MetroTile();
            metroTile1 = new MetroFramework.Controls.MetroTile();
            metroTileMenu = new MetroFramework.Controls.MetroTile();
            metroExcel = new MetroFramework.Controls.MetroTile();
            metroProductList = new MetroFramework.Controls.MetroGrid();
            FiltreMenu = new ContextMenuStrip(components);
            f11DEPOSEÇToolStripMenuItem = new ToolStripMenuItem();
            panel1 = new Panel();
            metroLabel4 = new MetroFramework.Controls.MetroLabel();
            metroLabel3 = new MetroFramework.Controls.MetroLabel();
            metroToplamFark = new MetroFramework.Controls.MetroLabel();
            metroArtanStokToplam = new MetroFramework.Controls.MetroLabel();
            metroLabel1 = new MetroFramework.Controls.MetroLabel();
            metroAzalanStokToplam = new MetroFramework.Controls.MetroLabel();
            flowLayoutPanel1 = new FlowLayoutPanel();
            flowLayoutPanel2 = new FlowLayoutPanel();
            metroLabelDate = new MetroFramework.Controls.MetroLabel();
            metroDepo = new MetroFramework.Controls.MetroLabel();
            fİYATLİSTESİSEÇToolStripMenuItem = new ToolStripMenuItem();
            lblFiyat = new MetroFramework.Controls.MetroLabel();
            ((System.ComponentModel.ISupportInitialize)metroProductList).BeginInit();
            FiltreMenu.SuspendLayout();
            panel1.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // btnListele
            // 
            btnListele.AccessibleDescription = "NULL";
            btnListele.AccessibleName = "NULL";
            btnListele.ActiveControl = null;
            btnListele.Location = new System.Drawing.Point(3, 3);
            btnListele.Name = "btnListele";
            btnListele.Size = new System.Drawing.Size(138, 94);
            btnListele.TabIndex = 4;
            btnListele.Tag = "F1";
            btnListele.Text = "F1 : Listele";
            btnListele.UseSelectable = true;
            btnListele.Click += new EventHandler(btnListele_Click);
            // 
            // metroTile1
            // 
            metroTile1.AccessibleDescription = "NULL";
            metroTile1.AccessibleName = "NULL";
            metroTile1.ActiveControl = null;
            metroTile1.Location = new System.Drawing.Point(3, 103);
            metroTile1.Name = "metroTile1";
            metroTile1.Size = new System.Drawing.Size(138, 94);
            metroTile1.TabIndex = 3;
            metroTile1.Tag = "F2";
            metroTile1.Text = "F2 : Tarih Seç";
            metroTile1.UseSelectable = true;
            metroTile1.Click += new EventHandler(metroTile1_Click);
            // 
            // metroTileMenu
            // 
            metroTileMenu.AccessibleDescription = "NULL";
            metroTileMenu.AccessibleName = "NULL";
            metroTileMenu.ActiveControl = null;
            metroTileMenu.Location = new System.Drawing.Point(3, 203);
            metroTileMenu.Name = "metroTileMenu";
            metroTileMenu.Size = new System.Drawing.Size(138, 94);
            metroTileMenu.TabIndex = 6;
            metroTileMenu.Tag = "F3";
            metroTileMenu.Text = "F3 : Filtrele";
            metroTileMenu.UseSelectable = true;
            metroTileMenu.Click += new EventHandler(metroTileMenu_Click);
            // 
            // metroExcel
            // 
            metroExcel.AccessibleDescription = "NULL";
            metroExcel.AccessibleName = "NULL";
            metroExcel.ActiveControl = null;
            metroExcel.Location = new System.Drawing.Point(3, 303);
            metroExcel.Name = "metroExcel";
            metroExcel.Size = new System.Drawing.Size(138, 94);
            metroExcel.TabIndex = 7;
            metroExcel.Tag = "F4";
            metroExcel.Text = "F4 : Aktar";
            metroExcel.UseSelectable = true;
            metroExcel.Click += new EventHandler(metroExcel_Click);
            // 
            // metroProductList
            // 
            metroProductList.AccessibleDescription = "\"";
            metroProductList.AllowUserToAddRows = false;
            metroProductList.AllowUserToDeleteRows = false;
            metroProductList.AllowUserToOrderColumns = true;
            metroProductList.AllowUserToResizeRows = false;
            metroProductList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            metroProductList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            metroProductList.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            metroProductList.BorderStyle = BorderStyle.None;
            metroProductList.CellBorderStyle = DataGridViewCellBorderStyle.None;
            metroProductList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            headerStyle.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            headerStyle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            headerStyle.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            headerStyle.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            headerStyle.WrapMode = DataGridViewTriState.True;
            metroProductList.ColumnHeadersDefaultCellStyle = headerStyle;
            metroProductList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            metroProductList.ContextMenuStrip = FiltreMenu;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            cellStyle.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            cellStyle.ForeColor = System.Drawing.Color.FromArgb(136, 136, 136);
            cellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            cellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            cellStyle.WrapMode = DataGridViewTriState.False;
            metroProductList.DefaultCellStyle = cellStyle;
            metroProductList.Dock = DockStyle.Fill;
            metroProductList.EnableHeadersVisualStyles = false;
            metroProductList.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            metroProductList.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            metroProductList.Location = new System.Drawing.Point(20, 95);
            metroProductList.Name = "metroProductList";
            metroProductList.ReadOnly = true;
            metroProductList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            rowHeaderStyle.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            rowHeaderStyle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            rowHeaderStyle.Format = "N2";
            rowHeaderStyle.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            rowHeaderStyle.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            metroProductList.RowHeadersDefaultCellStyle = rowHeaderStyle;
            metroProductList.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            metroProductList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            metroProductList.Size = new System.Drawing.Size(714, 405);
            metroProductList.TabIndex = 19;
            // 
            // FiltreMenu
            // 
            FiltreMenu.AccessibleDescription = "\"";
            FiltreMenu.Font = new System.Drawing.Font("Segoe UI", 30F);
            FiltreMenu.ImageScalingSize = new System.Drawing.Size(24, 24);
            FiltreMenu.Items.AddRange(new ToolStripItem[] { f11DEPOSEÇToolStripMenuItem, fİYATLİSTESİSEÇToolStripMenuItem });
            FiltreMenu.Name = "datagridColum";
            FiltreMenu.ShowCheckMargin = true;
            FiltreMenu.Size = new System.Drawing.Size(435, 120);
            // 
            // f11DEPOSEÇToolStripMenuItem
            // 
            f11DEPOSEÇToolStripMenuItem.AccessibleDescription = "\"";
            f11DEPOSEÇToolStripMenuItem.Name = "f11DEPOSEÇToolStripMenuItem";
            f11DEPOSEÇToolStripMenuItem.Size = new System.Drawing.Size(434, 58);
            f11DEPOSEÇToolStripMenuItem.Tag = "F11";
            f11DEPOSEÇToolStripMenuItem.Text = "DEPO SEÇ";
            f11DEPOSEÇToolStripMenuItem.Click += new EventHandler(f11DEPOSEÇToolStripMenuItem_Click);
            // 
            // panel1
            // 
            panel1.AccessibleDescription = "\"";
            panel1.Controls.Add(metroLabel4);
            panel1.Controls.Add(metroLabel3);
            panel1.Controls.Add(metroToplamFark);
            panel1.Controls.Add(metroArtanStokToplam);
            panel1.Controls.Add(metroLabel1);
            panel1.Controls.Add(metroAzalanStokToplam);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(20, 500);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(714, 100);
            panel1.TabIndex = 18;
            // 
            // metroLabel4
            // 
            metroLabel4.AccessibleDescription = "NULL";
            metroLabel4.AccessibleName = "NULL";
            metroLabel4.FontSize = MetroLabelSize.Custom;
            metroLabel4.FontSizeW = 18F;
            metroLabel4.Location = new System.Drawing.Point(401, 12);
            metroLabel4.Name = "metroLabel4";
            metroLabel4.Size = new System.Drawing.Size(193, 32);
            metroLabel4.TabIndex = 26;
            metroLabel4.Text = "Toplam Fark";
            metroLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel3
            // 
            metroLabel3.AccessibleDescription = "NULL";
            metroLabel3.AccessibleName = "NULL";
            metroLabel3.FontSize = MetroLabelSize.Custom;
            metroLabel3.FontSizeW = 18F;
            metroLabel3.Location = new System.Drawing.Point(202, 12);
            metroLabel3.Name = "metroLabel3";
            metroLabel3.Size = new System.Drawing.Size(193, 32);
            metroLabel3.TabIndex = 26;
            metroLabel3.Text = "Artan Stok Toplam";
            metroLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroToplamFark
            // 
            metroToplamFark.AccessibleDescription = "NULL";
            metroToplamFark.AccessibleName = "NULL";
            metroToplamFark.FontSize = MetroLabelSize.Custom;
            metroToplamFark.FontSizeW = 30F;
            metroToplamFark.Location = new System.Drawing.Point(401, 44);
            metroToplamFark.Name = "metroToplamFark";
            metroToplamFark.Size = new System.Drawing.Size(193, 40);
            metroToplamFark.TabIndex = 27;
            metroToplamFark.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroArtanStokToplam
            // 
            metroArtanStokToplam.AccessibleDescription = "NULL";
            metroArtanStokToplam.AccessibleName = "NULL";
            metroArtanStokToplam.FontSize = MetroLabelSize.Custom;
            metroArtanStokToplam.FontSizeW = 30F;
            metroArtanStokToplam.Location = new System.Drawing.Point(202, 44);
            metroArtanStokToplam.Name = "metroArtanStokToplam";
            metroArtanStokToplam.Size = new System.Drawing.Size(193, 40);
            metroArtanStokToplam.TabIndex = 27;
            metroArtanStokToplam.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroLabel1
            // 
            metroLabel1.AccessibleDescription = "NULL";
            metroLabel1.AccessibleName = "NULL";
            metroLabel1.FontSize = MetroLabelSize.Custom;
            metroLabel1.FontSizeW = 18F;
            metroLabel1.Location = new System.Drawing.Point(3, 12);
            metroLabel1.Name = "metroLabel1";
            metroLabel1.Size = new System.Drawing.Size(193, 32);
            metroLabel1.TabIndex = 26;
            metroLabel1.Text = "Azalan Stok Toplam";
            metroLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroAzalanStokToplam
            // 
            metroAzalanStokToplam.AccessibleDescription = "NULL";
            metroAzalanStokToplam.AccessibleName = "NULL";
            metroAzalanStokToplam.FontSize = MetroLabelSize.Custom;
            metroAzalanStokToplam.FontSizeW = 30F;
            metroAzalanStokToplam.Location = new System.Drawing.Point(3, 44);
            metroAzalanStokToplam.Name = "metroAzalanStokToplam";
            metroAzalanStokToplam.Size = new System.Drawing.Size(193, 40);
            metroAzalanStokToplam.TabIndex = 27;
            metroAzalanStokToplam.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.AccessibleDescription = "\"";
            flowLayoutPanel1.Controls.Add(btnListele);
            flowLayoutPanel1.Controls.Add(metroTile1);
            flowLayoutPanel1.Controls.Add(metroTileMenu);
            flowLayoutPanel1.Controls.Add(metroExcel);
            flowLayoutPanel1.Dock = DockStyle.Right;
            flowLayoutPanel1.Location = new System.Drawing.Point(734, 95);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(145, 505);
            flowLayoutPanel1.TabIndex = 17;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.AccessibleDescription = "\"";
            flowLayoutPanel2.Controls.Add(metroLabelDate);
            flowLayoutPanel2.Controls.Add(metroDepo);
            flowLayoutPanel2.Controls.Add(lblFiyat);
            flowLayoutPanel2.Dock = DockStyle.Top;
            flowLayoutPanel2.Location = new System.Drawing.Point(20, 60);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new System.Drawing.Size(859, 35);
            flowLayoutPanel2.TabIndex = 16;
            // 
            // metroLabelDate
            // 
            metroLabelDate.AccessibleDescription = "\"";
            metroLabelDate.FontSize = MetroLabelSize.Custom;
            metroLabelDate.FontSizeW = 18F;
            metroLabelDate.Location = new System.Drawing.Point(3, 0);
            metroLabelDate.Name = "metroLabelDate";
            metroLabelDate.Size = new System.Drawing.Size(363, 32);
            metroLabelDate.TabIndex = 3;
            metroLabelDate.Text = "Tarih : 24:06:2016 15:29 - 25.06.2016 15:29";
            metroLabelDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroDepo
            // 
            metroDepo.AccessibleDescription = "\"";
            metroDepo.FontSize = MetroLabelSize.Custom;
            metroDepo.FontSizeW = 18F;
            metroDepo.Location = new System.Drawing.Point(372, 0);
            metroDepo.Name = "metroDepo";
            metroDepo.Size = new System.Drawing.Size(222, 32);
            metroDepo.TabIndex = 4;
            metroDepo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fİYATLİSTESİSEÇToolStripMenuItem
            // 
            fİYATLİSTESİSEÇToolStripMenuItem.Name = "fİYATLİSTESİSEÇToolStripMenuItem";
            fİYATLİSTESİSEÇToolStripMenuItem.Size = new System.Drawing.Size(434, 58);
            fİYATLİSTESİSEÇToolStripMenuItem.Text = "FİYAT LİSTESİ SEÇ";
            fİYATLİSTESİSEÇToolStripMenuItem.Click += new EventHandler(fİYATLİSTESİSEÇToolStripMenuItem_Click);
            // 
            // lblFiyat
            // 
            lblFiyat.AccessibleDescription = "\"";
            lblFiyat.FontSize = MetroLabelSize.Custom;
            lblFiyat.FontSizeW = 18F;
            lblFiyat.Location = new System.Drawing.Point(600, 0);
            lblFiyat.Name = "lblFiyat";
            lblFiyat.Size = new System.Drawing.Size(244, 32);
            lblFiyat.TabIndex = 5;
            lblFiyat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Report
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(899, 620);
            Controls.Add(metroProductList);
            Controls.Add(panel1);
            Controls.Add(flowLayoutPanel1);
            Controls.Add(flowLayoutPanel2);
            Name = "Report";
            Text = "Fiyat Arşivi";
            ((System.ComponentModel.ISupportInitialize)metroProductList).EndInit();
            FiltreMenu.ResumeLayout(false);
            panel1.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
