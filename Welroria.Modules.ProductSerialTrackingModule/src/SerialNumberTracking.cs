/*
 * Dialog that collects one serial number per unit of a product line in an editable grid. The
 * constructor turns the query's existing serials into numbered rows, pads with blank rows up to
 * the requested amount, and binds serialTrackingList to the grid; the handlers edit that list and
 * rebind it. Each finished cell edit checks the current row for duplicates and, when the parameter
 * is on, against stored serial movements, turning failures red. The form closes with OK once every
 * row is filled and error-free. Buttons and keys add import/export, sequential generation, picking
 * serials from the product module and handing serials to barcode printing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Business.Templates;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Localization.Properties;
using Welroria.Services.AddonService;
using Welroria.Services.Message;
using MetroFramework;
using MetroFramework.Forms;
using Resources = Welroria.Localization.Properties.Resources;
using System.Collections.Generic;

namespace Welroria.Modules.ProductSerialTrackingModule
{
    public partial class SerialNumberTracking : MetroForm
    {
        /// <summary>
        /// Product, store and direction passed to URUN_SERILER.ControlSerial; they are set only
        /// when the query carries a product code.
        /// </summary>
        public string ProductCode;
        public int StoreId;
        public bool Cikis;

        /// <summary>
        /// The bound item of the grid's current row, or null when there is no current row or it is
        /// not a SerialTracking.
        /// </summary>
        SerialTracking SelectedSerial => metroSerialTracking.CurrentRow?.DataBoundItem as SerialTracking;

        /// <summary>
        /// Backing list for the grid; changes to it reach the screen only after
        /// GridViewTemplate.Binding is called again.
        /// </summary>
        public List<SerialTracking> serialTrackingList = new List<SerialTracking>();

        public SerialNumberTracking(QSerialQuery serialQuery)
        {
            InitializeComponent();

            // Existing serials get Ids 1, 2, 3… in query order. A null list is replaced on the
            // query object so the padding loop below can read its Count.
            if (serialQuery.SerialList != null)
            {
                int i = 1;
                foreach (var item in serialQuery.SerialList)
                {
                    this.serialTrackingList.Add(new SerialTracking
                    {
                        Id = i++,
                        SerialNumber = item
                    });
                };
            }
            else
                serialQuery.SerialList = new List<string>();

            if (serialQuery.ProductCode!=null)
            {
                this.ProductCode = serialQuery.ProductCode;
                this.StoreId = serialQuery.StoreId;
                this.Cikis = serialQuery.Cikis;
            }

            // Pads with blank rows up to Amount, each with the highest Id so far plus one. For
            // example, Amount 5 and two given serials add three blank rows with Ids 3, 4 and 5; if
            // Amount is not above the given count, nothing is added.
            if (serialQuery.Amount>0)
            {
                for (int i = 0; i < serialQuery.Amount - serialQuery.SerialList.Count; i++)
                {
                    this.serialTrackingList.Add(new SerialTracking
                    {
                        Id = (this.serialTrackingList.Count == 0 ? i + 1 : (this.serialTrackingList.OrderByDescending(x => x.Id).Select(x => x.Id).FirstOrDefault() + 1)),
                        SerialNumber = ""
                    });
                }
            }

            // The subtitle's button event is routed to the same key handler, so its buttons act
            // like the F1/F3/F5/Escape keys.
            subTitle1.ButtonClickEvent += SerialNumberTracking_KeyDown;
            subTitle1.ButtonDeleteIcon.Enabled = true;
            subTitle1.ButtonDeleteIcon.Click += DeleteButton;

            GridViewTemplate.Binding(metroSerialTracking, serialTrackingList, this);

            // Setting Checked here raises CheckedChanged, which writes the value back to the
            // settings.
            metroEkraniKapat.Checked = Screen.Default.OtomatikEkranKapansin;

            if (serialQuery.ProductName != null && serialQuery.ProductName.Length > 0)
                this.Text = serialQuery.ProductName;
        }

        void DeleteButton(object sender, EventArgs e)
        {

        }
        private void SerialNumberTracking_KeyDown(object sender, KeyEventArgs e)
        {


            // Escape closes without setting DialogResult; F1 closes with OK.
            if (e.KeyData == (Keys.Escape)) { Close(); }
            if (e.KeyData == (Keys.F1)) { DialogResult = DialogResult.OK; Close(); }

            // F3 removes the selected row and rebinds so the grid drops it.
            if (e.KeyData == (Keys.F3) && SelectedSerial != null)
            {
                serialTrackingList.Remove(SelectedSerial);
                GridViewTemplate.Binding(metroSerialTracking, serialTrackingList, this);
            }
            // F5 blanks every serial in the list.
            if (e.KeyData == (Keys.F5))
                foreach (var item in serialTrackingList)
                    item.SerialNumber = "";
        }

        /// <summary>
        /// Works on the grid's CurrentCell rather than the event arguments, so metroAktar_Click can
        /// call it with null after moving CurrentCell to each row. Clears the row's old error and
        /// colour first, so a corrected entry loses its red mark.
        /// </summary>
        private void metroSerialTracking_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int columnIndex = metroSerialTracking.CurrentCell.ColumnIndex;
            int rowIndex = metroSerialTracking.CurrentCell.RowIndex;

            bool HataYok = true;

            SelectedSerial.Hata = "";
            metroSerialTracking.Rows[rowIndex].DefaultCellStyle.BackColor = Color.White;

            if (SelectedSerial.SerialNumber == null)
                SelectedSerial.SerialNumber = "";

            // The stored-movement check runs only when the parameter is on, a store and product
            // code are known and the serial is not empty; a failure stores the service's message
            // in Hata.
            if (Welroria.Services.AppServices.ParametreService.SeriNumarasiHareketKontrolu && StoreId > 0 && SelectedSerial.SerialNumber.Length > 0 && ProductCode != null)
            {
                var Result = URUN_SERILER.ControlSerial(new QControlSerialQuery()
                {
                    ProductCode = this.ProductCode,
                    SerialNumber = SelectedSerial.SerialNumber,
                    StoreId = this.StoreId,
                    Cikis = this.Cikis
                });
                if (!Result.Successful)
                {
                    SelectedSerial.Hata = Result.ErrorMessage;
                    HataYok = false;
                }
            }
            // A serial that appears more than once in the list, or one that failed the check
            // above, plays the warning sound and turns the row red. The duplicate text is used
            // only when the check left no message of its own.
            if (serialTrackingList.Where(x => x.SerialNumber == SelectedSerial.SerialNumber).Count() > 1 || HataYok == false)
            {
                MusicOperation.Play(Welroria.Services.AppServices.ParametreService.NoProductMovie);
                if (SelectedSerial.Hata == null || SelectedSerial.Hata == "")
                    SelectedSerial.Hata = "Seri Numarası mükerrer okutulmuştur.";
                metroSerialTracking.Rows[rowIndex].DefaultCellStyle.BackColor = Color.Red;
            }

            // Closes with OK when the toggle is on and no row has an empty serial or an error
            // message; rows whose serial is null are not counted by this test.
            if ((serialTrackingList.Where(x => x.SerialNumber != null && (x.SerialNumber.Length == 0 || (x.Hata != null && x.Hata.Length > 0))).Count() == 0) && metroEkraniKapat.Checked)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Runs only when an export module is present; the user picks import or export, and any
        /// other answer shows the failure message.
        /// </summary>
        private void metroAktar_Click(object sender, EventArgs e)
        {
            if (AddonService.ExportModule != null)
            {
                var transfer = new List<string>()
                {
                    Resources.Ekran_SerialTrackingView_IceriyeAktar,
                    Resources.Ekran_SerialTrackingView_DisariyaAktar
                };
                var secim = AddonService.OptionsView.OpenDynamicOptions(transfer);
                if (secim == Resources.Ekran_SerialTrackingView_DisariyaAktar)
                {
                    var list = GridViewTemplate.ToClass<SerialTracking>(metroSerialTracking);
                    AddonService.ExportModule.Export(list, $"{Name}-{nameof(SerialTracking)}", GridViewTemplate.ViewColumnNames(metroSerialTracking));
                }
                else if (secim == Resources.Ekran_SerialTrackingView_IceriyeAktar)
                {
                    // Imported rows overwrite existing rows by position with Ids renumbered from
                    // 1; imported rows beyond the current row count are dropped, so the row count
                    // never changes.
                    var guide = AddonService.ExportModule.Import();
                    if (guide.Successful)
                    {
                        DataTable dt = guide.Temp;
                        if (dt.Columns.IndexOf(Resources.Sepet_SerialTrackingView_SerialNumber) != -1)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                if (i >= serialTrackingList.Count)
                                    break;

                                serialTrackingList[i] = new SerialTracking()
                                {
                                    Id = i + 1,
                                    SerialNumber = dt.Rows[i][Resources.Sepet_SerialTrackingView_SerialNumber].ToString()
                                };
                            }
                            GridViewTemplate.Binding(metroSerialTracking, serialTrackingList, this);

                            // Each row is made current in turn so the edit handler validates it,
                            // marking duplicates and movement errors as if typed.
                            for (int i = 0; i < metroSerialTracking.Rows.Count; i++)
                            {
                                metroSerialTracking.CurrentCell = metroSerialTracking.Rows[i].Cells[0];
                                metroSerialTracking_CellEndEdit(this, null);
                            }
                        }
                        else
                            WelroriaMessage.Show(this, string.Format(Resources.ErrorMessage_AlaniZorunlu, Resources.Sepet_SerialTrackingView_SerialNumber));
                    }
                    else
                        WelroriaMessage.Show(this, guide.ErrMessage);
                }
                else
                    WelroriaMessage.Show(this, Resources.Message_IslemBasarisiz);
            }
        }

        /// <summary>
        /// Stores every serial as a barcode product code with quantity 0 in
        /// LocalSettings.TempBarcodeProductCode; nothing is printed here.
        /// </summary>
        private void metroBarkodBasmaEkraninaAktar_Click(object sender, EventArgs e)
        {
            LocalSettings.TempBarcodeProductCode = serialTrackingList.Select(x => new QBarcodeProduct() { ProductCode = x.SerialNumber, ProductQuantity = 0 }).ToList();
        }

        /// <summary>
        /// Persists the auto-close choice so the next dialog starts with it.
        /// </summary>
        private void metroEkraniKapat_CheckedChanged(object sender, EventArgs e)
        {
            Screen.Default.OtomatikEkranKapansin = metroEkraniKapat.Checked;
            Screen.Default.Save();
        }

        /// <summary>
        /// Takes the last run of digits in the selected serial and rewrites the whole list from the
        /// first row as consecutive numbers with the same prefix. Nothing happens when the serial
        /// does not end in a digit or the number exceeds the Int32 range.
        /// </summary>
        private void metroSeriUret_Click(object sender, EventArgs e)
        {
            if (SelectedSerial == null)
                return;
            string sayiParcasi = "";
            string parcaliGelen = "";
            int sayi = 0;

            foreach (var item in SelectedSerial.SerialNumber)
            {
                if (char.IsNumber(item))
                    sayiParcasi += item;
                else
                    sayiParcasi = "";
            }
            if (sayiParcasi.Length > 0)
            {
                if (Int32.TryParse(sayiParcasi, out sayi))
                {
                    // The prefix keeps any leading zeros, because the cut uses the parsed number's
                    // length. For "AB0099", sayi is 99 and the prefix is "AB00", so the rows
                    // become AB0099, AB00100, AB00101 and so on.
                    parcaliGelen = SelectedSerial.SerialNumber.Substring(0, SelectedSerial.SerialNumber.Length - sayi.ToString().Length);
                    sayi--;
                    foreach (var item in serialTrackingList)
                    {
                        // sayi was decremented above, so this in-place increment gives the first
                        // row the selected number itself.
                        item.SerialNumber = $"{parcaliGelen}{sayi = (sayi + 1)}";
                    }
                    GridViewTemplate.Binding(metroSerialTracking, serialTrackingList, this);
                }
            }
        }

        private void SerialNumberTracking_Load(object sender, EventArgs e)
        {
            var rowCount = metroSerialTracking.Rows.Count;
        }

        /// <summary>
        /// Puts the first cell into edit mode as soon as the form appears, so typing starts in the
        /// first serial cell.
        /// </summary>
        private void SerialNumberTracking_Shown(object sender, EventArgs e)
        {
            if (metroSerialTracking.Rows.Count == 0)
                return;

            metroSerialTracking.CurrentCell = metroSerialTracking.Rows[0].Cells[0];
            metroSerialTracking.BeginEdit(true);
        }

        /// <summary>
        /// Opens the product module's serial-number list for this product code and writes each
        /// chosen serial into the next row whose first column is empty, in selection order; chosen
        /// serials beyond the empty rows are not placed.
        /// </summary>
        private void metroSeriSec_Click(object sender, EventArgs e)
        {

            if (AddonService.ProductModule != null)
            {
                var product = AddonService.ProductModule.ProductList("**" + ProductCode, QListType.SerialNumber);
                if (product != null)
                {
                    for (int i = 0; i < product.SeciliSeriNumarasi.Count; i++)
                    {
                        for (int z = 0; z < this.metroSerialTracking.Rows.Count; z++)
                        {
                            if ((this.metroSerialTracking.Rows[z].Cells[0].Value ?? "") == "")
                            {
                                (this.metroSerialTracking.Rows[z].DataBoundItem as SerialTracking).SerialNumber = product.SeciliSeriNumarasi[i];
                                break;
                            }
                        }
                    }
                }
            }
        }
    }
}
