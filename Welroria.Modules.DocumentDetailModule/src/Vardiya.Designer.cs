using Welroria.Business.Templates;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.Invoice;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Kullanıcı;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Localization;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services.AddonService;
using Welroria.Services.Message;
using System.Linq;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Business.Data;

using System;
using MetroFramework.Forms;

using System.ComponentModel;
using System.Collections.Generic;

using Welroria.Business.Convert;

using Welroria.Services;


namespace Welroria.Modules.DocumentDetailModule
{
    /// <summary>
    /// F1:Onayla. F2:Vardiya_Yazdır. F3:Kasa_Transferi.
    /// </summary>
    public class Vardiya : MetroForm
    {
        private IContainer components;

        public Vardiya()
        {
            InitializeComponent();

            GridViewTemplate.Binding(metroDocumentDetail, VardiyaListeler, this);
        }

        #region Field

        private DateTime StartDate = DateTime.Now;
        private DateTime EndDate = DateTime.Now;

        #endregion

        #region Method

        public class QVardiya
        {
            #region Field

            [LocalizedDisplayName("Ekran_Vardiya_BaslangicTarihi")] public DateTime BaslangicTarih { get; set; }
            [LocalizedDisplayName("Ekran_Vardiya_BitisTarihi")] public DateTime? BitisTarih { get; set; }
            [LocalizedDisplayName("Ekran_Vardiya_KullaniciAdi")] public string KullaniciAdi { get; set; }

            [LocalizedDisplayName("Ekran_Vardiya_HesaplananNakit")] public double HesaplananNakit { get; set; }
            [LocalizedDisplayName("Ekran_Vardiya_HesaplananKredi")] public double HesaplananKredi { get; set; }

            [LocalizedDisplayName("Ekran_Vardiya_OnaylananNakit")] public double OnaylananNakit { get; set; }
            [LocalizedDisplayName("Ekran_Vardiya_OnaylananKredi")] public double OnaylananKredi { get; set; }

            [LocalizedDisplayName("Ekran_Vardiya_NakitFark")]
            public double NakitFark => OnaylananNakit - HesaplananNakit;

            [LocalizedDisplayName("Ekran_Vardiya_OnaylayanKullanici")] public string OnaylayanKullanici { get; set; }

            [Browsable(false)] public int Kasa_Id { get; set; }
            [Browsable(false)] public int? Onaylayan_Kullanici_Id { get; set; }
            [Browsable(false)] public int Vardiya_Id { get; set; }
            [Browsable(false)] public int Kullanici_Id { get; set; }
            [Browsable(false)] public int Terminal_Id { get; set; }

            #endregion
        }

        public class QKullaniciBilgiVardiya
        {
            #region Field

            public string KullaniciAdi { get; set; }
            public int Kasa_Id { get; set; }

            #endregion
        }

        private List<QVardiya> VardiyaListeler = new List<QVardiya>();

        private void Yenile()
        {
            Wait.Show();

            StartDate = StartDate.Date.Add(new TimeSpan(0, 0, 0));
            EndDate = EndDate.Date.Add(new TimeSpan(23, 59, 59));

            VardiyaListeler = new List<QVardiya>();
            var list = Dao.Query<TBL_VARDIYA_HAREKET>(x => x.Baslangic_Tarih > StartDate && x.Baslangic_Tarih < EndDate).ToList();

            int i = 1;
            foreach (var vd in list)
            {
                var kullaniciBilgi = Dao.Select<TBL_KULLANICI, QKullaniciBilgiVardiya>(a => new QKullaniciBilgiVardiya
                {
                    KullaniciAdi = a.Ad + " " + a.Soyad,
                    Kasa_Id = a.Kasa_Id
                }, a => a.Id == vd.Kullanici_Id).FirstOrDefault();

                var onaylayanKullaniciBilgi = vd.Onay_Kullanici_Id != null
                    ? Dao.Select<TBL_KULLANICI, string>(a => a.Ad + " " + a.Soyad, a => a.Id == vd.Onay_Kullanici_Id).FirstOrDefault()
                    : "";

                var kullaniciAdi = "";
                var kasaid = 0;
                if (kullaniciBilgi != null)
                {
                    kullaniciAdi = kullaniciBilgi.KullaniciAdi;
                    kasaid = kullaniciBilgi.Kasa_Id;

                }

                var nakit = Dao.Sum<TBL_CARI_HESAP_HAREKET>((x => x.Orj_Alacak - x.Orj_Borc), x => x.Vardiya_Id == vd.Id && x.Cari_Cinsi == 0 && x.Kasa_Id != null);
                var kredi = Dao.Sum<TBL_CARI_HESAP_HAREKET>((x => x.Orj_Alacak - x.Orj_Borc), x => x.Vardiya_Id == vd.Id && x.Cari_Cinsi == 2 && x.Kasa_Id != null);

                VardiyaListeler.Add(new QVardiya()
                {
                    Terminal_Id = vd.Terminal_Id,
                    Onaylayan_Kullanici_Id = vd.Transfer_Kasa_Id,
                    Kullanici_Id = vd.Kullanici_Id,
                    Vardiya_Id = vd.Id,
                    Kasa_Id = kasaid,
                    OnaylayanKullanici = onaylayanKullaniciBilgi,
                    HesaplananNakit = nakit,
                    HesaplananKredi = kredi,
                    BaslangicTarih = vd.Baslangic_Tarih,
                    BitisTarih = vd.Bitis_Tarih,
                    KullaniciAdi = kullaniciAdi,
                    OnaylananKredi = vd.Onaylanan_POS,
                    OnaylananNakit = vd.Onaylanan_Nakit
                });

                Wait.Message = i + "/" + list.Count;
                i++;
            }

            GridViewTemplate.Binding(metroDocumentDetail, VardiyaListeler, this);

            Wait.Close();

            ListelemeTarihi.Text = DateTime.Now.ToString();
        }

