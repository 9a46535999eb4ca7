/*
 * A report form for the time-attendance records of a chosen date range: F1 fetches the report on a
 * background task, optionally keeps only one user's rows, and Total binds the rows to the grid
 * with a closing "TOPLAM" row that sums the positive durations. Tile clicks, the form's command
 * keys and the search box all go through Form_KeyDown, keyed by a Keys value, so each action has
 * one entry point. The context menu reads raw device records into stored entries, pairs or unpairs
 * entry/exit records, adds manual entries, and changes or deletes one movement. Each of these asks
 * for users and dates through the add-on views. StartDate, EndDate and UserId are shared state
 * that F2 and F7 set and F1 reads.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Data.Dapper;
using Welroria.Business.Data.Dapper.Model.KULLANICI_PARMAKIZI;
using Welroria.Business.Templates;
using Welroria.Controls.DateControl;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.Fingerprint;
using Welroria.Domain.Model.Model.PDKS;
using Welroria.Localization;
using Welroria.Localization.Properties;
using Welroria.Services.AddonService;
using Welroria.Services.Message;
using MetroFramework.Controls;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welroria.Modules.PDKSReportModule
{
	public partial class PDKSReport : MetroForm
	{
		/// <summary>
		/// Start of the range sent with the F1 fetch; the constructor sets it to the current time
		/// and F2 replaces it.
		/// </summary>
		private DateTime? StartDate;

		private DateTime? EndDate;

		/// <summary>
		/// When set, F1 keeps only report rows whose KullaniciId equals it; F7 sets it, or resets
		/// it to null when no user id above zero is picked.
		/// </summary>
		private int? UserId;

		private List<string> DisplayColumnsName = new List<string>();

		/// <summary>
		/// The list last bound to the grid, including the appended "TOPLAM" row.
		/// </summary>
		private List<QPDKSRaporDB> Rapor = new List<QPDKSRaporDB>();

		/// <summary>
		/// Toggled with Ctrl+1; when true the print handler opens printer-layout settings instead
		/// of printing.
		/// </summary>
		private bool AltTusuBasildi;

		/// <summary>
		/// Last response from the fetch; it starts with an empty Rapor so Total can run before any
		/// fetch.
		/// </summary>
		private RPDKSRaporGetir result;

		/// <summary>
		/// Returns -1 when there is no current row or its bound item is not a QProductZ.
		/// </summary>
		public int SelectedProductId
		{
			get
			{
				if (metroProductList.CurrentRow == null)
				{
					return -1;
				}
				return (metroProductList.CurrentRow.DataBoundItem as QProductZ)?.Id ?? -1;
			}
		}

		public string SelectedProductCode
		{
			get
			{
				if (metroProductList.CurrentRow == null)
				{
					return null;
				}
				return (metroProductList.CurrentRow.DataBoundItem as QProductZ)?.StokKodu;
			}
		}

		public PDKSReport()
		{
			InitializeComponent();
			StartDate = DateTime.Now;
			EndDate = DateTime.Now;
			// Any text change fires metroLabelDate_TextChanged, which rewrites the label as the
			// formatted date range.
			metroLabelDate.Text = "refresh";
			result = new RPDKSRaporGetir
			{
				Rapor = new List<QPDKSRaporDB>()
			};
			// Binds an empty list first so the grid has its columns before their visible names are
			// read.
			GridViewTemplate.Binding(metroProductList, new List<QPDKSRaporDB>(), this);
			DisplayColumnsName = GridViewTemplate.ViewColumnNames(metroProductList);
			DisplayLanguageOptions.Try(this);
			base.Load += PDKSReport_Load;
		}

		private void PDKSReport_Load(object sender, EventArgs e)
		{
			DateTime now = DateTime.Now;
			DateTime monthStart = Convert.ToDateTime($"01-{now.Month}-{now.Year} 00:00:00");
			// Last day of the current month: the first day of the next month minus one day, with
			// December rolling to month 1 of the next year.
			DateTime monthEnd = Convert.ToDateTime($"01-{((now.Month == 12) ? 1 : (now.Month + 1))}-{((now.Month == 12) ? (now.Year + 1) : now.Year)} 00:00:00").Date.AddDays(-1.0);
			// The report is only fetched on load when the range is exactly the current calendar
			// month.
			if (StartDate == monthStart && EndDate == monthEnd)
			{
				Form_KeyDown(this, new KeyEventArgs(Keys.F1));
			}
		}

		private void Total()
		{
			// Drops any earlier total row so it is never counted twice.
			Rapor = result.Rapor.Where((QPDKSRaporDB r) => r.AdiSoyadi != "TOPLAM").ToList();
			if (metroSearch.Text.Length > 0)
			{
				// The search is case-insensitive and matches either the name or the branch name;
				// branch names that are null are skipped.
				Rapor = result.Rapor.Where((QPDKSRaporDB x) => x.AdiSoyadi.ToUpper().Contains(metroSearch.Text.ToUpper()) || (x.SubeAdi != null && x.SubeAdi.ToUpper().Contains(metroSearch.Text.ToUpper()))).ToList();
			}
			// Only positive durations are summed, e.g. 2h, 30min and -10min give a total of
			// 2h30min.
			TimeSpan totalDelta = Rapor.Where((QPDKSRaporDB f) => f.SureTS.TotalMinutes > 0.0).Aggregate(TimeSpan.Zero, (TimeSpan sumSoFar, QPDKSRaporDB nextMyObject) => sumSoFar + nextMyObject.SureTS);
			Rapor.Add(new QPDKSRaporDB
			{
				AdiSoyadi = "TOPLAM",
				_sure = totalDelta
			});
			GridViewTemplate.Binding(metroProductList, Rapor, this);
		}

		private void Form_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyData == Keys.F1)
			{
				Wait.Show();
				Enabled = false;
				// Column names are read here on the UI thread, before the background task starts.
				List<string> DisplayColumnNames = GridViewTemplate.ViewColumnNames(metroProductList);
				Task.Factory.StartNew(delegate
				{
					DisplayColumnsName = DisplayColumnNames;
					result = KULLANICI_PARMAKIZI.PDKSRaporGetir(new QPDKSRaporGetir
					{
						BaslangicTarih = StartDate.Value,
						BitisTarih = EndDate.Value
					});
					if (UserId != null && result.Rapor != null)
						result.Rapor = result.Rapor.Where((QPDKSRaporDB r) => r.KullaniciId == UserId).ToList();
				}).ContinueWith(delegate(Task a)
				{
					// A null HataMesaj means success; an empty string neither refreshes the grid
					// nor shows a message, and only re-enables the form.
					if (result.HataMesaj == null)
					{
						Total();
					}
					else if (result.HataMesaj != null && result.HataMesaj != "")
					{
						WelroriaMessage.Show(this, result.HataMesaj);
					}
					Enabled = true;
					Wait.Close();
				});
			}
			if (e.KeyData == Keys.F2)
			{
				Welroria.Controls.DateControl.ChooseDate chooseDate = new Welroria.Controls.DateControl.ChooseDate();
				if (chooseDate.ShowDialog() == DialogResult.OK)
				{
					StartDate = chooseDate.StartDate;
					EndDate = chooseDate.EndDate;
					metroLabelDate.Text = "refresh";
				}
			}
			if (e.KeyData == Keys.F7)
			{
				if (AddonService.ProductReportZModule != null)
				{
					QZUserResponse users = AddonService.ProductReportZModule.GetUsers();
					if (users.Successful)
					{
						List<string> names = users.Users.Select((QZUser x) => x.UserName).ToList();
						string SelectedOption = AddonService.OptionsView.OpenDynamicOptions(names);
						// FirstOrDefault yields 0 when no user name matches the chosen option, so
						// the else branch clears the filter.
						int selectedUserId = users.Users.Where((QZUser x) => x.UserName == SelectedOption).Select((QZUser x) => x.UserId).FirstOrDefault();
						if (selectedUserId > 0)
						{
							UserId = selectedUserId;
						}
						else
						{
							UserId = null;
						}
					}
					else if (users.ErrorMessage != null && users.ErrorMessage != "")
					{
						WelroriaMessage.Show(this, users.ErrorMessage);
					}
				}
				else
				{
					WelroriaMessage.PopUpMessage("Modül yüklü değil.");
				}
			}
			if (e.KeyData == Keys.F4 && AddonService.ExportModule != null)
			{
				Enabled = false;
				Wait.Show();
				// Exports the rows now bound to the grid, so the search filter and the total row
				// are included, with the form title and date label as header lines.
				List<QPDKSRaporDB> data = GridViewTemplate.ToClass<QPDKSRaporDB>(metroProductList);
				QExportResult exportResult = AddonService.ExportModule.Export(data, $"{Name}-QProductZ", GridViewTemplate.ViewColumnNames(metroProductList), new string[2]
				{
					Text,
					metroLabelDate.Text
				});
				if (!exportResult.Successful)
				{
					WelroriaMessage.Show(this, exportResult.ErrorMessage);
				}
				Wait.Close();
				Enabled = true;
			}
			if (e.KeyData == Keys.F3)
			{
				MetroTile control = metroTileMenu;
				Point Position = new Point(control.Location.X, control.Location.Y);
				// The point is the tile's own location, used as an offset from the tile itself.
				FiltreMenu.Show(metroTileMenu, Position);
			}
			if (e.KeyCode == Keys.A && e.Alt)
			{
				Form_KeyDown(this, new KeyEventArgs(Keys.F13));
			}
			if (e.KeyData == Keys.Escape)
			{
				Close();
			}
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Every command key reaches Form_KeyDown before normal processing, so F-keys work
			// whichever control has focus.
			Form_KeyDown(this, new KeyEventArgs(keyData));
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void ClickedButton(object sender, EventArgs e)
		{
			// The Tag holds a key name such as "F1", converted to a Keys value so the click runs
			// the same branch as the key.
			KeysConverter converter = new KeysConverter();
			KeyEventArgs arg = null;
			if (sender is Button)
			{
				arg = new KeyEventArgs((Keys)converter.ConvertFromString(((Button)sender).Tag.ToString()));
			}
			if (sender is ToolStripMenuItem)
			{
				arg = new KeyEventArgs((Keys)converter.ConvertFromString(((ToolStripMenuItem)sender).Tag.ToString()));
			}
			Form_KeyDown(this, arg);
		}

		private void metroLabelDate_TextChanged(object sender, EventArgs e)
		{
			if (StartDate.HasValue || EndDate.HasValue)
			{
				// Setting the label again fires this handler once more; the inequality check ends
				// that second pass because the text already matches.
				string metroDate = $"Tarih : {StartDate.Value.ToShortDateString()}-{EndDate.Value.ToShortDateString()}";
				if (metroLabelDate.Text != metroDate)
				{
					metroLabelDate.Text = metroDate;
				}
			}
		}

		private void metroSearch_TextChanged(object sender, EventArgs e)
		{
			Total();
		}

		private void metroCari_TextChanged(object sender, EventArgs e)
		{
		}

		private void metroSearch_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.Alt && e.KeyCode == Keys.A)
			{
				Form_KeyDown(sender, e);
			}
			// Ctrl+1 flips print-edit mode and reports the new state.
			if (e.Control && e.KeyCode == Keys.D1)
			{
				AltTusuBasildi = !AltTusuBasildi;
				WelroriaMessage.Show(this, "Yazdır Düzenleme " + (AltTusuBasildi ? "Aktif" : "Pasif"));
			}
			if (e.Alt && e.KeyCode == Keys.E)
			{
				// Only acts when the current row is bound to a QProductZ with an Id of 1 or more.
				if (SelectedProductId >= 1 && AddonService.ProductModule != null)
				{
					AddonService.ProductModule.NewProduct(SelectedProductCode);
				}
			}
		}

		private void yAZDIRToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (AddonService.DynamicPrintOperationService != null)
			{
				MetroGrid grid = metroProductList;
				// In edit mode, sends the grid's column names and header texts to printer settings
				// and returns without printing.
				if (AltTusuBasildi)
				{
					List<QTabloAlanlar> TabloAlanlar = new List<QTabloAlanlar>();
					string FormAdi = Name;
					foreach (DataGridViewColumn column in grid.Columns)
					{
						TabloAlanlar.Add(new QTabloAlanlar
						{
							AlanAdi = column.Name,
							AlanGorunurAdi = column.HeaderText
						});
					}
					AddonService.SettingsModule.YaziciAyarlar(new QYaziciAyarlar
					{
						FormAdi = FormAdi,
						TabloAdi = grid.Name,
						TabloAlanlar = TabloAlanlar
					});
					return;
				}
				DataTable table2 = new DataTable();
				// Prints the bound rows, limited to the visible columns, as a multi-row table.
				table2 = Converting.LINQToDataTable(GridViewTemplate.ToClass<QPDKSRaporDB>(grid), GridViewTemplate.ViewColumnNames(grid));
				RTabloYazdir result = AddonService.DynamicPrintOperationService.TabloYazdir(new QTabloYazdir
				{
					CokSatirliTablo = table2,
					FormAdi = Name,
					TabloAdi = grid.Name,
					TekSatirliTablo = null
				});
				if (!result.Basarili)
				{
					WelroriaMessage.Show(this, result.HataMesaj);
				}
			}
			else
			{
				WelroriaMessage.Show(this, Resources.ErrorMessage_ModuleNotInstalled);
			}
		}

		private void sONSATIŞTARİHToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void dETAYLIÜRÜNFLİTRELEMEToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (AddonService.PDKSModule != null)
			{
				int say = 0;
				// Turnstile IP addresses whose device records are read for the chosen range.
				List<string> IPNumaralari = TURNIKE.TurnikeIP();
				if (AddonService.DateControlView != null)
				{
					QDateControlResponse date = AddonService.DateControlView.Show(new QDateControlQuery
					{
						EndDateVisible = true
					});
					// A null response means the date dialog was cancelled.
					if (date == null)
					{
						return;
					}
					RPDKSRapor RaporList = AddonService.PDKSModule.RaporOlustur(new QPDKSCihazBilgi
					{
						IPNumarasi = IPNumaralari,
						Baslangic_Tarih = date.StartDate,
						Bitis_Tarih = date.EndDate
					});
					if (RaporList.HataMesaj == null)
					{
						Wait.Show();
						try
						{
							// Keeps only records strictly between the start and end dates, ordered
							// by time, so entries are stored in time order.
							RaporList.Rapor = (from a in RaporList.Rapor.Where((QPDKSRapor r) => r.Tarih > date.StartDate && r.Tarih < date.EndDate)
								orderby a.Tarih
								select a).ToList();
							foreach (QPDKSRapor item in RaporList.Rapor)
							{
								say++;
								// Progress counts every record, including those skipped below.
								Wait.Message = $"{say}/{RaporList.Rapor.Count}";
								// Records whose user code is not numeric are not stored.
								if (int.TryParse(item.Kullanici_Kodu, out var KullaniciId))
								{
									KULLANICI_PARMAKIZI.KayitOlustur(new QPDKSKayitOlustur
									{
										Tarih = item.Tarih,
										Giris = item.Giris,
										Aciklama = item.IP,
										Kullanici_Id = KullaniciId
									});
								}
							}
						}
						catch (Exception ex)
						{
							Wait.Close();
							WelroriaMessage.Show(this, "Hata : " + ex.Message);
							return;
						}
						Wait.Close();
					}
					else
					{
						WelroriaMessage.Show(this, "Hata : " + RaporList.HataMesaj);
					}
				}
			}
			else
			{
				WelroriaMessage.Show(this, Resources.ErrorMessage_ModuleNotInstalled);
			}
		}

		private void eslestirmeleriKaldir_Click(object sender, EventArgs e)
		{
			List<KULLANICILAR.QUser> users = KULLANICILAR.GetUsers();
			if (AddonService.OptionsView != null)
			{
				List<int> Kullanici_ListesiId = new List<int>();
				foreach (DataGridViewRow item in metroProductList.SelectedRows)
				{
					QPDKSRaporDB Rapor_ = item.DataBoundItem as QPDKSRaporDB;
					Kullanici_ListesiId.Add(Rapor_.KullaniciId);
				}
				// Duplicates are removed because one user can own several selected rows.
				Kullanici_ListesiId = Kullanici_ListesiId.Distinct().ToList();
				List<string> AdSoyad = users.Select((KULLANICILAR.QUser a) => a.Id + "|" + a.AdSoyad).ToList();
				// With more than one selected user the picker is skipped and all of them are used;
				// otherwise a list of "Id|AdSoyad" entries is offered, and null from the picker
				// means cancelled.
				string SelcetedKullanici = ((Kullanici_ListesiId.Count > 1) ? "" : AddonService.OptionsView.OpenDynamicOptions(AdSoyad));
				if (SelcetedKullanici != null)
				{
					QDateControlResponse _date = AddonService.DateControlView.Show(new QDateControlQuery
					{
						EndDateVisible = false
					});
					if (_date != null)
					{
						int _KullaniciId = 0;
						// With at most one selected user, the id before '|' in the picked entry
						// replaces the selection; if it does not parse, the selected rows' ids are
						// kept.
						if (Kullanici_ListesiId.Count < 2 && int.TryParse(SelcetedKullanici.Split(new char[1] { '|' })[0], out _KullaniciId))
						{
							Kullanici_ListesiId = new List<int>();
							Kullanici_ListesiId.Add(_KullaniciId);
						}
						foreach (int kullaniciId in Kullanici_ListesiId)
						{
							KULLANICI_PARMAKIZI.EslestirmeKaldir(new QPDKSEslestirmeKaldir
							{
								Baslangic_Tarih = _date.StartDate,
								Kullanici_Id = kullaniciId
							});
						}
						// The success message is shown without checking the responses of the
						// calls.
						WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
					}
				}
			}
		}

		private void eŞLEŞTİRToolStripMenuItem_Click(object sender, EventArgs e)
		{
			List<KULLANICILAR.QUser> users = KULLANICILAR.GetUsers();
			if (AddonService.OptionsView != null)
			{
				List<int> Kullanici_ListesiId = new List<int>();
				foreach (DataGridViewRow item in metroProductList.SelectedRows)
				{
					QPDKSRaporDB Rapor_ = item.DataBoundItem as QPDKSRaporDB;
					Kullanici_ListesiId.Add(Rapor_.KullaniciId);
				}
				Kullanici_ListesiId = Kullanici_ListesiId.Distinct().ToList();
				List<string> AdSoyad = users.Select((KULLANICILAR.QUser a) => a.Id + "|" + a.AdSoyad).ToList();
				string SelcetedKullanici = ((Kullanici_ListesiId.Count > 1) ? "" : AddonService.OptionsView.OpenDynamicOptions(AdSoyad));
				if (SelcetedKullanici != null)
				{
					QDateControlResponse _date = AddonService.DateControlView.Show(new QDateControlQuery
					{
						EndDateVisible = false
					});
					if (_date != null)
					{
						// Same user selection rules as unpairing: the picked user replaces a
						// selection of zero or one row.
						if (Kullanici_ListesiId.Count < 2)
						{
							int _KullaniciId = 0;
							if (int.TryParse(SelcetedKullanici.Split(new char[1] { '|' })[0], out _KullaniciId))
							{
								Kullanici_ListesiId = new List<int>();
								Kullanici_ListesiId.Add(_KullaniciId);
							}
						}
						foreach (int kullaniciId in Kullanici_ListesiId)
						{
							// Runs once per user from the chosen start date.
							KULLANICI_PARMAKIZI.Eslestir(new QPDKSEslestirmeKaldir
							{
								Baslangic_Tarih = _date.StartDate,
								Kullanici_Id = kullaniciId
							});
						}
						WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
					}
				}
			}
		}

		private void mANUELKAYITToolStripMenuItem_Click(object sender, EventArgs e)
		{
			List<KULLANICILAR.QUser> users = KULLANICILAR.GetUsers();
			if (AddonService.OptionsView != null)
			{
				List<int> Kullanici_ListesiId = new List<int>();
				foreach (DataGridViewRow row in metroProductList.SelectedRows)
				{
					QPDKSRaporDB Rapor_ = row.DataBoundItem as QPDKSRaporDB;
					Kullanici_ListesiId.Add(Rapor_.KullaniciId);
				}
				Kullanici_ListesiId = Kullanici_ListesiId.Distinct().ToList();
				List<string> AdSoyad = users.Select((KULLANICILAR.QUser a) => a.Id + "|" + a.AdSoyad).ToList();
				string SelcetedKullanici = ((Kullanici_ListesiId.Count > 1) ? "" : AddonService.OptionsView.OpenDynamicOptions(AdSoyad));
				if (SelcetedKullanici != null)
				{
					QDateControlResponse _date = AddonService.DateControlView.Show(new QDateControlQuery
					{
						EndDateVisible = false
					});
					if (_date != null)
					{
						int _KullaniciId = 0;
						if (Kullanici_ListesiId.Count < 2 && int.TryParse(SelcetedKullanici.Split(new char[1] { '|' })[0], out _KullaniciId))
						{
							Kullanici_ListesiId = new List<int>();
							Kullanici_ListesiId.Add(_KullaniciId);
						}
						// Asks whether the manual record is an entry or an exit; null means
						// cancelled.
						string response = AddonService.OptionsView.OpenDynamicOptions(new List<string> { Resources.Sepet_Kasa_Giris, Resources.Sepet_Kasa_Cikis });
						if (response != null)
						{
							int i = 0;
							foreach (int item in Kullanici_ListesiId)
							{
								RPDKSKayitOlustur result = KULLANICI_PARMAKIZI.KayitOlustur(new QPDKSKayitOlustur
								{
									Giris = response != Resources.Sepet_Kasa_Cikis,
									Kullanici_Id = item,
									Tarih = _date.StartDate
								});
								if (result != null && result.Basarili)
								{
									i++;
								}
							}
							// Success is reported if at least one user's record was created.
							if (i > 0)
							{
								WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
							}
							else
							{
								WelroriaMessage.Show(this, Resources.Message_IslemBasarisiz);
							}
						}
					}
				}
			}
		}

		private void hAREKETTRDETRToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Only the first selected row is used; with no selection the id stays 0 and is still
			// sent.
			int Rapor_Id = 0;
			foreach (DataGridViewRow item in metroProductList.SelectedRows)
			{
				Rapor_Id = (item.DataBoundItem as QPDKSRaporDB).Id;
				break;
			}
			// The response is checked for null before Basarili is read.
			RPDKSKayitOlustur result = KULLANICI_PARMAKIZI.HareketTuruDegistir(new QPDKSHareketTuruDegistir
			{
				GirisCikis_Id = Rapor_Id
			});
			if (result != null && result.Basarili)
			{
				WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
			}
			else
			{
				WelroriaMessage.Show(this, Resources.Message_IslemBasarisiz);
			}
		}

		private void hAREKETSİLToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// As with changing the movement type, only the first selected row's Id is sent, or 0
			// when nothing is selected.
			int Rapor_Id = 0;
			foreach (DataGridViewRow item in metroProductList.SelectedRows)
			{
				Rapor_Id = (item.DataBoundItem as QPDKSRaporDB).Id;
				break;
			}
			RPDKSKayitOlustur result = KULLANICI_PARMAKIZI.HareketKaldir(new QPDKSHareketTuruDegistir
			{
				GirisCikis_Id = Rapor_Id
			});
			if (result != null && result.Basarili)
			{
				WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
			}
			else
			{
				WelroriaMessage.Show(this, Resources.Message_IslemBasarisiz);
			}
		}
	}
}
