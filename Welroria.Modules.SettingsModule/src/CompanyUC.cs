/*
 * Edits branch records. Refresh loads the lookup lists (price types, cost centers, warehouses,
 * cash boxes) and the branch names; picking a name fills the form and ticks the cash boxes and
 * warehouses linked to that branch. The control's own TabIndex property holds the loaded branch
 * id, with 0 meaning a new, unsaved branch. Save, delete and the two link-save buttons all read
 * that id. The Kasalar and Depolar fields map item names back to ids, so the check lists must be
 * refilled from them whenever they change.
 */
namespace Welroria.Modules.SettingsModule
{
  using MetroFramework.Controls;
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Windows.Forms;
  using Welroria.Domain.Model;
  using Welroria.Business.Data;
  public partial class CompanyUC : UserControl
  {
    /// <summary>
    /// Cash box rows from the last Refresh. checkedKasaBox holds their KasaAdi values in the same
    /// order, and the link handlers turn names back into ids through this list; if two boxes share
    /// a name, the first one wins.
    /// </summary>
    private List<Welroria.Infrastructure.Data.Model.Finans.TBL_KASA> Kasalar = new List<Infrastructure.Data.Model.Finans.TBL_KASA>();
    /// <summary>
    /// Warehouse rows from the last Refresh. When the list is not empty, an Id 0 entry with a blank
    /// name is put first. That entry feeds both metroDepo and checkedDepoList, so the check list
    /// also starts with an empty row.
    /// </summary>
    private List<Welroria.Infrastructure.Data.Model.Urun.TBL_DEPO> Depolar = new List<Welroria.Infrastructure.Data.Model.Urun.TBL_DEPO>();
    public CompanyUC()
    {
      InitializeComponent();
      // The handler is attached before Refresh. Binding the list there can select a name, which
      // fires the handler and loads that branch.
      listCompanyBox.SelectedIndexChanged += SelectedIndexChanged;
      Refresh();

    }

    /// <summary>
    /// Binds every combo box and check list before the branch list. A selection raised by the last
    /// step can then find its cost center, price type, warehouse and link rows.
    /// </summary>
    private void Refresh()
    {
      var companies = SUBELER.GetAll();
      List<QPriceList> prices = CARI_FIYAT_TIPLERI.Read();
      // Adds a blank Id 0 row when the list is empty or its first name is not blank, so this combo
      // always has a row at index 0. For example, [A(3), B(5)] becomes [blank(0), A(3), B(5)], and
      // an empty list becomes [blank(0)]. SaveCompany turns the id 0 into null.
      if (prices.Count == 0 || (prices.Count > 0 && prices[0].PriceName != "" && prices[0].PriceName != null))
        prices.Insert(0, new QPriceList { Id = 0, PriceName = "" });
      cmFiyatTipi.DataSource = prices;
      cmFiyatTipi.DisplayMember = "PriceName";
      cmFiyatTipi.ValueMember = "Id";


      var GetSorumlulukMerkezi = SORUMLULUK_MERKEZI.Getir(new QSorumlulukMerkeziQuery());

      // Unlike the price types, an empty cost-center list gets no blank row, so this combo can be
      // empty. The handler checks Items.Count before it picks index 0.
      if (GetSorumlulukMerkezi.Count > 0 && GetSorumlulukMerkezi[0].SorumlulukMerkeziAdi != "" && GetSorumlulukMerkezi[0].SorumlulukMerkeziAdi != null)
        GetSorumlulukMerkezi.Insert(0, new QSorumlulukMerkeziClass { Id = 0, SorumlulukMerkeziAdi = "" });
      metroSorumlulukMerkezi.DataSource = GetSorumlulukMerkezi;
      metroSorumlulukMerkezi.DisplayMember = "SorumlulukMerkeziAdi";
      metroSorumlulukMerkezi.ValueMember = "Id";

      // Only rows with Id > 0 are read, so Id 0 is free for the blank row inserted next.
      Depolar = Welroria.Persistance.Data.Dao.Query<Welroria.Infrastructure.Data.Model.Urun.TBL_DEPO>(item => item.Id > 0).ToList();
      if (Depolar.Count > 0 && Depolar[0].DepoAd != "" && Depolar[0].DepoAd != null)
        Depolar.Insert(0, new Welroria.Infrastructure.Data.Model.Urun.TBL_DEPO { Id = 0, DepoAd = "" });
      metroDepo.DataSource = Depolar;
      metroDepo.DisplayMember = "DepoAd";
      metroDepo.ValueMember = "Id";


      // The check lists are cleared before they are refilled, so calling Refresh again does not
      // add duplicate rows.
      checkedKasaBox.Items.Clear();

      Kasalar = Welroria.Persistance.Data.Dao.Query<Welroria.Infrastructure.Data.Model.Finans.TBL_KASA>(item => item.Id > 0).ToList();
      foreach (Welroria.Infrastructure.Data.Model.Finans.TBL_KASA k in Kasalar)
      {
        checkedKasaBox.Items.Add(k.KasaAdi, false);
      }

      checkedDepoList.Items.Clear();
      foreach (Welroria.Infrastructure.Data.Model.Urun.TBL_DEPO d in Depolar)
      {
        checkedDepoList.Items.Add(d.DepoAd, false);
      }

      // The combo boxes and check lists are bound above first, so loading a branch from this list
      // can find its cost center, price type, warehouse and links. The name is the only link back
      // to the record: SelectedIndexChanged reads the branch by this text.
      listCompanyBox.DataSource = companies.Select(x => x.CompanyName).ToList();

    }