        public QVardiya SeciliVardiya => metroDocumentDetail.CurrentRow?.DataBoundItem as QVardiya;

        #endregion

        #region Event

        private void metroTarih_Click(object sender, EventArgs e)
        {
            if (AddonService.DateControlView != null)
            {
                var ddr = AddonService.DateControlView.Show();
                if (ddr != null)
                {
                    StartDate = ddr.StartDate;
                    EndDate = ddr.EndDate;

                    metroTarih.ForeColor = System.Drawing.Color.Black;

                    Yenile();
                }

                metroTarih.Text = StartDate.ToShortDateString() + "-" + EndDate.ToShortDateString();
            }
        }

        private void metroDocumentDetail_CellMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            if (SeciliVardiya == null)
            {
                WelroriaMessage.Show(this, Localization.Properties.Resources.ErrorMessage_VardiyaTespitEdilemedi);
                return;
            }

            metroHesaplananNakit.Text = Translate.ToTotalToString(SeciliVardiya.HesaplananNakit);
            metroHesaplananKredi.Text = Translate.ToTotalToString(SeciliVardiya.HesaplananKredi);

            metroOnaylananNakit.SelectAll();
            metroOnaylananNakit.Focus();
        }

        private void metroOnaylananNakit_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Return)
            {
                double sonuc = 0;

                if (double.TryParse(metroOnaylananNakit.Text, out sonuc))
                {
                    metroOnaylananKredi.SelectAll();
                    metroOnaylananKredi.Focus();
                }
            }
        }

        private void metroOnaylananKredi_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Return)
            {
                double sonuc = 0;

                if (double.TryParse(metroOnaylananKredi.Text, out sonuc))
                {
                    var dr = WelroriaMessage.Show(this, "Vardiya verilerini onaylıyor musunuz?", "Bilgi");
                    if (dr == System.Windows.Forms.DialogResult.OK)
                    {
                        Onayla_Click(this, null);
                    }
                }

            }
        }

        private void Onayla_Click(object sender, EventArgs e)
        {
            if (SeciliVardiya == null)
            {
                WelroriaMessage.Show(this, Localization.Properties.Resources.ErrorMessage_VardiyaTespitEdilemedi);
                return;
            }

            if (SeciliVardiya.BitisTarih == null)
            {
                WelroriaMessage.Show(this, "Vardiya bitirilmeden onaylanamaz.");
                return;
            }

            var mevcutVardiya = Dao.Query<TBL_VARDIYA_HAREKET>(a => a.Id == SeciliVardiya.Vardiya_Id).FirstOrDefault();
            if (mevcutVardiya != null && mevcutVardiya.Onay_Kullanici_Id != null)
            {
                WelroriaMessage.Show(this, "Vardiya onaylanmış. Tekrar onaylanamaz.");
                return;
            }

            var onaylanannakit = Translate.ToDouble(metroOnaylananNakit.Text);
            var onaylananKredikarti = Translate.ToDouble(metroOnaylananKredi.Text);


            if (onaylanannakit > 0)
            {
                QInvoice fatura = null;

                if(AddonService.InvoiceView != null)
                {
                    fatura = AddonService.InvoiceView.OpenInvoiceModule();
                }

                var sourcesafe = Dao.Select<TBL_KASA, string>( a => a.KasaAdi, a=> a.Id == SeciliVardiya.Kasa_Id).FirstOrDefault();

                var result = KASALAR.CreatePay(new QPay
                {
                    Vardiya_Id = SeciliVardiya.Vardiya_Id,
                    Invoice = fatura,
                    Rate = 1,
                    SourceSafe = sourcesafe,
                    TargetSafe = AppServices.CurrentLoggedInUser.Kasa.KasaAdi,
                    Total = onaylanannakit
                });

                if (result.Successful)
                {
                    var vardiyaHareketGenel = Dao.Query<TBL_VARDIYA_HAREKET>(a => a.Id == SeciliVardiya.Vardiya_Id).FirstOrDefault();
                    if (vardiyaHareketGenel != null)
                    {
                        vardiyaHareketGenel.Onaylanan_Nakit = onaylanannakit;
                        vardiyaHareketGenel.Onaylanan_POS = onaylananKredikarti;
                        vardiyaHareketGenel.Onay_Kullanici_Id = AppServices.CurrentLoggedInUser.Id;
                        vardiyaHareketGenel.Transfer_Kasa_Id = AppServices.CurrentLoggedInUser.Kasa_Id;
                        vardiyaHareketGenel.Nakit = SeciliVardiya.HesaplananNakit;
                        vardiyaHareketGenel.POS = SeciliVardiya.HesaplananKredi;

                        var wsp = Welroria.Persistance.Data.WorkspaceFactory.Create();
                        wsp.Refresh(vardiyaHareketGenel);
                        if(!wsp.CommitChanges())
                        {
                            WelroriaMessage.Show(this, "HATA : Transfer yapıldı vardiya onaylanamadı");
                            return;
                        }
                        WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                    }
                }
                else
                    WelroriaMessage.Show(this, Resources.Message_IslemBasarisiz + " " + result.ErrorMessage);
            }
            else
            {
                WelroriaMessage.Show(this, Resources.ErrorMessage_KasaKayitlari_Tutar);
            }
        }

        private void metroButton1_Click(object sender, EventArgs e)
        {
            var btn = (System.Windows.Forms.Button)sender;

            if (btn.Text == "OK")
            {
                System.Windows.Forms.SendKeys.SendWait("{ENTER}");
                return;
            }

            System.Windows.Forms.SendKeys.Send("{" + btn.Text + "}");
        }

        private void metroVardiyaRaporu_Click(object sender, EventArgs e)
        {
            if (AddonService.DocumentDetailModule != null)
            {
                if (SeciliVardiya != null)
                {
                    AddonService.DocumentDetailModule.OpenModule(new QDocumentDetailProperty
                    {
                        Vardiya_Id = SeciliVardiya.Vardiya_Id
                    });
                }
                else
                {
                    WelroriaMessage.Show(this, Resources.ErrorMessage_VardiyaTespitEdilemedi);
                    return;
                }
            }
        }

        private void Vardiya_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.F1)
            {
                Onayla_Click(this,null);
            }

            if (e.KeyData == System.Windows.Forms.Keys.F2)
            {
                metroVardiyaRaporu_Click(this, null);
            }

            if (e.KeyData == System.Windows.Forms.Keys.F3)
            {
                metroKasaTransferi_Click(this, null);
            }
        }

        private void metroKasaTransferi_Click(object sender, EventArgs e)
        {
            if(SeciliVardiya == null)
            {
                WelroriaMessage.Show(this, Localization.Properties.Resources.ErrorMessage_VardiyaTespitEdilemedi);
                return;
            }

            if (SeciliVardiya.BitisTarih == null)
            {
                WelroriaMessage.Show(this, "Vardiya bitirilmeden transfer yapılamaz.");
                return;
            }


            if (AddonService.SafeModule != null)
            {
                AddonService.SafeModule.OpenTransferModule(new QTransferModule
                {
                    Vardiya_Id = SeciliVardiya.Vardiya_Id,
                    Zorunlu_Kasa_Id = SeciliVardiya.Kasa_Id,
                    User = new QUser
                    {
                        Depo_Id = -1,
                        Id = SeciliVardiya.Kullanici_Id,
                        Nakit_Kasa_Id = SeciliVardiya.Kasa_Id,
                        Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id
                    }
                });
            }
        }

        private void metroVardiyaBitir_Click(object sender, EventArgs e)
        {
            if (SeciliVardiya == null)
            {
                WelroriaMessage.Show(this, Localization.Properties.Resources.ErrorMessage_VardiyaTespitEdilemedi);
                return;
            }

            if (SeciliVardiya.BitisTarih != null)
            {
                WelroriaMessage.Show(this, "Vardiya bitirilmiş. Tekrar bitirilemez.");
                return;
            }

            var vardiya = Dao.Query<TBL_VARDIYA_HAREKET>(a => a.Id == SeciliVardiya.Vardiya_Id).FirstOrDefault();

            if (vardiya != null)
            {
                vardiya.Bitis_Tarih = Dao.GetDate();
                var wsp = Welroria.Persistance.Data.WorkspaceFactory.Create();
                wsp.Refresh(vardiya);

                if (!wsp.CommitChanges())
                {
                    Welroria.Services.Message.WelroriaMessage.Show(this, Welroria.Localization.Properties.Resources.ErrorMessage_DBSaveError);
                    return;
                }

                Welroria.Services.Message.WelroriaMessage.Show(this, Localization.Properties.Resources.Message_IslemBasarili);
            }
        }
        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Vardiya));
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroHesaplananNakit = new MetroFramework.Controls.MetroLabel();
            this.metroHesaplananKredi = new MetroFramework.Controls.MetroLabel();
            this.metroNakitLabel = new MetroFramework.Controls.MetroLabel();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel14 = new MetroFramework.Controls.MetroLabel();
            this.metroToplamlar = new MetroFramework.Controls.MetroLabel();
            this.metroLabelToplam = new MetroFramework.Controls.MetroLabel();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.metroOnaylananNakit = new MetroFramework.Controls.MetroTextBox();
            this.metroOnaylananKredi = new MetroFramework.Controls.MetroTextBox();
            this.metroDocumentDetail = new MetroFramework.Controls.MetroGrid();
            this.Onayla = new MetroFramework.Controls.MetroButton();
            this.metroTarih = new MetroFramework.Controls.MetroLabel();
            this.metroVardiyaRaporu = new MetroFramework.Controls.MetroButton();
            this.metroKasaTransferi = new MetroFramework.Controls.MetroButton();
            this.ListelemeTarihi = new MetroFramework.Controls.MetroLabel();
            this.metroVardiyaBitir = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.metroDocumentDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // metroLabel1
            // 
            this.metroLabel1.AccessibleDescription = "NULL";
            this.metroLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroLabel1.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.metroLabel1.FontSizeW = 8F;
            this.metroLabel1.ForeColor = System.Drawing.Color.White;
            this.metroLabel1.Location = new System.Drawing.Point(769, 97);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(124, 32);
            this.metroLabel1.TabIndex = 0;
            this.metroLabel1.Tag = "NAKİT";
            this.metroLabel1.Text = "NAKİT";
            this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroLabel1.UseCustomBackColor = true;
            this.metroLabel1.UseCustomForeColor = true;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AccessibleDescription = "NULL";
            this.metroLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroLabel2.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.metroLabel2.FontSizeW = 8F;
            this.metroLabel2.ForeColor = System.Drawing.Color.White;
            this.metroLabel2.Location = new System.Drawing.Point(899, 97);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(117, 32);
            this.metroLabel2.TabIndex = 1;
            this.metroLabel2.Tag = "Alış faturası-Alış irsaliyesi";
            this.metroLabel2.Text = "KREDİ";
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroLabel2.UseCustomBackColor = true;
            this.metroLabel2.UseCustomForeColor = true;
            // 
            // metroHesaplananNakit
            // 
            this.metroHesaplananNakit.AccessibleDescription = "NULL";
            this.metroHesaplananNakit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroHesaplananNakit.BackColor = System.Drawing.Color.White;
            this.metroHesaplananNakit.FontSizeW = 8F;
            this.metroHesaplananNakit.ForeColor = System.Drawing.Color.Black;
            this.metroHesaplananNakit.Location = new System.Drawing.Point(769, 129);
            this.metroHesaplananNakit.Name = "metroHesaplananNakit";
            this.metroHesaplananNakit.Size = new System.Drawing.Size(124, 32);
            this.metroHesaplananNakit.TabIndex = 3;
            this.metroHesaplananNakit.Text = "0.00";
            this.metroHesaplananNakit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroHesaplananNakit.UseCustomBackColor = true;
            this.metroHesaplananNakit.UseCustomForeColor = true;
            // 
            // metroHesaplananKredi
            // 
            this.metroHesaplananKredi.AccessibleDescription = "NULL";
            this.metroHesaplananKredi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroHesaplananKredi.BackColor = System.Drawing.Color.White;
            this.metroHesaplananKredi.FontSizeW = 8F;
            this.metroHesaplananKredi.ForeColor = System.Drawing.Color.Black;
            this.metroHesaplananKredi.Location = new System.Drawing.Point(899, 129);
            this.metroHesaplananKredi.Name = "metroHesaplananKredi";
            this.metroHesaplananKredi.Size = new System.Drawing.Size(117, 32);
            this.metroHesaplananKredi.TabIndex = 4;
            this.metroHesaplananKredi.Text = "0.00";
            this.metroHesaplananKredi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroHesaplananKredi.UseCustomBackColor = true;
            this.metroHesaplananKredi.UseCustomForeColor = true;
            // 
            // metroNakitLabel
            // 
            this.metroNakitLabel.AccessibleDescription = "NULL";
            this.metroNakitLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroNakitLabel.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.metroNakitLabel.FontSizeW = 8F;
            this.metroNakitLabel.ForeColor = System.Drawing.Color.White;
            this.metroNakitLabel.Location = new System.Drawing.Point(769, 193);
            this.metroNakitLabel.Name = "metroNakitLabel";
            this.metroNakitLabel.Size = new System.Drawing.Size(124, 32);
            this.metroNakitLabel.TabIndex = 10;
            this.metroNakitLabel.Text = "NAKİT";
            this.metroNakitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroNakitLabel.UseCustomBackColor = true;
            this.metroNakitLabel.UseCustomForeColor = true;
            // 
            // metroLabel6
            // 
            this.metroLabel6.AccessibleDescription = "NULL";
            this.metroLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroLabel6.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.metroLabel6.FontSizeW = 8F;
            this.metroLabel6.ForeColor = System.Drawing.Color.White;
            this.metroLabel6.Location = new System.Drawing.Point(899, 193);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(117, 32);
            this.metroLabel6.TabIndex = 11;
            this.metroLabel6.Text = "KREDI KARTI";
            this.metroLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroLabel6.UseCustomBackColor = true;
            this.metroLabel6.UseCustomForeColor = true;
            // 
            // metroLabel14
            // 
            this.metroLabel14.AccessibleDescription = "NULL";
            this.metroLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroLabel14.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.metroLabel14.FontSizeW = 8F;
            this.metroLabel14.ForeColor = System.Drawing.Color.White;
            this.metroLabel14.Location = new System.Drawing.Point(769, 262);
            this.metroLabel14.Name = "metroLabel14";
            this.metroLabel14.Size = new System.Drawing.Size(247, 32);
            this.metroLabel14.TabIndex = 16;
            this.metroLabel14.Text = "TOPLAMLAR";
            this.metroLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroLabel14.UseCustomBackColor = true;
            this.metroLabel14.UseCustomForeColor = true;
            // 
            // metroToplamlar
            // 
            this.metroToplamlar.AccessibleDescription = "NULL";
            this.metroToplamlar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroToplamlar.BackColor = System.Drawing.Color.White;
            this.metroToplamlar.FontSizeW = 8F;
            this.metroToplamlar.ForeColor = System.Drawing.Color.Black;
            this.metroToplamlar.Location = new System.Drawing.Point(769, 294);
            this.metroToplamlar.Name = "metroToplamlar";
            this.metroToplamlar.Size = new System.Drawing.Size(247, 32);
            this.metroToplamlar.TabIndex = 17;
            this.metroToplamlar.Text = "0";
            this.metroToplamlar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroToplamlar.UseCustomBackColor = true;
            this.metroToplamlar.UseCustomForeColor = true;
            // 
            // metroLabelToplam
            // 
            this.metroLabelToplam.AccessibleDescription = "NULL";
            this.metroLabelToplam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroLabelToplam.BackColor = System.Drawing.Color.White;
            this.metroLabelToplam.FontSizeW = 8F;
            this.metroLabelToplam.ForeColor = System.Drawing.Color.Black;
            this.metroLabelToplam.Location = new System.Drawing.Point(769, 161);
            this.metroLabelToplam.Name = "metroLabelToplam";
            this.metroLabelToplam.Size = new System.Drawing.Size(247, 32);
            this.metroLabelToplam.TabIndex = 7;
            this.metroLabelToplam.Text = "ALINAN";
            this.metroLabelToplam.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroLabelToplam.UseCustomBackColor = true;
            this.metroLabelToplam.UseCustomForeColor = true;
            // 
            // metroLabel10
            // 
            this.metroLabel10.AccessibleDescription = "NULL";
            this.metroLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroLabel10.BackColor = System.Drawing.Color.White;
            this.metroLabel10.FontSizeW = 8F;
            this.metroLabel10.ForeColor = System.Drawing.Color.Black;
            this.metroLabel10.Location = new System.Drawing.Point(769, 65);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(247, 32);
            this.metroLabel10.TabIndex = 20;
            this.metroLabel10.Text = "HESAPLANAN";
            this.metroLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroLabel10.UseCustomBackColor = true;
            this.metroLabel10.UseCustomForeColor = true;
            // 
            // metroOnaylananNakit
            // 
            this.metroOnaylananNakit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.metroOnaylananNakit.CustomButton.Image = null;
            this.metroOnaylananNakit.CustomButton.Location = new System.Drawing.Point(94, 1);
            this.metroOnaylananNakit.CustomButton.Name = "";
            this.metroOnaylananNakit.CustomButton.Size = new System.Drawing.Size(29, 29);
            this.metroOnaylananNakit.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroOnaylananNakit.CustomButton.TabIndex = 1;
            this.metroOnaylananNakit.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroOnaylananNakit.CustomButton.UseSelectable = true;
            this.metroOnaylananNakit.CustomButton.Visible = false;
            this.metroOnaylananNakit.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroOnaylananNakit.Lines = new string[] {
        "0,00"};
            this.metroOnaylananNakit.Location = new System.Drawing.Point(769, 228);
            this.metroOnaylananNakit.MaxLength = 32767;
            this.metroOnaylananNakit.Name = "metroOnaylananNakit";
            this.metroOnaylananNakit.PasswordChar = '\0';
            this.metroOnaylananNakit.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroOnaylananNakit.SelectedText = "";
            this.metroOnaylananNakit.SelectionLength = 0;
            this.metroOnaylananNakit.SelectionStart = 0;
            this.metroOnaylananNakit.ShortcutsEnabled = true;
            this.metroOnaylananNakit.Size = new System.Drawing.Size(124, 31);
            this.metroOnaylananNakit.TabIndex = 21;
            this.metroOnaylananNakit.Text = "0,00";
            this.metroOnaylananNakit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.metroOnaylananNakit.UseSelectable = true;
            this.metroOnaylananNakit.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroOnaylananNakit.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroOnaylananNakit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroOnaylananNakit_KeyDown);
            // 
            // metroOnaylananKredi
            // 
            this.metroOnaylananKredi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.metroOnaylananKredi.CustomButton.Image = null;
            this.metroOnaylananKredi.CustomButton.Location = new System.Drawing.Point(87, 1);
            this.metroOnaylananKredi.CustomButton.Name = "";
            this.metroOnaylananKredi.CustomButton.Size = new System.Drawing.Size(29, 29);
            this.metroOnaylananKredi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroOnaylananKredi.CustomButton.TabIndex = 1;
            this.metroOnaylananKredi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroOnaylananKredi.CustomButton.UseSelectable = true;
            this.metroOnaylananKredi.CustomButton.Visible = false;
            this.metroOnaylananKredi.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroOnaylananKredi.Lines = new string[] {
        "0,00"};
            this.metroOnaylananKredi.Location = new System.Drawing.Point(899, 228);
            this.metroOnaylananKredi.MaxLength = 32767;
            this.metroOnaylananKredi.Name = "metroOnaylananKredi";
            this.metroOnaylananKredi.PasswordChar = '\0';
            this.metroOnaylananKredi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroOnaylananKredi.SelectedText = "";
            this.metroOnaylananKredi.SelectionLength = 0;
            this.metroOnaylananKredi.SelectionStart = 0;
            this.metroOnaylananKredi.ShortcutsEnabled = true;
            this.metroOnaylananKredi.Size = new System.Drawing.Size(117, 31);
            this.metroOnaylananKredi.TabIndex = 22;
            this.metroOnaylananKredi.Text = "0,00";
            this.metroOnaylananKredi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.metroOnaylananKredi.UseSelectable = true;
            this.metroOnaylananKredi.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroOnaylananKredi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroOnaylananKredi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroOnaylananKredi_KeyDown);
            // 
            // metroDocumentDetail
            // 
            this.metroDocumentDetail.AccessibleDescription = "NULL";
            this.metroDocumentDetail.AllowUserToAddRows = false;
            this.metroDocumentDetail.AllowUserToDeleteRows = false;
            this.metroDocumentDetail.AllowUserToOrderColumns = true;
            this.metroDocumentDetail.AllowUserToResizeRows = false;
            this.metroDocumentDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroDocumentDetail.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.metroDocumentDetail.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.metroDocumentDetail.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroDocumentDetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroDocumentDetail.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroDocumentDetail.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroDocumentDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.metroDocumentDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroDocumentDetail.DefaultCellStyle = dataGridViewCellStyle2;
            this.metroDocumentDetail.EnableHeadersVisualStyles = false;
            this.metroDocumentDetail.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroDocumentDetail.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroDocumentDetail.Location = new System.Drawing.Point(7, 63);
            this.metroDocumentDetail.Name = "metroDocumentDetail";
            this.metroDocumentDetail.ReadOnly = true;
            this.metroDocumentDetail.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroDocumentDetail.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.metroDocumentDetail.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroDocumentDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroDocumentDetail.Size = new System.Drawing.Size(756, 698);
            this.metroDocumentDetail.TabIndex = 23;
            this.metroDocumentDetail.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.metroDocumentDetail_CellMouseClick);
            this.metroDocumentDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Vardiya_KeyDown);
            // 
            // Onayla
            // 
            this.Onayla.AccessibleDescription = "NULL";
            this.Onayla.AccessibleName = "";
            this.Onayla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Onayla.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.Onayla.FontSizeW = 0F;
            this.Onayla.ForeColor = System.Drawing.Color.White;
            this.Onayla.Location = new System.Drawing.Point(769, 329);
            this.Onayla.Name = "Onayla";
            this.Onayla.Size = new System.Drawing.Size(247, 30);
            this.Onayla.TabIndex = 48;
            this.Onayla.TabStop = false;
            this.Onayla.Tag = "F7";
            this.Onayla.Text = "F1 : Onayla";
            this.Onayla.UseCustomBackColor = true;
            this.Onayla.UseCustomForeColor = true;
            this.Onayla.UseSelectable = true;
            this.Onayla.Click += new System.EventHandler(this.Onayla_Click);
            // 
            // metroTarih
            // 
            this.metroTarih.AccessibleDescription = "NULL";
            this.metroTarih.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroTarih.BackColor = System.Drawing.Color.White;
            this.metroTarih.FontSizeW = 8F;
            this.metroTarih.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroTarih.ForeColor = System.Drawing.Color.Red;
            this.metroTarih.Location = new System.Drawing.Point(769, 33);
            this.metroTarih.Name = "metroTarih";
            this.metroTarih.Size = new System.Drawing.Size(247, 32);
            this.metroTarih.TabIndex = 17;
            this.metroTarih.Text = "TARİH SEÇ";
            this.metroTarih.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroTarih.UseCustomBackColor = true;
            this.metroTarih.UseCustomForeColor = true;
            this.metroTarih.Click += new System.EventHandler(this.metroTarih_Click);
            // 
            // metroVardiyaRaporu
            // 
            this.metroVardiyaRaporu.AccessibleDescription = "NULL";
            this.metroVardiyaRaporu.AccessibleName = "";
            this.metroVardiyaRaporu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroVardiyaRaporu.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.metroVardiyaRaporu.FontSizeW = 0F;
            this.metroVardiyaRaporu.ForeColor = System.Drawing.Color.White;
            this.metroVardiyaRaporu.Location = new System.Drawing.Point(769, 365);
            this.metroVardiyaRaporu.Name = "metroVardiyaRaporu";
            this.metroVardiyaRaporu.Size = new System.Drawing.Size(247, 30);
            this.metroVardiyaRaporu.TabIndex = 48;
            this.metroVardiyaRaporu.TabStop = false;
            this.metroVardiyaRaporu.Tag = "F2";
            this.metroVardiyaRaporu.Text = "F2 : Vardiya Raporu";
            this.metroVardiyaRaporu.UseCustomBackColor = true;
            this.metroVardiyaRaporu.UseCustomForeColor = true;
            this.metroVardiyaRaporu.UseSelectable = true;
            this.metroVardiyaRaporu.Click += new System.EventHandler(this.metroVardiyaRaporu_Click);
            // 
            // metroKasaTransferi
            // 
            this.metroKasaTransferi.AccessibleDescription = "NULL";
            this.metroKasaTransferi.AccessibleName = "";
            this.metroKasaTransferi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroKasaTransferi.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.metroKasaTransferi.FontSizeW = 0F;
            this.metroKasaTransferi.ForeColor = System.Drawing.Color.White;
            this.metroKasaTransferi.Location = new System.Drawing.Point(769, 401);
            this.metroKasaTransferi.Name = "metroKasaTransferi";
            this.metroKasaTransferi.Size = new System.Drawing.Size(247, 30);
            this.metroKasaTransferi.TabIndex = 48;
            this.metroKasaTransferi.TabStop = false;
            this.metroKasaTransferi.Tag = "F3";
            this.metroKasaTransferi.Text = "F3 : Kasa Transferi";
            this.metroKasaTransferi.UseCustomBackColor = true;
            this.metroKasaTransferi.UseCustomForeColor = true;
            this.metroKasaTransferi.UseSelectable = true;
            this.metroKasaTransferi.Click += new System.EventHandler(this.metroKasaTransferi_Click);
            // 
            // ListelemeTarihi
            // 
            this.ListelemeTarihi.AccessibleDescription = "NULL";
            this.ListelemeTarihi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ListelemeTarihi.BackColor = System.Drawing.Color.White;
            this.ListelemeTarihi.FontSizeW = 8F;
            this.ListelemeTarihi.ForeColor = System.Drawing.Color.Black;
            this.ListelemeTarihi.Location = new System.Drawing.Point(516, 28);
            this.ListelemeTarihi.Name = "ListelemeTarihi";
            this.ListelemeTarihi.Size = new System.Drawing.Size(247, 32);
            this.ListelemeTarihi.TabIndex = 20;
            this.ListelemeTarihi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ListelemeTarihi.UseCustomBackColor = true;
            this.ListelemeTarihi.UseCustomForeColor = true;
            // 
            // metroVardiyaBitir
            // 
            this.metroVardiyaBitir.AccessibleDescription = "NULL";
            this.metroVardiyaBitir.AccessibleName = "";
            this.metroVardiyaBitir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroVardiyaBitir.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.metroVardiyaBitir.FontSizeW = 0F;
            this.metroVardiyaBitir.ForeColor = System.Drawing.Color.White;
            this.metroVardiyaBitir.Location = new System.Drawing.Point(769, 437);
            this.metroVardiyaBitir.Name = "metroVardiyaBitir";
            this.metroVardiyaBitir.Size = new System.Drawing.Size(247, 30);
            this.metroVardiyaBitir.TabIndex = 49;
            this.metroVardiyaBitir.TabStop = false;
            this.metroVardiyaBitir.Tag = "F4";
            this.metroVardiyaBitir.Text = "F4 : Vardiya Bitir";
            this.metroVardiyaBitir.UseCustomBackColor = true;
            this.metroVardiyaBitir.UseCustomForeColor = true;
            this.metroVardiyaBitir.UseSelectable = true;
            this.metroVardiyaBitir.Click += new System.EventHandler(this.metroVardiyaBitir_Click);
            // 
            // Vardiya
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.metroVardiyaBitir);
            this.Controls.Add(this.metroKasaTransferi);
            this.Controls.Add(this.metroVardiyaRaporu);
            this.Controls.Add(this.Onayla);
            this.Controls.Add(this.metroDocumentDetail);
            this.Controls.Add(this.ListelemeTarihi);
            this.Controls.Add(this.metroLabel10);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.metroTarih);
            this.Controls.Add(this.metroToplamlar);
            this.Controls.Add(this.metroHesaplananNakit);
            this.Controls.Add(this.metroLabel14);
            this.Controls.Add(this.metroHesaplananKredi);
            this.Controls.Add(this.metroOnaylananKredi);
            this.Controls.Add(this.metroLabelToplam);
            this.Controls.Add(this.metroOnaylananNakit);
            this.Controls.Add(this.metroNakitLabel);
            this.Controls.Add(this.metroLabel6);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Vardiya";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Vardiya";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Vardiya_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.metroDocumentDetail)).EndInit();
            this.ResumeLayout(false);

        }

        private MetroFramework.Controls.MetroLabel metroLabel10;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel metroHesaplananNakit;
        private MetroFramework.Controls.MetroLabel metroHesaplananKredi;

        private MetroFramework.Controls.MetroLabel metroLabelToplam;
        private MetroFramework.Controls.MetroLabel metroNakitLabel;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroLabel metroLabel14;
        private MetroFramework.Controls.MetroLabel metroToplamlar;
        private MetroFramework.Controls.MetroTextBox metroOnaylananNakit;
        private MetroFramework.Controls.MetroTextBox metroOnaylananKredi;
        private MetroFramework.Controls.MetroGrid metroDocumentDetail;
        private MetroFramework.Controls.MetroButton Onayla;
        private MetroFramework.Controls.MetroLabel metroTarih;
        private MetroFramework.Controls.MetroButton metroVardiyaRaporu;
        private MetroFramework.Controls.MetroButton metroKasaTransferi;
        private MetroFramework.Controls.MetroLabel ListelemeTarihi;
        private MetroFramework.Controls.MetroButton metroVardiyaBitir;
        #endregion
    }
}
