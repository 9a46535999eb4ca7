/*
 * Menu handlers for the product search form: they import and export promotion lists, approve
 * prices, merge products, load products from a text file, narrow the bound product list and
 * compute the footer totals. Most handlers read the grid through SelectedProductsId,
 * SelectedProductCodes or the bound QProductView rows. They call static data classes such as
 * URUNLER and URUN_PROMOSYON and report through WelroriaMessage. The filter handlers replace the
 * shared Products list and rebind metroProductList, so later filters and totals see only the
 * narrowed list. The promotion handlers disable the form and show Wait until their work ends.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Templates;
using Welroria.Business.Workflows;
using Welroria.Domain.Model;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.Message;
using DevExpress.XtraGrid.Views.Grid;
using MetroFramework.Controls;
using MetroFramework.Forms;
using Welroria.Localization.Properties;
using System.Threading.Tasks;
using Welroria.Business.Data.Model.Urunler;
using Welroria.Controls.TitleControl;

namespace Welroria.Modules.ProductModule
{
	internal partial class ProductSearch : MetroForm
	{
		private void pROMOSYONALToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (AddonService.ExportModule == null)
			{
				WelroriaMessage.Show(this, Resources.ErrorMessage_ModuleNotInstalled);
				return;
			}
			// The form stays disabled and the wait indicator stays open until the continuation
			// below runs, which happens on every path out of the task body, including its early
			// returns.
			base.Enabled = false;
			Wait.Show();
			// The import runs on the calling thread before the task starts. Only the conversion
			// and saving of its rows run in the background.
			QImportResult _Result = AppServices.ExportModule.Import();
			Task.Factory.StartNew(delegate
			{
				if (_Result.Successful)
				{
					DataTable _Data = _Result.Temp;
					List<QUrunPromosyon> _Ls = new List<QUrunPromosyon>();
					// Every promotion is keyed by stock code, so without that column no row can be
					// matched. The return ends only the task body, and the continuation still
					// re-enables the form.
					if (!_Data.Columns.Contains(Resources.Sepet_Promosyon_StokKodu))
					{
						WelroriaMessage.Show(this, "Stok kodu kolonu olmadan import işlemi yapılamaz");
						return;
					}
					foreach (DataRow _Satır in _Data.Rows)
					{
						QUrunPromosyon _Yeni = new QUrunPromosyon
						{
							UrunKodu = _Satır[Resources.Sepet_Promosyon_StokKodu].ToString()
						};
						foreach (DataColumn _Column in _Data.Columns)
						{
							// Single quotes are stripped before conversion, so a cell such as
							// '12,5 becomes 12,5. Columns not named as quantity, discount rate or
							// unit price are ignored, and those fields keep their defaults when
							// their column is absent.
							string _UrunDegeri = _Satır[_Column].ToString().Replace("'", "");
							if (_Column.ColumnName == Resources.Sepet_Promosyon_Miktar)
							{
								_Yeni.Miktar = Translate.ToDouble(_UrunDegeri);
							}
							if (_Column.ColumnName == Resources.Sepet_Promosyon_IskontoOran)
							{
								_Yeni.IndirimOran = Translate.ToDouble(_UrunDegeri);
							}
							if (_Column.ColumnName == Resources.Sepet_Promosyon_BirimFiyat)
							{
								_Yeni.BirimFiyat = Translate.ToDouble(_UrunDegeri);
							}
						}
						_Ls.Add(new QUrunPromosyon
						{
							BirimFiyat = _Yeni.BirimFiyat,
							UrunKodu = _Yeni.UrunKodu,
							Miktar = _Yeni.Miktar,
							IndirimOran = _Yeni.IndirimOran
						});
					}
					// The whole list is saved in one call, with metroTextBox passed as the control
					// that shows loading progress. A null HataMesaj means success.
					RPromosyonEkle _Promo = URUN_PROMOSYON.PromosyonEkle(new QPromosyonEkle
					{
						Promosyonlar = _Ls,
						LoadingControl = metroTextBox
					});
					if (_Promo.HataMesaj == null)
					{
						WelroriaMessage.PopUpMessage(Resources.Message_IslemBasarili);
					}
					else
					{
						WelroriaMessage.Show(this, _Promo.HataMesaj);
					}
				}
				else
				{
					WelroriaMessage.Show(this, _Result.ErrMessage);
				}
			}).ContinueWith(delegate
			{
				Wait.Close();
				ControlChange.ChangeControlEnable(this, enable: true);
			});
		}

		private void pROMOSYONVERToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (AddonService.ExportModule == null)
			{
				WelroriaMessage.Show(this, Resources.ErrorMessage_ModuleNotInstalled);
				return;
			}
			base.Enabled = false;
			Wait.Show();
			if (AddonService.ExportModule != null)
			{
				QPromosyonGetirQuery _Q = new QPromosyonGetirQuery();
				// With more than one selected row, only the selected products are exported.
				// Otherwise every row in the grid is used. An empty grid leaves UrunKodlar unset
				// on the query.
				if (metroProductList.SelectedRows.Count > 1)
				{
					_Q.UrunKodlar = new List<int>();
					foreach (DataGridViewRow _Row in metroProductList.SelectedRows)
					{
						QProductView _H = _Row.DataBoundItem as QProductView;
						_Q.UrunKodlar.Add(_H.Id);
					}
				}
				else if (metroProductList.Rows.Count > 0)
				{
					_Q.UrunKodlar = new List<int>();
					foreach (DataGridViewRow satir in metroProductList.Rows)
					{
						QProductView _H2 = satir.DataBoundItem as QProductView;
						_Q.UrunKodlar.Add(_H2.Id);
					}
				}
				RPromosyonGetir _R = URUN_PROMOSYON.PromosyonGetir(_Q);
				if (_R.HataMesaj == null)
				{
					AddonService.ExportModule.Export(_R.UrunPromosyonlar, string.Empty, null);
				}
				else
				{
					WelroriaMessage.Show(this, _R.HataMesaj);
				}
			}
			else
			{
				WelroriaMessage.Show(this, Resources.ErrorMessage_ModuleNotInstalled);
			}
			// This handler runs entirely on the UI thread, so the form is re-enabled only after
			// the export has finished.
			Wait.Close();
			ControlChange.ChangeControlEnable(this, enable: true);
		}

		private void fİYATONAYLAToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (SelectedProductCode == null)
			{
				return;
			}
			// Prices are approved one product at a time. Each failure shows its own message, and
			// the loop continues with the next product.
			List<int> _Ids = SelectedProductsId();
			int _AktarmaSayisi = 0;
			int _AktarmaSayisiHata = 0;
			foreach (int _Id in _Ids)
			{
				RUrunFiyatOnayla _Urunsonuc = URUNLER.UrunFiyatOnayla(new QUrunFiyatOnayla
				{
					Urun_Id = _Id
				});
				if (_Urunsonuc.HataMesaj != null)
				{
					WelroriaMessage.Show(this, _Urunsonuc.HataMesaj);
					_AktarmaSayisiHata++;
				}
				else
				{
					_AktarmaSayisi++;
				}
			}
			// Summary of both counts, for example 5 selected with 1 failure gives 4 updated and 1
			// not updated.
			WelroriaMessage.Show(this, _AktarmaSayisi + " adet ürün başarıyla güncellendi." + Environment.NewLine + _AktarmaSayisiHata + " adet ürün güncellenemedi.");
		}

		private void urunFiyatListeleriTool_Click(object sender, EventArgs e)
		{
		}

		private void toolStripMenuItem5_Click(object sender, EventArgs e)
		{
			// Keeps only products whose stock, rounded to two decimals, is negative. A stock of
			// -0.004 rounds to zero and drops out, while -0.006 rounds to -0.01 and stays.
			Products = Products.Where((QProductView x) => Math.Round(x.Stok, 2) < 0.0).ToList();
			metroProductList.Binding(Products ?? (Products = new List<QProductView>()), this);
		}

		private void toolBirlestir_Click(object sender, EventArgs e)
		{
			// The products selected in the grid are the sources, and each one is merged into the
			// single target chosen next.
			List<int> _Ids = SelectedProductsId();
			if (_Ids.Count <= 0)
			{
				WelroriaMessage.Show(this, "İki ürün seçilmelidir.");
				return;
			}
			WelroriaMessage.Show(this, "Seçilen ürünlerin birleştirmek istediğiniz ürünü seçiniz.");
			// Opens the product picker in selection mode. The result must name a positive
			// ProductId and contain exactly one selected product, or the merge stops.
			RProductSearch _Suchen = AddonService.ProductModule.ProductList("", QListType.Selected, -1);
			if (_Suchen.ProductId <= 0 || _Suchen.ProductsId.Count <= 0 || _Suchen.ProductsId.Count != 1)
			{
				WelroriaMessage.Show(this, "Tek ürün seçilmelidir.");
				return;
			}
			int _Basarili = 0;
			int _Basarisiz = 0;
			List<string> _Hatalar = new List<string>();
			foreach (int _Id in _Ids)
			{
				// Each source is consolidated into the chosen target separately, so some merges
				// can succeed while others fail. Error texts are collected but only the counts are
				// shown.
				ProductCommitResult _Result = URUNLER.Consolidation(new QProductConsolidation
				{
					ProductId = _Id,
					NewProductId = _Suchen.ProductId
				});
				if (_Result.Successful)
				{
					_Basarili++;
				}
				else
				{
					_Basarisiz++;
					_Hatalar.Add(_Result.ErrorMessage);
				}
			}
			// The message lists successes, failures or both. For example, 3 merged and 1 failed
			// gives two lines, joined by a newline only when both counts are nonzero.
			string _Mesaj = "";
			if (_Basarili > 0)
			{
				_Mesaj = _Mesaj + _Basarili + " ürün başarıyla birleştirilmiştir.";
			}
			if (_Basarili > 0 && _Basarisiz > 0)
			{
				_Mesaj += Environment.NewLine;
			}
			if (_Basarisiz > 0)
			{
				_Mesaj = _Mesaj + _Basarisiz + " ürün birleştirilememiştir.";
			}
			WelroriaMessage.Show(this, _Mesaj);
		}

		private void ıBMALToolStripMenuItem_Click(object sender, EventArgs e)
		{
			OpenFileDialog _O = new OpenFileDialog();
			DialogResult _Ds = _O.ShowDialog();
			if (_Ds != DialogResult.OK)
			{
				return;
			}
			// Each line is one product record. An empty file ends the import without a message.
			string[] _LineByLine = File.ReadAllLines(_O.FileName);
			if (_LineByLine.Length == 0)
			{
				return;
			}
			List<QProductSYNC> _Urunler = new List<QProductSYNC>();
			for (int _LSayac = 0; _LSayac < _LineByLine.Length; _LSayac++)
			{
				// Fields are separated by three spaces, and empty pieces are dropped. Each line
				// must yield at least five pieces in the order stock code, name, barcode, price
				// and VAT, because they are read by index.
				List<string> _Kolonlar = (from a in Regex.Split(_LineByLine[_LSayac], "   ")
					where a.Length > 0
					select a).ToList();
				string _StokKod = _Kolonlar[0].Replace(" ", "");
				string _UrunAdi = _Kolonlar[1].Replace("  ", "").Trim();
				string _Barkod = _Kolonlar[2].Replace(" ", "");
				// Dots become commas before conversion, so 12.50 is read as 12,50.
				string _Fiyat = _Kolonlar[3].Replace(" ", "").Replace(".", ",");
				string _Kdv = _Kolonlar[4].Replace(" ", "");
				// Lines with the same stock code update one entry. Later lines overwrite the name,
				// price and VAT, while each non-empty barcode is added to that product's list.
				QProductSYNC _Urun = _Urunler.Where((QProductSYNC a) => a.ProductView.StokKod == _StokKod).FirstOrDefault();
				bool _Eklendi = true;
				if (_Urun == null)
				{
					_Urun = new QProductSYNC
					{
						ProductView = new QProductView(),
						BarcodeList = new List<string>(),
						BarcodeUnit = new List<QProductBarcodeUnit>()
					};
					_Eklendi = false;
				}
				_Urun.ProductView.StokKod = _StokKod;
				_Urun.ProductView.UrunAdi = _UrunAdi;
				_Urun.ProductView.Aktif = true;
				if (_Barkod.Length > 0)
				{
					if (_Urun.BarcodeList == null)
					{
						_Urun.BarcodeList = new List<string>();
					}
					_Urun.BarcodeList.Add(_Barkod);
				}
				_Urun.ProductView.Satis_Fiyat = Translate.ToDouble(_Fiyat);
				_Urun.ProductView.Satis_KDV = Translate.ToInt(_Kdv);
				if (!_Eklendi)
				{
					_Urunler.Add(_Urun);
				}
			}
			// The five resource column names passed here are the fields this import supplies for
			// the bulk add or update.
			QProductAllCommitResult _Commit = URUNLER.AddOrUpdateAll(_Urunler, metroTextBox, new List<string>
			{
				Resources.Sepet_Urun_StokKod,
				Resources.Sepet_Urun_UrunAdi,
				Resources.Sepet_Urun_Barkodlar,
				Resources.Sepet_Urun_SatisFiyat,
				Resources.Sepet_Urun_Vergi
			}, null);
			if (_Commit.ErrorMessage.Count == 0)
			{
				WelroriaMessage.PopUpMessage(Resources.Message_IslemBasarili);
			}
			else
			{
				// When any product fails, the collected error messages are exported as a log under
				// a file name made from the form name.
				QExportResult _Exp = AppServices.ExportModule.Export(_Commit.ErrorMessage, $"{Name}-{"importproductserror"}", null, "Ürün aktarımı log");
				if (!_Exp.Successful)
				{
					WelroriaMessage.Show(this, _Exp.ErrorMessage);
				}
			}
		}

		private void rEÇETEToolStripMenuItem1_Click(object sender, EventArgs e)
		{
		}

		private void aLAN2FİLTRELEToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Narrows the list to the products whose stock codes are currently selected.
		/// </summary>
		private void toolStripMenuItem7_Click(object sender, EventArgs e)
		{
			List<string> _Kodlar = SelectedProductCodes();
			Products = Products.Where((QProductView x) => _Kodlar.Contains(x.StokKod)).ToList();
			metroProductList.Binding(Products ?? (Products = new List<QProductView>()), this);
		}

		/// <summary>
		/// Fills the footer labels with total stock, item count and stock-weighted sales, cost and
		/// pre-tax cost values.
		/// </summary>
		private void ToplamHesapla()
		{
			double _Stok = 0.0;
			int _CesitSayisi = metroProductList.Rows.Count;
			double _SatisFiyat = 0.0;
			double _MaliyetFiyat = 0.0;
			double _VergilerHaricOrtalama = 0.0;
			// By default the totals need one currency across all products. With more than one row
			// selected, this is checked again over the selected rows only.
			bool _FiyatBirimiAyniMi = Products.Select((QProductView a) => a.Para_Birimi_Adi).Distinct().Count() == 1;
			if (metroProductList.SelectedRows.Count > 1)
			{
				string _FiyatBirim = "";
				_FiyatBirimiAyniMi = true;
				foreach (DataGridViewRow item in metroProductList.SelectedRows)
				{
					QProductView _H = item.DataBoundItem as QProductView;
					if (_FiyatBirim == "")
					{
						_FiyatBirim = _H.Para_Birimi_Adi;
						continue;
					}
					if (_FiyatBirim != _H.Para_Birimi_Adi)
					{
						_FiyatBirimiAyniMi = false;
						break;
					}
				}
			}
			// Mixed currencies cannot be summed, so the value labels show a dash and only the
			// product count is filled.
			if (!_FiyatBirimiAyniMi)
			{
				ControlChange.ChangeControlText(lblSatisDeger, "-");
				ControlChange.ChangeControlText(lblMaliyetDeger, "-");
				ControlChange.ChangeControlText(lblVergilerHaricMaliyet, "-");
				ControlChange.ChangeControlText(lblToplamStok, "-");
				ControlChange.ChangeControlText(lblToplamCesitSayisi, Products.Count.ToString());
				return;
			}
			List<string> _ColumnNames = metroProductList.ViewColumnNames();
			// When the total-stock column is shown in the grid, ToplamStok is used as the weight.
			// Otherwise Stok is used.
			bool ToplamStokAcik = _ColumnNames.Contains(Resources.Sepet_Urun_ToplamStok);
			if (metroProductList.SelectedRows.Count > 1)
			{
				// Each value is price times stock. For example, rows priced 10 with stock 3 and
				// priced 5 with stock 2 give stock 5 and a sales value of 40. The item count here
				// stays at the full grid row count.
				foreach (DataGridViewRow item2 in metroProductList.SelectedRows)
				{
					QProductView _H2 = item2.DataBoundItem as QProductView;
					double _HStok = ((!ToplamStokAcik) ? _H2.Stok : _H2.ToplamStok);
					_Stok += _HStok;
					_SatisFiyat += _H2.Satis_Fiyat * _HStok;
					_MaliyetFiyat += _H2.VergilerDahilNetFiyat * _HStok;
					_VergilerHaricOrtalama += _H2.NetAlisFiyat * _HStok;
				}
			}
			else
			{
				// With at most one row selected, the totals cover the whole Products list, and the
				// count becomes Products.Count.
				_Stok = ((!ToplamStokAcik) ? Products.Sum((QProductView a) => a.Stok) : Products.Sum((QProductView a) => a.ToplamStok));
				_CesitSayisi = Products.Count;
				_SatisFiyat = Products.Sum((QProductView a) => a.Satis_Fiyat * ((!ToplamStokAcik) ? a.Stok : a.ToplamStok));
				_MaliyetFiyat = Products.Sum((QProductView a) => a.VergilerDahilNetFiyat * ((!ToplamStokAcik) ? a.Stok : a.ToplamStok));
				_VergilerHaricOrtalama = Products.Sum((QProductView a) => a.NetAlisFiyat * ((!ToplamStokAcik) ? a.Stok : a.ToplamStok));
			}
			ControlChange.ChangeControlText(lblToplamStok, Translate.ToQuantityFormat(_Stok.ToString()));
			ControlChange.ChangeControlText(lblToplamCesitSayisi, _CesitSayisi.ToString());
			ControlChange.ChangeControlText(lblSatisDeger, Translate.ToTotalToString(_SatisFiyat));
			ControlChange.ChangeControlText(lblMaliyetDeger, Translate.ToTotalToString(_MaliyetFiyat));
			ControlChange.ChangeControlText(lblVergilerHaricMaliyet, Translate.ToTotalToString(_VergilerHaricOrtalama));
		}

		/// <summary>
		/// Totals follow the selection, so they are recomputed on each cell click.
		/// </summary>
		private void metroProductList_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			ToplamHesapla();
		}

		private void toolPromosyon_Click(object sender, EventArgs e)
		{
			new UrunPromosyon(null).ShowDialog();
		}

		private void toolStripMenuItem8_Click(object sender, EventArgs e)
		{
		}

		private void toolSayimHareketiOlmayanUrunler_Click(object sender, EventArgs e)
		{
			// A null response means no date range was confirmed, and the list is left unchanged.
			QDateControlResponse _Tarih = AddonService.DateControlView.Show(new QDateControlQuery
			{
				EndDateVisible = true
			});
			if (_Tarih != null)
			{
				// Ids of products with movements in the chosen range are removed from the list,
				// leaving those without such movements. The form title is changed to match.
				List<int> UrunId = URUNLER.HareketGorenUrunIdGetir(_Tarih.StartDate, _Tarih.EndDate, false, true);
				Products = Products.Where((QProductView x) => !UrunId.Contains(x.Id)).ToList();
				metroProductList.Binding(Products ?? (Products = new List<QProductView>()), this);
				base.Text = "Sayım Hareketi Olmayan Ürünler";
				Refresh();
			}
		}

		private void pARABİRİMİFİLTRELEToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void dEPOKÜMÜLATİFSATIŞRAPORUToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The report opens for the currently selected product only when the report object has
			// been set.
			if (_kumulatifDepoSatisRaporu != null)
			{
				_kumulatifDepoSatisRaporu.OpenReport(SelectedProductCode);
			}
		}

		private void rEÇETEDIŞARIYAAKTARToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (AddonService.ExportModule == null)
			{
				return;
			}
			// The product recipe list is fetched and exported under a fixed title. Without an
			// export module the handler returns silently.
			Welroria.Business.Data.Dapper.URUNLER.RUrunRecete _Return = Welroria.Business.Data.Dapper.URUNLER.UrunReceteleriGetir();
			if (_Return.HataMesaj == null)
			{
				AddonService.ExportModule.Export(_Return.Urunler, string.Empty, null, "Ürünler Reçete Listesi");
				return;
			}
			WelroriaMessage.Show(this, _Return.HataMesaj);
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes the designer components container along with the form when disposing is
			// requested.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