    /// <summary>
    /// Loads the branch whose name is selected, fills the text boxes, then picks each combo entry
    /// by its name and ticks the linked rows by name.
    /// </summary>
    private void SelectedIndexChanged(object sender, EventArgs e)
    {
      if (listCompanyBox.SelectedItem == null) return;
      var company = SUBELER.Read(listCompanyBox.SelectedItem.ToString());
      if (company != null)
      {
        metroSubeAdi.Text = company.Sube_Adi;
        metroSubeKodu.Text = company.EntegrasyonSubeKodu.ToString();
        metroEvrakSeri.Text = company.EntegrasyonEvrakSeri;
        metroAdres.Text = company.Adres;
        metroUnvan.Text = company.Unvan;
        metroVergiDairesi.Text = company.VergiDairesi;
        metroVergiNumarasi.Text = company.VergiNumarasi;
        metroIl.Text = company.Il;
        metroIlce.Text = company.Ilce;
        metroWebAdresi.Text = company.WebAdresi;
        metroMersisNo.Text = company.MersisNumarasi;


        lblSubeId.Text = "ID : " + company.Id.ToString();
        if (company.SorumlulukMerkezi_Id != null)
        {
          // The cost center's name is looked up by id, because the combo is matched by display
          // text. FindStringExact returns -1 when no item matches, which clears the selection.
          var TmpSorumlulukMerkeziAdi = Welroria.Persistance.Data.Dao.Select<Welroria.Infrastructure.Data.Model.TBL_SORUMLULUK_MERKEZI, string>(a => a.SorumlulukMerkeziAdi, a => a.Id == company.SorumlulukMerkezi_Id).FirstOrDefault();
          // FindStringExact picks the first item whose text equals the stored name, ignoring case.
          metroSorumlulukMerkezi.SelectedIndex = metroSorumlulukMerkezi.FindStringExact(TmpSorumlulukMerkeziAdi);
        }
        else
        {
          metroSorumlulukMerkezi.SelectedIndex = metroSorumlulukMerkezi.Items.Count > 0 ? 0 : -1;
        }

        if (company.Fiyat_Tipi_Id != null)
        {
          var fiyat_tipi_ad = Welroria.Persistance.Data.Dao.Select<Welroria.Infrastructure.Data.Model.Cari.TBL_CARI_FIYATTIPI, string>(a => a.FiyatTipi_Ad, a => a.Id == company.Fiyat_Tipi_Id).FirstOrDefault();
          cmFiyatTipi.SelectedIndex = cmFiyatTipi.FindStringExact(fiyat_tipi_ad);
        }
        else
        {
          // Index 0 is always valid here, because Refresh makes sure the price list has a blank
          // first row.
          cmFiyatTipi.SelectedIndex = 0;
        }

        if (company.Depo_Id != null)
        {
          var depo_adi = Depolar.Where(r => r.Id == company.Depo_Id.Value).Select(r => r.DepoAd).FirstOrDefault();
          // If the id is not in Depolar, the combo keeps whatever it showed for the previously
          // loaded branch.
          if (depo_adi != null)
            metroDepo.SelectedIndex = metroDepo.FindStringExact(depo_adi);
        }
        else
        {
          metroDepo.SelectedIndex = metroDepo.Items.Count > 0 ? 0 : -1;
        }



        List<Welroria.Infrastructure.Data.Model.Ayar.TBL_SUBE_KASA> Subekasalar = Welroria.Persistance.Data.Dao.Query<Welroria.Infrastructure.Data.Model.Ayar.TBL_SUBE_KASA>(a => a.Sube_Id == company.Id).ToList();
        List<Welroria.Infrastructure.Data.Model.Ayar.TBL_SUBE_DEPO> SubeDepolar = Welroria.Persistance.Data.Dao.Query<Welroria.Infrastructure.Data.Model.Ayar.TBL_SUBE_DEPO>(a => a.Sube_Id == company.Id).ToList();
        // All ticks are cleared first, so links from the previously loaded branch do not stay
        // ticked.
        TumSatirlarinVerileriniDegistir(checkedDepoList, false);
        TumSatirlarinVerileriniDegistir(checkedKasaBox, false);
        foreach (var kr in Subekasalar)
        {
          // Each link's id is turned into a name through Kasalar and then into a row index. Links
          // whose name is not found give -1 and are skipped.
          string KasaAdi = Kasalar.Where(r => r.Id == kr.Kasa_Id).Select(r => r.KasaAdi).FirstOrDefault();
          int index = checkedKasaBox.Items.IndexOf(KasaAdi);
          if (index != -1)
          {
            checkedKasaBox.SetItemChecked(index, true);
          }
        }
        foreach (var sd in SubeDepolar)
        {
          string KasaAdi = Depolar.Where(r => r.Id == sd.Depo_Id).Select(r => r.DepoAd).FirstOrDefault();
          int index = checkedDepoList.Items.IndexOf(KasaAdi);
          if (index != -1)
          {
            checkedDepoList.SetItemChecked(index, true);
          }
        }
        // Records the loaded branch id. Save, delete and the link buttons act on this value.
        TabIndex = company.Id;
      }

    }

