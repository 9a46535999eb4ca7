/*
 * Builds the touch-screen button grids for product groups and product variations on a Windows
 * Forms sales screen. On first use CreateGroupButtons fills the shared AppServices.RestoranGrup
 * list from the product, variation, unit and group tables and publishes the product list to
 * AppServices.RestoranUrunler. It then draws the child groups of the requested group into
 * GroupPanel, with a "Geri" back button below the top level. VaryasyonOlustur reads that product
 * list in a background task and fills ProductPanel with one button per variation, plus remove and
 * back buttons. Clicks leave through the ClickGroupButton and VaryasyonButtonTetik events, and
 * TaskCancelled and StartedTask make a call that arrives during a build cancel it instead of
 * starting another.
 */
using Welroria.Business.Data;
using Welroria.Business.Data.Dapper;
using Welroria.Business.Types;
using Welroria.Business.Workflows;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model;
using Welroria.Domain.Model.Model.Table;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.LoggingService;
using Welroria.Services.Message;
using Welroria.Controls.OptionControl;
using MetroFramework;
using MetroFramework.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Welroria.Services.ControlService;
using Welroria.Localization.Properties;

namespace Welroria.Business.Ticket
{
    public class TicketController
    {
        /// <summary>
        /// Set by a VaryasyonOlustur call that arrives while a build is running; the running loop
        /// checks it before each button, and the continuation clears it.
        /// </summary>
        private bool TaskCancelled = false;
        /// <summary>
        /// Non-null while a variation build is in progress; the continuation sets it back to null
        /// whether the task finished, returned early or failed.
        /// </summary>
        private Task StartedTask = null;
        public FlowLayoutPanel GroupPanel { get; set; }
        public FlowLayoutPanel ProductPanel { get; set; }
        public Control PaymentButton { get; set; }
        public Control PaymentButtonSelected { get; set; }
        public Control CustomerButton { get; set; }
        public SplitContainer splitContainerProductGroup { get; set; }
        /// <summary>
        /// Snapshot of ProductPanel's controls taken just before variation buttons replace them; a
        /// non-empty snapshot is one way the back button gets added.
        /// </summary>
        public List<Control> productControls;
        /// <summary>
        /// Product whose variations were last drawn; a repeat call for the same id returns at once
        /// and does not rebuild.
        /// </summary>
        public int? SonVaryasyonUrunId;
        public event EventHandler ClickGroupButton;
        public event EventHandler VaryasyonButtonTetik;
        /// <summary>
        /// Picks the largest divisor of buttonCount from 6 down to 1, e.g. 8 gives 4, 6 gives 6 and
        /// 7 gives 1. Because every integer divides by 1, a count of 1 or more never yields 0.
        /// </summary>
        private int GetTableColumnCount(int buttonCount)
        {
            for (int i = 6; i > 0; i--)
            {
                if (buttonCount % i == 0)
                {
                    return i;
                }
            }
            return 0;
        }
        public void CreateGroupButtons(int? Grup_Id)
        {
            try
            {
                // A reference to the shared list, so the Add calls below fill
                // AppServices.RestoranGrup itself until _rgrup is reassigned further down.
                List<QRestoranGrup> _rgrup = AppServices.RestoranGrup;
                // Tables are read only while the shared list is empty; later calls reuse what the
                // first call built.
                if (_rgrup.Count == 0)
                {
                    var urunList = Welroria.Business.Data.Dapper.URUNLER.Getir("*", new List<string>
                    {
                        Resources.Sepet_Urun_AltGrup,
                        Resources.Sepet_Urun_Vergi,
                        Resources.Sepet_Urun_MaximumStok,
                        Resources.Sepet_Urun_KartTipi,
                        Resources.Sepet_Urun_RafOmru,
                        Resources.Sepet_Urun_StokKod,
                        Resources.Sepet_Urun_BirimAdi,
                        Resources.Sepet_Urun_Grup,
                        Resources.Sepet_Urun_SatisFiyat,
                        Resources.Sepet_Urun_UrunAdi,
                        Resources.Sepet_Urun_RafNo
                    });
                    // Only groups that actually contain products, plus their ancestors, become
                    // group entries.
                    var groupIds = urunList.Products.Select(a => a.Grup_Id).Distinct().ToList();
                    // The Id > 0 filter loads every row with a positive key.
                    var varyasyons = Persistance.Data.Dao.Query<TBL_URUN_VARYASYON>(a => a.Id > 0).ToList();
                    var birimler = Persistance.Data.Dao.Query<TBL_URUN_BIRIM>(a => a.Id > 0).ToList();

                    // Ids of products that have at least one variation; a product with several
                    // variations appears once per variation, which does not matter for the
                    // Contains test below.
                    var VaryasyonUrunId = varyasyons.Select(a => a.Urun_Id).ToList();

                    // MiktarSor comes from the unit row matching the product's Birim_Id, or the
                    // type's default when no unit matches.
                    List<QRestoranUrun> restoranUrunler = urunList.Products.Select(a => new QRestoranUrun
                    {
                        Alan1 = a.Alan1,
                        Alan2 = a.Alan2,
                        AlternatifUrunAciklama = a.AlternatifUrunAdi,
                        AltGrup = a.AltGrup,
                        KDV = a.Satis_KDV,
                        Maximum_Stok = a.Maximum_Stok,
                        KartTipi = a.KartTipi,
                        Raf_Omru = a.Raf_Omru,
                        MiktarSor = birimler.Where(r => r.Id == a.Birim_Id).Select(f => f.MiktarSor).FirstOrDefault(),
                        Birim_Id = a.Birim_Id,
                        Grup_Id = a.Grup_Id,
                        BirimAdi = a.BirimAdi,
                        Fiyat = a.Satis_Fiyat,
                        Grup = a.Grup,
                        Id = a.Id,
                        Kod = a.StokKod,
                        RafNo = a.RafNo,
                        UrunAdi = a.UrunAdi
                    }).ToList();

                    // Only products with variations get Varyasyonlar assigned here; the other
                    // products are not touched by this loop.
                    var restoranUrunList = restoranUrunler
                        .Where(a => VaryasyonUrunId.Contains(a.Id))
                        .ToList();

                    foreach (var restoranUrun in restoranUrunList)
                    {
                        // Each variation copies the parent product's code and name, and takes its
                        // ProductId from Entegre_Urun_Id.
                        restoranUrun.Varyasyonlar = varyasyons
                            .Where(a => a.Urun_Id == restoranUrun.Id)
                            .Select(x => new QRestoranVaryasyon
                            {
                                ProductCode = restoranUrun.Kod,
                                ProductName = restoranUrun.UrunAdi,
                                ProductId = x.Entegre_Urun_Id,
                                Id = x.Id,
                                Price = x.Fiyat,
                                Name = x.Ad
                            })
                            .ToList();
                    }

                    var grup = Persistance.Data.Dao.Query<TBL_URUN_GRUP>(a => a.Id > 0).ToList();
                    // When any group is flagged Hizli_Tuslar_Sabit, only flagged groups are kept.
                    // Products in unflagged groups then get no group entry, and the parent walk
                    // below stops at an unflagged parent.
                    var suggest_Group = grup.Where(x => x.Hizli_Tuslar_Sabit).ToList();
                    if (suggest_Group.Count > 0)
                    {
                        grup = suggest_Group;
                    }

                    // Published before the groups are built; VaryasyonOlustur looks up products
                    // and their variations in this list.
                    AppServices.RestoranUrunler = restoranUrunler;

                    foreach (var group_id in groupIds)
                    {
                        var _grup = grup.Where(a => a.Id == group_id).FirstOrDefault();
                        if (_grup != null)
                        {
                            // The Id check keeps a group from being added twice when several
                            // product groups lead to it.
                            if (_rgrup.Where(r => r.Id == _grup.Id).Count() == 0)
                            _rgrup.Add(new QRestoranGrup
                            {
                                Grup_Isim = _grup.Grup_isim,
                                Id = _grup.Id,
                                HizliTuslarSira = _grup.HizliTusSira,
                                Hizli_Tus_Sabit = _grup.Hizli_Tuslar_Sabit,
                                UstGrupId = _grup.Ust_Grup_Id,
                                Restoran_Button_Genislik = _grup.Restoran_Button_Genislik,
                                Restoran_Button_Yukseklik = _grup.Restoran_Button_Yukseklik,
                                Urunler = restoranUrunler.Where(r => r.Grup_Id == _grup.Id).ToList()
                            });
                            // Walks up the parent chain and adds any missing ancestors so the
                            // hierarchy can be navigated from the top. It stops at a null parent
                            // id or at a parent id that is not in grup.
                            while (_grup.Ust_Grup_Id != null)
                            {
                                _grup = grup.Where(a => a.Id == _grup.Ust_Grup_Id).FirstOrDefault();
                                if (_grup == null)
                                {
                                    break;
                                }
                                if (_rgrup.Where(r => r.Id == _grup.Id).Count() == 0)
                                {
                                    _rgrup.Add(new QRestoranGrup
                                    {
                                        Grup_Isim = _grup.Grup_isim,
                                        Id = _grup.Id,
                                        HizliTuslarSira = _grup.HizliTusSira,
                                        Hizli_Tus_Sabit = _grup.Hizli_Tuslar_Sabit,
                                        UstGrupId = _grup.Ust_Grup_Id,
                                        Restoran_Button_Genislik = _grup.Restoran_Button_Genislik,
                                        Restoran_Button_Yukseklik = _grup.Restoran_Button_Yukseklik,
                                        Urunler = restoranUrunler.Where(r => r.Grup_Id == _grup.Id).ToList()
                                    });
                                }
                            }
                        }
                    }
                }
                var _selectedGrup = default(QRestoranGrup);
                if (Grup_Id != null)
                {
                    _selectedGrup = _rgrup.Where(r => r.Id == Grup_Id).FirstOrDefault();
                }
                // A group that already has stored buttons is redrawn from them without rebuilding
                // anything.
                if (_selectedGrup != null && _selectedGrup.GrupControls != null)
                {
                    ControlChange.FlowPanelControlsClear(GroupPanel);
                    foreach (var controls in _selectedGrup.GrupControls)
                    {
                        // Removing the handler before adding it keeps a button that is reused
                        // several times from raising ClickGroupButton more than once per click.
                        controls.Click -= ClickGroupButton;
                        controls.Click += ClickGroupButton;
                    }
                    ControlChange.ChangeAddRangeControl(GroupPanel, _selectedGrup.GrupControls);
                    return;
                }

                /*  Geri Tuşu ve Restoran Grup Oluşturma */
                int? UstGroupId = default(int?);
                if (Grup_Id != null)
                {
                    // The parent of the requested group becomes the target of the back button.
                    UstGroupId = _rgrup.Where(a => a.Id == Grup_Id).Select(a => a.UstGrupId).FirstOrDefault();
                }
                // Keeps the children of Grup_Id in a new list, so the shared list is no longer
                // changed; a null Grup_Id selects the top-level groups, whose UstGrupId is null.
                // With no children the panel is left as it was.
                _rgrup = _rgrup.Where(a => a.UstGrupId == Grup_Id).ToList();
                if (_rgrup.Count > 0)
                {
                    if (Grup_Id != null)
                    {
                        // A back button is added only below the top level; it carries the parent
                        // id and no group Id of its own.
                        _rgrup.Insert(0,
                                  new QRestoranGrup
                                  {
                                      UstGrupId = UstGroupId,
                                      Grup_Isim = "Geri"
                                  });
                    }
                    ControlChange.FlowPanelControlsClear(GroupPanel);
                    int GroupButtonLength = _rgrup.Count;
                    // An odd button count is rounded up to even for the layout maths, e.g. 5
                    // becomes 6.
                    if (GroupButtonLength % 2 == 1)
                    {
                        GroupButtonLength = GroupButtonLength + 1;
                    }
                    // A GroupColumnNumber of 0 means automatic columns from GetTableColumnCount.
                    int GroupColumn = AppServices.ParametreService.GroupColumnNumber == 0 ? GetTableColumnCount(GroupButtonLength) : AppServices.ParametreService.GroupColumnNumber;
                    // When all buttons fit in one row the layout falls back to a single column,
                    // e.g. 6 buttons with 6 columns gives 1. This also keeps the row count below
                    // from dropping to 0.
                    GroupColumn = GroupButtonLength <= GroupColumn ? 1 : GroupColumn;

                    // Example: 5 groups gives a length of 6 and 1 column, so on a 300x420 panel
                    // the width is 300 plus two scroll-bar widths and the height is 420/6 = 70.
                    int GroupButtonX = GroupPanel.Width / GroupColumn + SystemInformation.VerticalScrollBarWidth * 2;
                    int GroupButtonY = GroupPanel.Height / (GroupButtonLength / GroupColumn);

                    // Height is clamped to 70–150 pixels, while width only gets a minimum of 70.
                    if (GroupButtonY < 70)
                    {
                        GroupButtonY = 70;
                    }
                    if (GroupButtonX < 70)
                    {
                        GroupButtonX = 70;
                    }
                    if (GroupButtonY > 150)
                    {
                        GroupButtonY = 150;
                    }
                    _rgrup = _rgrup.OrderBy(a => a.HizliTuslarSira).ToList();

                    int btnFontSize = AppServices.ParametreService.GrupButtonFont;
                    var nesne = new List<MetroButton>();
                    foreach (var grp in _rgrup)
                    {
                        MetroButton metroButton1 = new MetroButton();
                        metroButton1.ForeColor = Color.Black;
                        metroButton1.Text = grp.Grup_Isim;
                        metroButton1.TextAlign = ContentAlignment.MiddleCenter;
                        // Each button carries its group id in TabIndex.
                        metroButton1.TabIndex = grp.Id;
                        // Buttons take four fifths of the computed width, e.g. 100 gives 80.
                        metroButton1.Size = new Size(GroupButtonX - (GroupButtonX / 5), GroupButtonY);
                        // A font setting of 0 or less means the text size is fitted to the button
                        // automatically.
                        if (btnFontSize <= 0)
                        {
                            LabelAutoFontCalculator.Run(metroButton1, true);
                        }
                        else
                        {
                            metroButton1.FontSizeW = btnFontSize;
                            metroButton1.FontSize = MetroButtonSize.Tall;
                        }

                        metroButton1.AccessibleDescription = "NULL";
                        metroButton1.BackColor = Color.Orange;
                        metroButton1.Click += ClickGroupButton;

                        // The back button is recognised by its "Geri" text, so a real group with
                        // that name is styled the same way. It stores the current group in
                        // AccessibleName and the parent id (0 at the top level) in TabIndex.
                        if (Grup_Id != null && grp.Grup_Isim == "Geri")
                        {
                            metroButton1.AccessibleName = Grup_Id.ToString();
                            metroButton1.BackColor = Color.Red;
                            metroButton1.ForeColor = Color.White;
                            metroButton1.TabIndex = grp.UstGrupId ?? 0;
                        }

                        metroButton1.UseCustomBackColor = true;
                        metroButton1.UseCustomForeColor = true;

                        // Buttons are collected for storage only below the top level.
                        if (Grup_Id != null)
                        {
                            nesne.Add(metroButton1);
                        }
                        ControlChange.ChangeAddControl(GroupPanel, metroButton1);

                    }
                    // The collected buttons are stored on the entry in the filtered list whose Id
                    // equals Grup_Id, if there is one. This GrupControls value is what the
                    // early-return branch above reuses.
                    if (Grup_Id != null && nesne.Count > 0)
                    {
                        var ara = _rgrup.Where(a => a.Id == Grup_Id).FirstOrDefault();
                        if (ara != null)
                        {
                            ara.GrupControls = nesne.ToArray();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every exception is logged and swallowed, so the group panel may be left cleared
                // or partly filled.
                Logger.WriteLog(ex, "GroupButtons", "Group Buttons Error", true);
            }
        }
        /// <summary>
        /// Replaces the product buttons with the variations of product StokKodu.
        /// </summary>
        public void VaryasyonOlustur(int StokKodu)
        {
            if (StokKodu <= 0)
            {
                return;
            }

            if (SonVaryasyonUrunId != null && SonVaryasyonUrunId == StokKodu)
            {
                return;
            }

            if(ProductPanel == null)
            {
                Logger.WriteLog(null, "VaryasyonOlustur", "ProductPanel Null geçilemez", true);
                return;
            }

            // A call made during a running build only cancels it: it closes the wait display, sets
            // the flag and returns without drawing. A later call is needed once the continuation
            // has reset the state.
            if (TaskCancelled == false && StartedTask != null)
            {
                Wait.Close();
                TaskCancelled = true;
                return;
            }

            productControls = new List<Control>();
            foreach (var control in ProductPanel.Controls)
            {
                productControls.Add((Control)control);
            }

            // The build runs as a task. The continuation below resets the state once the task
            // ends, however it ended.
            StartedTask = Task.Factory
            .StartNew(() =>
            {
                // Nothing is drawn when no product has any variations.
                if (AppServices.RestoranUrunler.Where(a => a.Varyasyonlar.Count > 0).Count() == 0)
                {
                    return;
                }
                // Gives 0 when the product is not found; the id is only used to look up the
                // group's button size.
                int Grup_Id = AppServices.RestoranUrunler.Where(a => a.Id == StokKodu).Select(a => a.Grup_Id).FirstOrDefault();

                // This is the product's own list in the shared data, so the sentinel entries added
                // below stay there for later calls. The Id checks stop them from being added
                // twice.
                var lstVaryasyon = AppServices.RestoranUrunler.Where(a => a.Id == StokKodu).Select(a => a.Varyasyonlar).FirstOrDefault();
                if (lstVaryasyon.Count > 0)
                {
                    SonVaryasyonUrunId = StokKodu;
                    if (lstVaryasyon.Where(a => a.Id == -2).Count() == 0)
                    {
                        // Id -2 marks the remove button.
                        lstVaryasyon.Add(new QRestoranVaryasyon { Name = Resources.Ticket_Kaldir, Id = -2 });
                    }
                    // Id -3 marks a back button, put first in full-screen mode or when the panel
                    // already held buttons.
                    if (AppServices.ParametreService.RestoranGrupTamEkran || (productControls != null && productControls.Count > 0))
                    {
                        if (lstVaryasyon.Where(a => a.Id == -3).Count() == 0)
                        {
                            lstVaryasyon.Insert(0, new QRestoranVaryasyon { Id = -3, Name = "Geri" });
                        }
                    }
                    ControlChange.FlowPanelControlsClear(ProductPanel);
                    int piVaryasyonLength = lstVaryasyon.Count();
                    // Example: 2 variations plus both sentinels gives 4 buttons and 4 automatic
                    // columns, so a 400-wide panel gives (400/4) - 15 = 85. Unlike the group
                    // layout, there is no single-column fallback.
                    int piColumnCount = AppServices.ParametreService.ProductColumnNumber == 0 ? GetTableColumnCount(piVaryasyonLength) : AppServices.ParametreService.ProductColumnNumber;
                    int piButtonX = (ProductPanel.Width / piColumnCount) - 15;
                    // Height is one button per row of the whole list, clamped to 70–150 pixels
                    // below.
                    int piButtonY = ProductPanel.Height / piVaryasyonLength;
                    if (piButtonY < 70)
                    {
                        piButtonY = 70;
                    }
                    if (piButtonY > 150)
                    {
                        piButtonY = 150;
                    }
                    var btnSizes = AppServices.RestoranGrup.Where(a => a.Id == Grup_Id).
                            Select(a=> new 
                            {
                                Restoran_Button_Genislik= a.Restoran_Button_Genislik,
                                Restoran_Button_Yukseklik=a.Restoran_Button_Yukseklik
                            }).FirstOrDefault();
                    // A group size setting above 10 overrides the computed size, even above the
                    // 150 limit, e.g. a height of 120 gives 120.
                    if(btnSizes != null)
                    {
                        if(btnSizes.Restoran_Button_Yukseklik != null && btnSizes.Restoran_Button_Yukseklik > 10)
                            piButtonY = (int)btnSizes.Restoran_Button_Yukseklik;
                        if(btnSizes.Restoran_Button_Genislik != null && btnSizes.Restoran_Button_Genislik > 10)
                            piButtonX = (int)btnSizes.Restoran_Button_Genislik;
                    }
                    foreach (var varyasyon in lstVaryasyon)
                    {
                        // A cancelled build stops here, leaving the panel with only the buttons
                        // added so far.
                        if (TaskCancelled)
                        {
                            return;
                        }
                        MetroButton metroButton1 = new MetroButton();
                        metroButton1.ForeColor = Color.Black;
                        metroButton1.Text = varyasyon.Name;
                        metroButton1.TextAlign = ContentAlignment.MiddleCenter;
                        metroButton1.Size = new Size(piButtonX - (piButtonX / 5), piButtonY);
                        LabelAutoFontCalculator.Run(metroButton1, true);
                        metroButton1.AccessibleDescription = "NULL";
                        metroButton1.BackColor = Color.LightSkyBlue;
                        metroButton1.Click += VaryasyonButtonTetik;
                        // The Tag holds the variation entry, which click handlers can read to tell
                        // normal, remove (-2) and back (-3) buttons apart.
                        metroButton1.Tag = varyasyon;
                        // The remove button is matched by its text and the back button by its id.
                        if (Resources.Ticket_Kaldir == varyasyon.Name || varyasyon.Id == -3)
                        {
                            metroButton1.BackColor = Color.Red;
                            metroButton1.ForeColor = Color.White;
                        }
                        metroButton1.UseCustomBackColor = true;
                        metroButton1.UseCustomForeColor = true;
                        // After the text is fitted automatically, the font size is kept at 10 or
                        // more.
                        if (metroButton1.FontSizeW < 10)
                        {
                            metroButton1.FontSizeW = 10;
                        }
                        ControlChange.ChangeAddControl(ProductPanel, metroButton1);
                    }
                }

            })
            .ContinueWith((x) =>
            {
                // Runs whether the build finished, returned early or failed, so the next call
                // always starts a new build.
                StartedTask = null;
                TaskCancelled = false;
            });
        }
    }
}
