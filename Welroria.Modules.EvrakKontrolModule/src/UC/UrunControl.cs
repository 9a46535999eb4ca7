/*
 * Shows one document line as a card and counts how much of its quantity has been confirmed,
 * keeping both numbers only in the text of lblAdet as "confirmed/total". Confirmations arrive
 * through UrunDogrula, called from outside, by the serial-number dialog, by the manual-confirm
 * button or by a background scale loop that a click on the card starts. The loop keeps reading
 * while CalismaAktif is true, turns weight into a unit count when Agirlik is set, and confirms the
 * remainder once a stable reading matches it. The card turns teal when the confirmed quantity
 * equals the total.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.ScaleRead;
using Welroria.Business.Types;
using Welroria.Business.Workflows;
using Welroria.Infrastructure;
using Welroria.Modules.EvrakKontrolModule.Properties;
using Welroria.Services.AddonService;
using Welroria.Services.LoggingService;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
 

namespace Welroria.Modules.EvrakKontrolModule.UC
{
    public partial class UrunControl : UserControl
    {
        /// <summary>
        /// When true, a UrunDogrula call without a quantity starts a scale reading instead of
        /// counting one unit.
        /// </summary>
        public bool MiktarSor = false;

        /// <summary>
        /// Makes UrunDogrula demand a serial number unless ParametreService.SerialTrackingIsEmpty
        /// is set.
        /// </summary>
        public bool SeriNoAktif;

        /// <summary>
        /// Scale connection for the current loop; each click closes the previous one and creates a
        /// new one.
        /// </summary>
        private ScaleRead ReadScale;

        /// <summary>
        /// The scale loop re-reads only while this is true, and clicks are ignored while it is set;
        /// clearing it stops the loop after the reading in progress.
        /// </summary>
        public bool CalismaAktif = false;

        /// <summary>
        /// Replaced in the constructor by the non-empty, distinct barcodes; BarcodeCheck matches
        /// against it.
        /// </summary>
        public List<string> Barkodlar = new List<string>();
      
        /// <summary>
        /// Total quantity, parsed from the part of lblAdet after the slash, so "3/10" gives 10;
        /// setting it keeps the confirmed part in front.
        /// </summary>
        public double Miktar
        {
            get {
                return lblAdet.Text.Split('/')[1].ToDouble();
            } 
            set
            {
                lblAdet.Text =  DogrulananMiktar.ToString() +"/" + value.ToString();
            }
        }

        public int UrunId;

        /// <summary>
        /// Weight of one unit; above zero the scale loop converts weight into a unit count, at zero
        /// the raw reading is the quantity.
        /// </summary>
        public double Agirlik = 0;

        /// <summary>
        /// Scale-derived quantity, held only as the text of lblTartiliMiktar; zero is shown as an
        /// empty label.
        /// </summary>
        public double TartiliMiktar
        {
            get {
                return lblTartiliMiktar.Text.ToDouble();
            }
            set
            {
                // 0 ise boþalt 
                if (value == 0)
                {
                    if (lblTartiliMiktar.Text != "")
                    {
                        lblTartiliMiktar.ChangeControlText("");
                    }   
                }
                else {
                    lblTartiliMiktar.ChangeControlText(value.ToString());
                }
                
            }
        }

        /// <summary>
        /// Confirmed quantity, the part of lblAdet before the slash; ++ and += in UrunDogrula go
        /// through this pair. With a total of 10, setting 3 writes "3/10" to lblAdet and "7/10" to
        /// lblKalanMiktar, in the formatting Translate gives.
        /// </summary>
        public double DogrulananMiktar {
            get
            {
                return lblAdet.Text.Split('/')[0].ToDouble();
            }
            set
            {
                string miktar = Translate.ToQuantityFormat(this.Miktar);
                lblAdet.ChangeControlText( Translate.ToQuantityFormat(value) + "/" + miktar);
                lblKalanMiktar.ChangeControlText((Translate.ToQuantity(Miktar - value).ToString() + "/" + miktar).ToString());
            }
        }

        public string UrunAdi {
            get
            {
                return lblUrunAdi.Text;
            }
        }

        public string Aciklama {
            get
            {
                return lblAciklama.Text;
            }
        }

        public List<string> SeriNo { get; set; }

        public EventHandler TartiliAktif { get; set; }

        public EventHandler Dogrulandi { get; set; }

        /// <summary>
        /// Together with Iade, passed to EVRAK.DocumentTypePurchase to decide whether serials are
        /// checked as outgoing.
        /// </summary>
        public EVRAK_TURLERI Evrak_Turu { get; set; }

        public bool Iade { get; set; } = false;

        public string LotNumarasi = "";

        public string UrunKodu = "";

        

        public UrunControl(string urunAdi, double miktar, List<string> barkodlar, string resim, string aciklama, string urunKodu, string sira,bool seriNoTakip, string lotNumarasi )
        {
            InitializeComponent();
            this.Miktar = miktar;
            this.SeriNoAktif = seriNoTakip;
            // Null, empty and duplicate barcodes are dropped, so BarcodeCheck never matches them.
            this.Barkodlar = barkodlar.Where(a => a != null && a.Length > 0).Select(a => a).Distinct().ToList();

            lblSira.Text = sira;
            UrunKodu = urunKodu; 

            lblUrunAdi.Text = urunAdi;
            lblBarkod.Text = this.Barkodlar.FirstOrDefault();
            // Resets the confirmed part; the Miktar setter above kept the designer's sample "1000"
            // in front, so without this line the card would start with 1000 confirmed.
            lblAdet.Text = "0/"+ miktar.ToString();

            // Manual confirmation is offered only for totals strictly above the ParametreService
            // minimum.
            btnManuelOnay.Visible = miktar > Welroria.Services.AppServices.ParametreService.EvrakKontrolundeManuelOnayMinimumMiktar;
           
            lblAciklama.Text = "";
            btnSeriNo.Visible = seriNoTakip;

            this.LotNumarasi = lotNumarasi;
            if (this.LotNumarasi != "")
            {
                // The lot number is shown before the barcode, so lot "L7" with barcode "123" shows
                // "L7|123".
                lblBarkod.Text = this.LotNumarasi+"|"+lblBarkod.Text;
            }

            if (aciklama != null && aciklama.Length > 0)
            {
                // Only description lines with text are shown, each followed by a line break.
                List<string> satiralar = Regex.Split(aciklama, Environment.NewLine).Where(a => a != null && a.Length > 0).ToList();
                foreach (string satir in satiralar) {
                    lblAciklama.Text += satir + Environment.NewLine;
                }

                 
                // The note toggle starts on only when no line has text; otherwise NotKontrol stays
                // false until the toggle is switched on.
                chkKontrol.Checked = (satiralar.Count == 0);
            }
            else {
                chkKontrol.Checked = true;
            }

            // Confirmed is zero here, so a total of 5 shows "5/5".
            lblKalanMiktar.ChangeControlText(((Miktar - DogrulananMiktar).ToString() + "/" + this.Miktar.ToString()).ToString());



            if (resim != null && resim.Length > 0)
            {
                // Values starting with "http" are downloaded synchronously during construction;
                // any error is logged and the designer's picture stays. Other values are taken
                // relative to LocalSettings.ProductPicturePath and used only if that file exists.
                if (resim.StartsWith("http"))
                {
                    try
                    {
                        WebClient client = new WebClient();
                        Byte[] resIm = client.DownloadData(resim);
                        this.pictureBox1.Image = Picture.GetImage(resIm);
                    }
                    catch(Exception ex) {
                        Logger.WriteLog(ex, "UrunControl", "",true);
                    }
                }
                else
                {
                    string yol = LocalSettings.ProductPicturePath + resim;
                    if (File.Exists(yol))
                    {
                        pictureBox1.Image = Picture.GetImage(Picture.LoadImageSafe(yol).byteArray);
                    }
                }
            }
        }

        /// <summary>
        /// True only when the two quantities are exactly equal as doubles.
        /// </summary>
        public bool DogrulananUrun
        {
            get {
                return this.Miktar == DogrulananMiktar;
            }
        }

        public bool NotKontrol {
            get
            {
                return chkKontrol.Checked;
            }
        }

        /// <summary>
        /// Records a confirmation and returns "" on success or a message for the caller. Quantity 0
        /// means one unit; a non-empty serial is checked and stored. Example: total 5, confirmed 4,
        /// UrunDogrula() makes it 5, turns the card teal and returns ""; a further call returns
        /// "Miktar tutarsız.".
        /// </summary>
        public string UrunDogrula(double miktar = 0, string seriNumarasi = "")
        {
            
            if (this.DogrulananMiktar < this.Miktar)
            {
                if (this.MiktarSor && miktar == 0)
                {
                    // Starts the scale loop through the click handler and returns "" without
                    // counting anything.
                    this.UrunControl_Click(this, null);
                }
                else {
                    if (SeriNoAktif && seriNumarasi.Length == 0 && !Welroria.Services.AppServices.ParametreService.SerialTrackingIsEmpty)
                    {
                        //Seri numarasý giriniz
                        return "Seri numarası üründe zorunludur.";
                    }

                    if (seriNumarasi != "")
                    {

                        if (Welroria.Services.AppServices.ParametreService.SeriNumarasiHareketKontrolu)
                        {


                            // Cikis is true unless EVRAK.DocumentTypePurchase treats the document
                            // type and return flag as a purchase; the check also uses the product
                            // code and the user's store.
                            RControlSerialProduct control = URUN_SERILER.ControlSerial(new QControlSerialQuery
                            {
                                ProductCode = UrunKodu,
                                SerialNumber = seriNumarasi,
                                StoreId = Welroria.Services.AppServices.CurrentLoggedInUser.Depo_Id,
                                Cikis = ! EVRAK.DocumentTypePurchase(Evrak_Turu,Iade)
                            });
                            if (!control.Successful)
                            {
                                return control.ErrorMessage;
                            }
                        }

                        if (SeriNo == null)
                        {
                            SeriNo = new List<string>();
                        }
                        // Serials accumulate across calls; btnSeriNo_Click uses this list to skip
                        // ones already confirmed.
                        SeriNo.Add(seriNumarasi);
                    }

                    if (miktar == 0)
                    {
                       
                        this.DogrulananMiktar++;
                    }
                    else
                    {
                       
                        this.DogrulananMiktar += miktar;
                    }
                }
            }
            else 
            {
                return "Miktar tutarsız.";
            }

            // Only full confirmation recolors here; MiktarKontrol can also set the red back.
            if (this.DogrulananMiktar == this.Miktar)
            {
                this.BackColor =  Color.FromArgb(0,167,178);
                this.chkKontrol.BackColor = this.BackColor;
            }

             
            return "";
        }

        /// <summary>
        /// Recolors from the current quantities: teal when equal, otherwise the same red the
        /// designer starts with.
        /// </summary>
        public void MiktarKontrol() {
            if (this.DogrulananMiktar == this.Miktar)
            {
                this.BackColor = Color.FromArgb(0,167,178);
            }
            else {
                this.BackColor = Color.FromArgb(244, 92, 92);
            }

            this.chkKontrol.BackColor = this.BackColor;
        }

        /// <summary>
        /// Exact, case-sensitive match against the filtered barcode list.
        /// </summary>
        public bool BarcodeCheck(string barkod) { 
            return Barkodlar.Contains(barkod);
        }

        /// <summary>
        /// One step of the scale loop: the reading runs as a task, and its continuation updates the
        /// card and starts the next step while CalismaAktif is true, so the loop is a chain of
        /// tasks, not nested calls.
        /// </summary>
        private void TaskScaleRead()
        {
            if (CalismaAktif)
            {
                // Without a configured scale port the loop stops before any reading.
                if (LocalSettings.ScalePort == null || LocalSettings.ScalePort.Length == 0)
                {
                    this.CalismaAktif = false;
                    return;
                }
            }
             
            TERAZI_BILGI _scale = new TERAZI_BILGI();
            Task.Factory.StartNew(() => _scale = ReadScale.GetQuantity()).ContinueWith(t =>
            {
                // A null reading ends the loop.
                if (_scale == null)
                {
                    CalismaAktif = false;
                    return;
                }

                double scaleQuantity = _scale.Gramaj.ToDouble();

                if (scaleQuantity > 0 && CalismaAktif)
                {
                    TartiliMiktar = Translate.ToQuantityFormat(scaleQuantity).ToDouble();

                    if (Agirlik > 0)
                    {
                        if (Agirlik > 0 && TartiliMiktar > 0)
                        {
                            //Rakam Agýrlýðýnýn yüksek olduðu durumlarda oransal hesap doðru çalýþmýyor
                            if (TartiliMiktar > (Agirlik * 0.5))
                            {
                                double tolerans = 0;
                                int kasa = 0;
                                while (true)
                                {

                                    double agirlik = Agirlik + tolerans;
                                    if (agirlik < TartiliMiktar)
                                    {
                                        tolerans += Agirlik;
                                    }
                                    else
                                    {
                                        double fark = agirlik - TartiliMiktar;
                                        double min_fark = Agirlik * 0.3;
                                        if (fark < min_fark)
                                        {
                                            kasa++;
                                            break;
                                        }
                                        break;
                                    }

                                    kasa++;
                                }

                                TartiliMiktar = kasa;
                            }
                        }
                    }
                }

                // A stable reading confirms the rest when its sum with the confirmed quantity is
                // within 0.019 of the total: total 10, confirmed 7, 3 counted gives a difference
                // of 0.
                if (_scale.Sabit)
                {
                    //Eðer sabit dönerse farkýný hesaplayalým 
                    if (scaleQuantity > 0) {
                        double fark = (TartiliMiktar + DogrulananMiktar) - Miktar;
                        if (fark < 0)
                        {
                            fark = fark * -1;
                        }


                        if (fark < 0.019)
                        {
                            // The continuation runs off the UI thread, so the confirmation and
                            // Dogrulandi are marshalled with Invoke; UrunDogrula receives the
                            // remaining quantity, not the scale value.
                            this.Invoke(new Action(() =>
                            {
                                this.UrunDogrula((Miktar - DogrulananMiktar));
                                if (Dogrulandi != null)
                                {
                                    Dogrulandi(this, null);
                                }
                            }));

                            // Stops the loop after a match, so no further reading is taken.
                            TartiliMiktar = 0;
                            CalismaAktif = false;
                        }
                    }
                }

                // Near-zero readings, such as an empty scale, clear the display.
                if (scaleQuantity < 0.01)
                {
                    TartiliMiktar = 0;
                }

                if (CalismaAktif)
                {
                    TaskScaleRead();
                }
            });
        }

        /// <summary>
        /// Starts a scale loop unless one runs. TartiliAktif is raised, the previous connection
        /// closed and a new ScaleRead made. CalismaAktif must be true before TaskScaleRead, or the
        /// first reading would neither be shown nor continue the loop.
        /// </summary>
        public void UrunControl_Click(object sender, EventArgs e)
        {
            if (CalismaAktif)
            {
                return;
            }

            if (this.TartiliAktif != null)
            {
                this.TartiliAktif(sender, e);
            }

            if (this.ReadScale != null)
            {
                this.ReadScale.CloseConnection();
            }

            this.ReadScale = new ScaleRead();

            this.CalismaAktif = true;

            TaskScaleRead();

        }

        private void lblAdet_TextChanged(object sender, EventArgs e)
        {
            // Runs on every change of lblAdet, so each confirmation passes through
            // LabelAutoFontCalculator.
            LabelAutoFontCalculator.Run(lblAdet);
        }

        private void btnSeriNo_Click(object sender, EventArgs e)
        {
            // Works only when an addon has registered a serial view; it receives the current
            // serial list and the total quantity.
            if (Welroria.Services.AddonService.AddonService.SerialTrackingView != null)
            {
                List<string> barkodlar = Welroria.Services.AddonService.AddonService.SerialTrackingView.OpenSerialModule(new Domain.Model.QSerialQuery
                {
                    ProductCode = UrunKodu,
                    StoreId = Welroria.Services.AppServices.CurrentLoggedInUser.Depo_Id,
                    Cikis = !EVRAK.DocumentTypePurchase(Evrak_Turu, Iade),
                    Amount = Miktar,
                    ProductName = this.UrunAdi,
                    SerialList = this.SeriNo
                });

                if (SeriNo == null)
                {
                    SeriNo = new List<string>();
                }


                // Each returned serial not yet recorded and not empty is confirmed as one unit;
                // messages UrunDogrula returns are not shown and Dogrulandi is not raised here.
                List<string> barkodlarCopy = barkodlar.Where(a => !SeriNo.Contains(a)).ToList();
                foreach (string barkod in barkodlarCopy)
                {
                    if (barkod != "")
                    {
                        this.UrunDogrula(1, barkod);
                    }
                }
            }
        }

        /// <summary>
        /// Passes the remaining quantity as a single confirmation.
        /// </summary>
        private void btnManuelOnay_Click(object sender, EventArgs e)
        {
            this.UrunDogrula(Miktar - DogrulananMiktar, "");
            
            // Dogrulandi is raised whatever UrunDogrula returned, including "Miktar tutarsız."
            // when the line was already full.
            if (Dogrulandi != null)
            {
                Dogrulandi(this, null);
            }
        }
    }
}