    /// <summary>
    /// Parses the branch code, turns each combo's selected value into a nullable id, and saves
    /// through SUBELER.SaveCompany. After saving a new branch, it resets the form and reloads the
    /// list.
    /// </summary>
    private void SaveCompany(object sender, EventArgs e)
    {
      int eSubeKod = 0;
      // An empty code is saved as "0", and the text box is updated to show it.
      if (metroSubeKodu.Text == null || metroSubeKodu.Text == "")
        metroSubeKodu.Text = "0";
      int? SorumlulukMerkezi_ID = null;
      int? Fiyat = null;
      int? Depo_Id = null;

      // If the code is not an integer, nothing is saved and no message is shown.
      if (int.TryParse(metroSubeKodu.Text, out eSubeKod))
      {

        // A null SelectedValue becomes "", which fails to parse and leaves the id null. The blank
        // row's id 0 fails the > 0 test, so it is also stored as null.
        if (int.TryParse((metroSorumlulukMerkezi.SelectedValue ?? "").ToString(), out var SorumlulukMerkezi_Id) && SorumlulukMerkezi_Id > 0 && metroSorumlulukMerkezi.Text != "")
          SorumlulukMerkezi_ID = SorumlulukMerkezi_Id;
        if (int.TryParse((cmFiyatTipi.SelectedValue ?? "").ToString(), out var fiyatTipi_Id) && fiyatTipi_Id > 0 && cmFiyatTipi.Text != "")
          Fiyat = fiyatTipi_Id;
        if (int.TryParse((metroDepo.SelectedValue ?? "").ToString(), out var metroDepo_Id) && metroDepo_Id > 0 && metroDepo.Text != "")
          Depo_Id = metroDepo_Id;
        // In new mode (TabIndex 0), -1 is passed as the id. Otherwise the loaded branch id is
        // passed.
        if (SUBELER.SaveCompany(TabIndex == 0 ? -1 : TabIndex, metroSubeAdi.Text, metroUnvan.Text, metroAdres.Text, eSubeKod, metroEvrakSeri.Text, metroVergiNumarasi.Text,
          metroVergiDairesi.Text, metroIl.Text, metroIlce.Text, metroWebAdresi.Text, metroMersisNo.Text, SorumlulukMerkezi_ID, Fiyat, Depo_Id))
        {
          Welroria.Services.Message.WelroriaMessage.PopUpMessage(Welroria.Localization.Properties.Resources.Message_IslemBasarili);
        }
        else
        {
          Welroria.Services.Message.WelroriaMessage.PopUpMessage(Welroria.Localization.Properties.Resources.Message_IslemBasarisiz);
        }
        // Only a new branch triggers a reset and reload, so its name appears in the list.
        if (TabIndex == 0)
        {
          metroNewButton_Click(null, null);
          Refresh();
        }
      }
    }
    public int SelectedIndex { get; set; }

    /// <summary>
    /// Enters new mode. Only the name, code, series, address and title fields are cleared and the
    /// price type reset; the other inputs keep their values.
    /// </summary>
    private void metroNewButton_Click(object sender, EventArgs e)
    {
      TabIndex = 0;
      metroSubeAdi.Text = "";
      metroSubeKodu.Text = "";
      metroEvrakSeri.Text = "";
      metroAdres.Text = "";
      metroUnvan.Text = "";
      cmFiyatTipi.SelectedIndex = 0;
    }

    private void metroDeleteButton_Click(object sender, EventArgs e)
    {
      // Works only when a branch is loaded. After a successful delete the lists are reloaded.
      if (TabIndex > 0)
      {
        if (SUBELER.DeleteCompany(TabIndex))
        {
          Welroria.Services.Message.WelroriaMessage.Show(this, "İşlem başarıyla tamamlandı.");
          Refresh();
        }
        else
        {
          Welroria.Services.Message.WelroriaMessage.Show(this, "İşlem gerçekleştirilemiyor. Şubenin hareket kaydı olabilir.");
        }

      }
      else Welroria.Services.Message.WelroriaMessage.Show(this, "Şube seçiniz.");
    }

    /// <summary>
    /// Sets every row of the given list to the same checked state.
    /// </summary>
    private void TumSatirlarinVerileriniDegistir(CheckedListBox ls, bool value)
    {

      for (int i = 0; i < ls.Items.Count; i++)
      {
        ls.SetItemChecked(i, value);
      }
    }
    private void btnDepoSec_Click(object sender, EventArgs e)
    {
      // Toggles the whole list. With 2 of 5 rows ticked, 2 != 5 so every row is ticked; with 5 of
      // 5, every row is cleared. On an empty list the count test is false and nothing happens.
      TumSatirlarinVerileriniDegistir(checkedDepoList, checkedDepoList.CheckedItems.Count != checkedDepoList.Items.Count);
    }
    private void metroKasaKaydet_Click(object sender, EventArgs e)
    {
      TumSatirlarinVerileriniDegistir(checkedKasaBox, checkedKasaBox.CheckedItems.Count != checkedKasaBox.Items.Count);
    }

    private void btnDepoKaydet_Click(object sender, EventArgs e)
    {
      // New mode returns with no message, because link rows need a saved branch id.
      if (TabIndex == 0) return;
      int Sube_Id = TabIndex > 0 ? TabIndex : 0;
      Welroria.Infrastructure.Data.IWorkspace workspace = Welroria.Persistance.Data.WorkspaceFactory.Create();
      // The branch's current links are read once. Each row is compared against this list, so only
      // changes turn into operations.
      List<Welroria.Infrastructure.Data.Model.Ayar.TBL_SUBE_DEPO> dList = Welroria.Persistance.Data.Dao.Query<Welroria.Infrastructure.Data.Model.Ayar.TBL_SUBE_DEPO>(a => a.Sube_Id == Sube_Id).ToList();
      for (int i = 0; i < checkedDepoList.Items.Count; i++)
      {

        // The row's text is matched to a warehouse by name. Rows with no match are skipped.
        var entity = Depolar.Where(r => r.DepoAd == checkedDepoList.Items[i].ToString()).FirstOrDefault();

        if (entity != null)
        {
          int Depo_Id = entity.Id;
          bool isChecked = checkedDepoList.GetItemChecked(i);
          int count = dList.Where(r => r.Depo_Id == Depo_Id).Count();

          // A link is added when the row is ticked but missing, and deleted when it is unticked
          // but present. Rows that have not changed produce no operation.
          if (count == 0 && isChecked == true)
          {
            workspace.Add<Welroria.Infrastructure.Data.Model.Ayar.TBL_SUBE_DEPO>(new Welroria.Infrastructure.Data.Model.Ayar.TBL_SUBE_DEPO { Depo_Id = Depo_Id, Sube_Id = Sube_Id });
          }
          else if (count > 0 && isChecked == false)
          {
            workspace.Delete<Welroria.Infrastructure.Data.Model.Ayar.TBL_SUBE_DEPO>(a => a.Depo_Id == Depo_Id && a.Sube_Id == Sube_Id);
          }
        }
      }

      // All queued adds and deletes are committed in one call. Only a failure shows a message.
      if (!workspace.CommitChanges())
      {
        Welroria.Services.Message.WelroriaMessage.Show(this, Welroria.Localization.Properties.Resources.Message_IslemBasarisiz);
      }
    }

    /// <summary>
    /// Does the same as btnDepoKaydet_Click for cash boxes: it compares the ticks in checkedKasaBox
    /// with the TBL_SUBE_KASA rows of the loaded branch, mapping names through Kasalar.
    /// </summary>
    private void btnKasaKaydet_Click(object sender, EventArgs e)
    {
      if (TabIndex == 0) return;
      int Sube_Id = TabIndex > 0 ? TabIndex : 0;
      Welroria.Infrastructure.Data.IWorkspace workspace = Welroria.Persistance.Data.WorkspaceFactory.Create();
      List<Welroria.Infrastructure.Data.Model.Ayar.TBL_SUBE_KASA> kList = Welroria.Persistance.Data.Dao.Query<Welroria.Infrastructure.Data.Model.Ayar.TBL_SUBE_KASA>(a => a.Sube_Id == Sube_Id).ToList();
      for (int i = 0; i < checkedKasaBox.Items.Count; i++)
      {

        var entity = Kasalar.Where(r => r.KasaAdi == checkedKasaBox.Items[i].ToString()).FirstOrDefault();

        if (entity != null)
        {
          int Kasa_Id = entity.Id;
          bool isChecked = checkedKasaBox.GetItemChecked(i);
          int count = kList.Where(r => r.Kasa_Id == Kasa_Id).Count();

          if (count == 0 && isChecked == true)
          {
            workspace.Add<Welroria.Infrastructure.Data.Model.Ayar.TBL_SUBE_KASA>(new Welroria.Infrastructure.Data.Model.Ayar.TBL_SUBE_KASA { Kasa_Id = Kasa_Id, Sube_Id = Sube_Id });
          }
          else if (count > 0 && isChecked == false)
          {
            workspace.Delete<Welroria.Infrastructure.Data.Model.Ayar.TBL_SUBE_KASA>(a => a.Kasa_Id == Kasa_Id && a.Sube_Id == Sube_Id);
          }
        }
      }

      if (!workspace.CommitChanges())
      {
        Welroria.Services.Message.WelroriaMessage.Show(this, Welroria.Localization.Properties.Resources.Message_IslemBasarisiz);
      }
    }
  }
}
