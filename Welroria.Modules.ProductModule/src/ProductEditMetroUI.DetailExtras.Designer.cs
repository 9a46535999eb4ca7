using Welroria.Controls.DateControl;
using Welroria.Domain.Model;
using Welroria.Localization;
using MetroFramework.Controls;
using MetroFramework.Forms;
using System;
using System.Windows.Forms;

namespace Welroria.Modules.ProductModule
{
	public partial class ProductEditMetroUI : MetroForm
	{
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            metroMuhasebeKodu.ScrollBars = System.Windows.Forms.ScrollBars.None;
            metroMuhasebeKodu.SelectedText = "";
            metroMuhasebeKodu.SelectionLength = 0;
            metroMuhasebeKodu.SelectionStart = 0;
            metroMuhasebeKodu.ShortcutsEnabled = true;
            this.metroMuhasebeKodu.Size = new System.Drawing.Size(291, 30);
            this.metroMuhasebeKodu.TabIndex = 28;
            this.metroMuhasebeKodu.UseSelectable = true;
            this.metroMuhasebeKodu.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroMuhasebeKodu.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroMuhasebeKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            // 
            // metroLabel29
            // 
            this.metroLabel29.AccessibleDescription = "NULL";
            this.metroLabel29.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel29.FontSizeW = 18F;
            this.metroLabel29.Location = new System.Drawing.Point(483, 0);
            this.metroLabel29.Name = "metroLabel29";
            this.metroLabel29.Size = new System.Drawing.Size(116, 33);
            this.metroLabel29.TabIndex = 42;
            this.metroLabel29.Text = "En : ";
            this.metroLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroEn
            // 
            // 
            // 
            // 
            this.metroEn.CustomButton.Image = null;
            this.metroEn.CustomButton.Location = new System.Drawing.Point(207, 2);
            this.metroEn.CustomButton.Name = "";
            this.metroEn.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroEn.CustomButton.Style = MetroFramework.MetroColorStyle.Green;
            this.metroEn.CustomButton.TabIndex = 1;
            this.metroEn.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroEn.CustomButton.UseSelectable = true;
            this.metroEn.CustomButton.Visible = false;
            this.metroEn.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroEn.Lines = new string[0];
            this.metroEn.Location = new System.Drawing.Point(605, 3);
            this.metroEn.MaxLength = 32767;
            this.metroEn.Name = "metroEn";
            this.metroEn.PasswordChar = '\0';
            this.metroEn.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroEn.SelectedText = "";
            this.metroEn.SelectionLength = 0;
            this.metroEn.SelectionStart = 0;
            this.metroEn.ShortcutsEnabled = true;
            this.metroEn.Size = new System.Drawing.Size(235, 30);
            this.metroEn.TabIndex = 29;
            this.metroEn.UseSelectable = true;
            this.metroEn.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroEn.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroEn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            // 
            // metroLabel28
            // 
            this.metroLabel28.AccessibleDescription = "NULL";
            this.metroLabel28.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel28.FontSizeW = 18F;
            this.metroLabel28.Location = new System.Drawing.Point(3, 36);
            this.metroLabel28.Name = "metroLabel28";
            this.metroLabel28.Size = new System.Drawing.Size(177, 33);
            this.metroLabel28.TabIndex = 44;
            this.metroLabel28.Text = "Boy : ";
            this.metroLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroBoy
            // 
            // 
            // 
            // 
            this.metroBoy.CustomButton.Image = null;
            this.metroBoy.CustomButton.Location = new System.Drawing.Point(263, 2);
            this.metroBoy.CustomButton.Name = "";
            this.metroBoy.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroBoy.CustomButton.Style = MetroFramework.MetroColorStyle.Green;
            this.metroBoy.CustomButton.TabIndex = 1;
            this.metroBoy.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBoy.CustomButton.UseSelectable = true;
            this.metroBoy.CustomButton.Visible = false;
            this.metroBoy.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroBoy.Lines = new string[0];
            this.metroBoy.Location = new System.Drawing.Point(186, 39);
            this.metroBoy.MaxLength = 32767;
            this.metroBoy.Name = "metroBoy";
            this.metroBoy.PasswordChar = '\0';
            this.metroBoy.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroBoy.SelectedText = "";
            this.metroBoy.SelectionLength = 0;
            this.metroBoy.SelectionStart = 0;
            this.metroBoy.ShortcutsEnabled = true;
            this.metroBoy.Size = new System.Drawing.Size(291, 30);
            this.metroBoy.TabIndex = 30;
            this.metroBoy.UseSelectable = true;
            this.metroBoy.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroBoy.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroBoy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            // 
            // metroLabel30
            // 
            this.metroLabel30.AccessibleDescription = "NULL";
            this.metroLabel30.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel30.FontSizeW = 18F;
            this.metroLabel30.Location = new System.Drawing.Point(483, 36);
            this.metroLabel30.Name = "metroLabel30";
            this.metroLabel30.Size = new System.Drawing.Size(116, 33);
            this.metroLabel30.TabIndex = 46;
            this.metroLabel30.Text = "Yükseklik : ";
            this.metroLabel30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroYukseklik
            // 
            // 
            // 
            // 
            this.metroYukseklik.CustomButton.Image = null;
            this.metroYukseklik.CustomButton.Location = new System.Drawing.Point(207, 2);
            this.metroYukseklik.CustomButton.Name = "";
            this.metroYukseklik.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroYukseklik.CustomButton.Style = MetroFramework.MetroColorStyle.Green;
            this.metroYukseklik.CustomButton.TabIndex = 1;
            this.metroYukseklik.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroYukseklik.CustomButton.UseSelectable = true;
            this.metroYukseklik.CustomButton.Visible = false;
            this.metroYukseklik.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroYukseklik.Lines = new string[0];
            this.metroYukseklik.Location = new System.Drawing.Point(605, 39);
            this.metroYukseklik.MaxLength = 32767;
            this.metroYukseklik.Name = "metroYukseklik";
            this.metroYukseklik.PasswordChar = '\0';
            this.metroYukseklik.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroYukseklik.SelectedText = "";
            this.metroYukseklik.SelectionLength = 0;
            this.metroYukseklik.SelectionStart = 0;
            this.metroYukseklik.ShortcutsEnabled = true;
            this.metroYukseklik.Size = new System.Drawing.Size(235, 30);
            this.metroYukseklik.TabIndex = 31;
            this.metroYukseklik.UseSelectable = true;
            this.metroYukseklik.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroYukseklik.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroYukseklik.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            // 
             // metroLabel31
            // 
            this.metroLabel31.AccessibleDescription = "NULL";
            this.metroLabel31.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel31.FontSizeW = 18F;
            this.metroLabel31.Location = new System.Drawing.Point(3, 72);
            this.metroLabel31.Name = "metroLabel31";
            this.metroLabel31.Size = new System.Drawing.Size(177, 33);
            this.metroLabel31.TabIndex = 48;
            this.metroLabel31.Text = "Hacim : ";
            this.metroLabel31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroHacim
            // 
            // 
            // 
            // 
            this.metroHacim.CustomButton.Image = null;
            this.metroHacim.CustomButton.Location = new System.Drawing.Point(263, 2);
            this.metroHacim.CustomButton.Name = "";
            this.metroHacim.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroHacim.CustomButton.Style = MetroFramework.MetroColorStyle.Green;
            this.metroHacim.CustomButton.TabIndex = 1;
            this.metroHacim.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroHacim.CustomButton.UseSelectable = true;
            this.metroHacim.CustomButton.Visible = false;
            this.metroHacim.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroHacim.Lines = new string[0];
            this.metroHacim.Location = new System.Drawing.Point(186, 75);
            this.metroHacim.MaxLength = 32767;
            this.metroHacim.Name = "metroHacim";
            this.metroHacim.PasswordChar = '\0';
            this.metroHacim.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroHacim.SelectedText = "";
            this.metroHacim.SelectionLength = 0;
            this.metroHacim.SelectionStart = 0;
            this.metroHacim.ShortcutsEnabled = true;
            this.metroHacim.Size = new System.Drawing.Size(291, 30);
            this.metroHacim.TabIndex = 32;
            this.metroHacim.UseSelectable = true;
            this.metroHacim.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroHacim.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroHacim.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            // 
            // metroLabel32
            // 
            this.metroLabel32.AccessibleDescription = "NULL";
            this.metroLabel32.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel32.FontSizeW = 18F;
            this.metroLabel32.Location = new System.Drawing.Point(483, 72);
            this.metroLabel32.Name = "metroLabel32";
            this.metroLabel32.Size = new System.Drawing.Size(116, 33);
            this.metroLabel32.TabIndex = 50;
            this.metroLabel32.Text = "Ağırlık : ";
            this.metroLabel32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroAgirlik
            // 
            // 
            // 
            // 
            this.metroAgirlik.CustomButton.Image = null;
            this.metroAgirlik.CustomButton.Location = new System.Drawing.Point(207, 2);
            this.metroAgirlik.CustomButton.Name = "";
            this.metroAgirlik.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroAgirlik.CustomButton.Style = MetroFramework.MetroColorStyle.Green;
            this.metroAgirlik.CustomButton.TabIndex = 1;
            this.metroAgirlik.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroAgirlik.CustomButton.UseSelectable = true;
            this.metroAgirlik.CustomButton.Visible = false;
            this.metroAgirlik.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroAgirlik.Lines = new string[0];
            this.metroAgirlik.Location = new System.Drawing.Point(605, 75);
            this.metroAgirlik.MaxLength = 32767;
            this.metroAgirlik.Name = "metroAgirlik";
            this.metroAgirlik.PasswordChar = '\0';
            this.metroAgirlik.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroAgirlik.SelectedText = "";
            this.metroAgirlik.SelectionLength = 0;
            this.metroAgirlik.SelectionStart = 0;
            this.metroAgirlik.ShortcutsEnabled = true;
            this.metroAgirlik.Size = new System.Drawing.Size(235, 30);
            this.metroAgirlik.TabIndex = 33;
            this.metroAgirlik.UseSelectable = true;
            this.metroAgirlik.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroAgirlik.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroAgirlik.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            // 
            // metroLabel33
            // 
            this.metroLabel33.AccessibleDescription = "NULL";
            this.metroLabel33.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel33.FontSizeW = 18F;
            this.metroLabel33.Location = new System.Drawing.Point(3, 108);
            this.metroLabel33.Name = "metroLabel33";
            this.metroLabel33.Size = new System.Drawing.Size(177, 33);
            this.metroLabel33.TabIndex = 52;
            this.metroLabel33.Text = "Net Alış Fiyatı : ";
            this.metroLabel33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroNetAlisFiyat
            // 
            // 
            // 
            // 
            this.metroNetAlisFiyat.CustomButton.Image = null;
            this.metroNetAlisFiyat.CustomButton.Location = new System.Drawing.Point(263, 2);
            this.metroNetAlisFiyat.CustomButton.Name = "";
            this.metroNetAlisFiyat.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroNetAlisFiyat.CustomButton.Style = MetroFramework.MetroColorStyle.Green;
            this.metroNetAlisFiyat.CustomButton.TabIndex = 1;
            this.metroNetAlisFiyat.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroNetAlisFiyat.CustomButton.UseSelectable = true;
            this.metroNetAlisFiyat.CustomButton.Visible = false;
            this.metroNetAlisFiyat.Enabled = false;
            this.metroNetAlisFiyat.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroNetAlisFiyat.Lines = new string[0];
            this.metroNetAlisFiyat.Location = new System.Drawing.Point(186, 111);
            this.metroNetAlisFiyat.MaxLength = 32767;
            this.metroNetAlisFiyat.Name = "metroNetAlisFiyat";
            this.metroNetAlisFiyat.PasswordChar = '\0';
            this.metroNetAlisFiyat.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroNetAlisFiyat.SelectedText = "";
            this.metroNetAlisFiyat.SelectionLength = 0;
            this.metroNetAlisFiyat.SelectionStart = 0;
            this.metroNetAlisFiyat.ShortcutsEnabled = true;
            this.metroNetAlisFiyat.Size = new System.Drawing.Size(291, 30);
            this.metroNetAlisFiyat.TabIndex = 34;
            this.metroNetAlisFiyat.UseSelectable = true;
            this.metroNetAlisFiyat.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroNetAlisFiyat.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel37
            // 
            this.metroLabel37.AccessibleDescription = "NULL";
            this.metroLabel37.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel37.FontSizeW = 18F;
            this.metroLabel37.Location = new System.Drawing.Point(483, 108);
            this.metroLabel37.Name = "metroLabel37";
            this.metroLabel37.Size = new System.Drawing.Size(116, 32);
            this.metroLabel37.TabIndex = 53;
            this.metroLabel37.Text = "Kart Tipi : ";
            this.metroLabel37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroKartTipi
            // 
            this.metroKartTipi.FormattingEnabled = true;
            this.metroKartTipi.ItemHeight = 23;
            this.metroKartTipi.Items.AddRange(new object[] {
            "STOK",
            "MASRAF",
            "PAKET"});
            this.metroKartTipi.Location = new System.Drawing.Point(605, 111);
            this.metroKartTipi.Name = "metroKartTipi";
            this.metroKartTipi.Size = new System.Drawing.Size(235, 29);
            this.metroKartTipi.TabIndex = 35;
            this.metroKartTipi.UseSelectable = true;
            this.metroKartTipi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);

            // 
            // metroLabel44
            // 
            this.metroLabel44.AccessibleDescription = "NULL";
            this.metroLabel44.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel44.FontSizeW = 18F;
            this.metroLabel44.Location = new System.Drawing.Point(3, 144);
            this.metroLabel44.Name = "metroLabel44";
            this.metroLabel44.Size = new System.Drawing.Size(177, 34);
            this.metroLabel44.TabIndex = 55;
            this.metroLabel44.Text = "Oto. Indirim Aktif : ";
            this.metroLabel44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroOtomatikIndirim
            // 
            this.metroOtomatikIndirim.Checked = true;
            this.metroOtomatikIndirim.CheckState = System.Windows.Forms.CheckState.Checked;
            this.metroOtomatikIndirim.DisplayStatus = false;
            this.metroOtomatikIndirim.Location = new System.Drawing.Point(186, 147);
            this.metroOtomatikIndirim.Name = "metroOtomatikIndirim";
            this.metroOtomatikIndirim.Size = new System.Drawing.Size(291, 31);
            this.metroOtomatikIndirim.TabIndex = 36;
            this.metroOtomatikIndirim.Text = "On";
            this.metroOtomatikIndirim.UseSelectable = true;
            this.metroOtomatikIndirim.UseStyleColors = true;
            this.metroOtomatikIndirim.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            // 
             // metroLabel50
            // 
            this.metroLabel50.AccessibleDescription = "NULL";
            this.metroLabel50.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel50.FontSizeW = 18F;
            this.metroLabel50.Location = new System.Drawing.Point(483, 144);
            this.metroLabel50.Name = "metroLabel50";
            this.metroLabel50.Size = new System.Drawing.Size(116, 33);
            this.metroLabel50.TabIndex = 57;
            this.metroLabel50.Text = "Resim yolu : ";
            this.metroLabel50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroResimYolu
            // 
            // 
            // 
            // 
            this.metroResimYolu.CustomButton.Image = null;
            this.metroResimYolu.CustomButton.Location = new System.Drawing.Point(207, 2);
            this.metroResimYolu.CustomButton.Name = "";
            this.metroResimYolu.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroResimYolu.CustomButton.Style = MetroFramework.MetroColorStyle.Green;
            this.metroResimYolu.CustomButton.TabIndex = 1;
            this.metroResimYolu.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroResimYolu.CustomButton.UseSelectable = true;
            this.metroResimYolu.CustomButton.Visible = false;
            this.metroResimYolu.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroResimYolu.Lines = new string[0];
            this.metroResimYolu.Location = new System.Drawing.Point(605, 147);
            this.metroResimYolu.MaxLength = 32767;
            this.metroResimYolu.Name = "metroResimYolu";
            this.metroResimYolu.PasswordChar = '\0';
            this.metroResimYolu.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroResimYolu.SelectedText = "";
            this.metroResimYolu.SelectionLength = 0;
            this.metroResimYolu.SelectionStart = 0;
            this.metroResimYolu.ShortcutsEnabled = true;
            this.metroResimYolu.Size = new System.Drawing.Size(235, 30);
            this.metroResimYolu.TabIndex = 37;
            this.metroResimYolu.UseSelectable = true;
            this.metroResimYolu.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroResimYolu.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
             // metroLabel58
            // 
            this.metroLabel58.AccessibleDescription = "NULL";
            this.metroLabel58.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel58.FontSizeW = 18F;
            this.metroLabel58.Location = new System.Drawing.Point(3, 181);
            this.metroLabel58.Name = "metroLabel58";
            this.metroLabel58.Size = new System.Drawing.Size(176, 32);
            this.metroLabel58.TabIndex = 59;
            this.metroLabel58.Text = "İnternet durumu : ";
            this.metroLabel58.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroInternetDurumu
            // 
            this.metroInternetDurumu.FormattingEnabled = true;
            this.metroInternetDurumu.ItemHeight = 23;
            this.metroInternetDurumu.Items.AddRange(new object[] {
            "İNTERNETTE GÖSTERME",
            "SİZİN İÇİN SEÇTİKLERİMİZ DE GÖSTER",
            "İLGİ ÇEKEN ÜRÜN DE GÖSTER",
            "EN ÇOK SATTIKLARIMIZ DA GÖSTER",
            "İNTERNETTE GÖSTER"});
            this.metroInternetDurumu.Location = new System.Drawing.Point(185, 184);
            this.metroInternetDurumu.Name = "metroInternetDurumu";
            this.metroInternetDurumu.Size = new System.Drawing.Size(292, 29);
            this.metroInternetDurumu.TabIndex = 38;
            this.metroInternetDurumu.UseSelectable = true;
            this.metroInternetDurumu.SelectedIndexChanged += new System.EventHandler(this.metroInternetDurumu_SelectedIndexChanged);
            this.metroInternetDurumu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            // 
             // metroLabel51
            // 
            this.metroLabel51.AccessibleDescription = "NULL";
            this.metroLabel51.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel51.FontSizeW = 18F;
            this.metroLabel51.Location = new System.Drawing.Point(483, 181);
            this.metroLabel51.Name = "metroLabel51";
            this.metroLabel51.Size = new System.Drawing.Size(116, 33);
            this.metroLabel51.TabIndex = 61;
            this.metroLabel51.Text = "Menşei : ";
            this.metroLabel51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroMensei
            // 
            // 
            // 
            // 
            this.metroMensei.CustomButton.Image = null;
            this.metroMensei.CustomButton.Location = new System.Drawing.Point(76, 2);
            this.metroMensei.CustomButton.Name = "";
            this.metroMensei.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroMensei.CustomButton.Style = MetroFramework.MetroColorStyle.Green;
            this.metroMensei.CustomButton.TabIndex = 1;
            this.metroMensei.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroMensei.CustomButton.UseSelectable = true;
            this.metroMensei.CustomButton.Visible = false;
            this.metroMensei.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroMensei.Lines = new string[0];
            this.metroMensei.Location = new System.Drawing.Point(605, 184);
            this.metroMensei.MaxLength = 32767;
            this.metroMensei.Name = "metroMensei";
            this.metroMensei.PasswordChar = '\0';
            this.metroMensei.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroMensei.SelectedText = "";
            this.metroMensei.SelectionLength = 0;
            this.metroMensei.SelectionStart = 0;
            this.metroMensei.ShortcutsEnabled = true;
            this.metroMensei.Size = new System.Drawing.Size(104, 30);
            this.metroMensei.TabIndex = 39;
            this.metroMensei.UseSelectable = true;
            this.metroMensei.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroMensei.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroMensei.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            // 
            // metroLabel65
            // 
            this.metroLabel65.AccessibleDescription = "NULL";
            this.metroLabel65.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel65.FontSizeW = 14F;
            this.metroLabel65.Location = new System.Drawing.Point(715, 181);
            this.metroLabel65.Name = "metroLabel65";
            this.metroLabel65.Size = new System.Drawing.Size(75, 36);
            this.metroLabel65.TabIndex = 75;
            this.metroLabel65.Text = "R. Katsayı : ";
            this.metroLabel65.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLabel65.WrapToLine = true;
            // 
            // metroRedeteKatSayi
            // 
            // 
            // 
            // 
            this.metroRedeteKatSayi.CustomButton.Image = null;
            this.metroRedeteKatSayi.CustomButton.Location = new System.Drawing.Point(16, 2);
            this.metroRedeteKatSayi.CustomButton.Name = "";
            this.metroRedeteKatSayi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroRedeteKatSayi.CustomButton.Style = MetroFramework.MetroColorStyle.Green;
            this.metroRedeteKatSayi.CustomButton.TabIndex = 1;
            this.metroRedeteKatSayi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroRedeteKatSayi.CustomButton.UseSelectable = true;
            this.metroRedeteKatSayi.CustomButton.Visible = false;
            this.metroRedeteKatSayi.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroRedeteKatSayi.Lines = new string[0];
            this.metroRedeteKatSayi.Location = new System.Drawing.Point(796, 184);
            this.metroRedeteKatSayi.MaxLength = 32767;
            this.metroRedeteKatSayi.Name = "metroRedeteKatSayi";
            this.metroRedeteKatSayi.PasswordChar = '\0';
            this.metroRedeteKatSayi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroRedeteKatSayi.SelectedText = "";
            this.metroRedeteKatSayi.SelectionLength = 0;
            this.metroRedeteKatSayi.SelectionStart = 0;
            this.metroRedeteKatSayi.ShortcutsEnabled = true;
            this.metroRedeteKatSayi.Size = new System.Drawing.Size(44, 30);
            this.metroRedeteKatSayi.TabIndex = 40;
            this.metroRedeteKatSayi.UseSelectable = true;
            this.metroRedeteKatSayi.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroRedeteKatSayi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroRedeteKatSayi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            // 
            // metroLabel52
            // 
            this.metroLabel52.AccessibleDescription = "NULL";
            this.metroLabel52.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel52.FontSizeW = 18F;
            this.metroLabel52.Location = new System.Drawing.Point(3, 217);
            this.metroLabel52.Name = "metroLabel52";
            this.metroLabel52.Size = new System.Drawing.Size(176, 33);
            this.metroLabel52.TabIndex = 63;
            this.metroLabel52.Text = "KDV Muafiyet Kod : ";
            this.metroLabel52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroKDVMuafiyetKodu
            // 
            // 
            // 
            // 
            this.metroKDVMuafiyetKodu.CustomButton.Image = null;
            this.metroKDVMuafiyetKodu.CustomButton.Location = new System.Drawing.Point(20, 2);
            this.metroKDVMuafiyetKodu.CustomButton.Name = "";
            this.metroKDVMuafiyetKodu.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroKDVMuafiyetKodu.CustomButton.Style = MetroFramework.MetroColorStyle.Green;
            this.metroKDVMuafiyetKodu.CustomButton.TabIndex = 1;
            this.metroKDVMuafiyetKodu.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroKDVMuafiyetKodu.CustomButton.UseSelectable = true;
            this.metroKDVMuafiyetKodu.CustomButton.Visible = false;
            this.metroKDVMuafiyetKodu.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroKDVMuafiyetKodu.Lines = new string[0];
            this.metroKDVMuafiyetKodu.Location = new System.Drawing.Point(185, 220);
            this.metroKDVMuafiyetKodu.MaxLength = 32767;
            this.metroKDVMuafiyetKodu.Name = "metroKDVMuafiyetKodu";
            this.metroKDVMuafiyetKodu.PasswordChar = '\0';
            this.metroKDVMuafiyetKodu.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroKDVMuafiyetKodu.SelectedText = "";
            this.metroKDVMuafiyetKodu.SelectionLength = 0;
            this.metroKDVMuafiyetKodu.SelectionStart = 0;
            this.metroKDVMuafiyetKodu.ShortcutsEnabled = true;
            this.metroKDVMuafiyetKodu.Size = new System.Drawing.Size(48, 30);
            this.metroKDVMuafiyetKodu.TabIndex = 41;
            this.metroKDVMuafiyetKodu.UseSelectable = true;
            this.metroKDVMuafiyetKodu.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroKDVMuafiyetKodu.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroKDVMuafiyetKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            // 
            // btnKDVMuafiyetListesi
            // 
            this.btnKDVMuafiyetListesi.AccessibleDescription = "NULL";
            this.btnKDVMuafiyetListesi.AccessibleName = "";
            this.btnKDVMuafiyetListesi.BackColor = System.Drawing.Color.Honeydew;
            this.btnKDVMuafiyetListesi.FontSizeW = 0F;
            this.btnKDVMuafiyetListesi.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnKDVMuafiyetListesi.Location = new System.Drawing.Point(239, 220);
            this.btnKDVMuafiyetListesi.Name = "btnKDVMuafiyetListesi";
            this.btnKDVMuafiyetListesi.Size = new System.Drawing.Size(51, 30);
            this.btnKDVMuafiyetListesi.TabIndex = 64;
            this.btnKDVMuafiyetListesi.TabStop = false;
            this.btnKDVMuafiyetListesi.Tag = "";
            this.btnKDVMuafiyetListesi.Text = "...";
            this.btnKDVMuafiyetListesi.UseCustomBackColor = true;
            this.btnKDVMuafiyetListesi.UseSelectable = true;
            this.btnKDVMuafiyetListesi.Click += new System.EventHandler(btnKDVMuafiyetListesi_Click);
            // 
            // metroLabel66
            // 
            this.metroLabel66.AccessibleDescription = "NULL";
            this.metroLabel66.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel66.FontSizeW = 16F;
            this.metroLabel66.Location = new System.Drawing.Point(296, 217);
            this.metroLabel66.Name = "metroLabel66";
            this.metroLabel66.Size = new System.Drawing.Size(73, 33);
            this.metroLabel66.TabIndex = 77;
            this.metroLabel66.Text = "Tevkifat : ";
            this.metroLabel66.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroTevkifat
            // 
            // 
            // 
            // 
            this.metroTevkifat.CustomButton.Image = null;
            this.metroTevkifat.CustomButton.Location = new System.Drawing.Point(17, 2);
            this.metroTevkifat.CustomButton.Name = "";
            this.metroTevkifat.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTevkifat.CustomButton.Style = MetroFramework.MetroColorStyle.Green;
            this.metroTevkifat.CustomButton.TabIndex = 1;
            this.metroTevkifat.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTevkifat.CustomButton.UseSelectable = true;
            this.metroTevkifat.CustomButton.Visible = false;
            this.metroTevkifat.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTevkifat.Lines = new string[0];
            this.metroTevkifat.Location = new System.Drawing.Point(375, 220);
            this.metroTevkifat.MaxLength = 32767;
            this.metroTevkifat.Name = "metroTevkifat";
            this.metroTevkifat.PasswordChar = '\0';
            this.metroTevkifat.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTevkifat.SelectedText = "";
            this.metroTevkifat.SelectionLength = 0;
            this.metroTevkifat.SelectionStart = 0;
            this.metroTevkifat.ShortcutsEnabled = true;
            this.metroTevkifat.Size = new System.Drawing.Size(45, 30);
            this.metroTevkifat.TabIndex = 78;
            this.metroTevkifat.UseSelectable = true;
            this.metroTevkifat.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTevkifat.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroTevkifat.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.metroTevkifat_MouseDoubleClick);
            // 
            // btnTevkifat
            // 
            this.btnTevkifat.AccessibleDescription = "NULL";
            this.btnTevkifat.AccessibleName = "";
            this.btnTevkifat.BackColor = System.Drawing.Color.Honeydew;
            this.btnTevkifat.FontSizeW = 0F;
            this.btnTevkifat.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnTevkifat.Location = new System.Drawing.Point(426, 220);
            this.btnTevkifat.Name = "btnTevkifat";
            this.btnTevkifat.Size = new System.Drawing.Size(51, 30);
            this.btnTevkifat.TabIndex = 79;
            this.btnTevkifat.TabStop = false;
            this.btnTevkifat.Tag = "";
            this.btnTevkifat.Text = "...";
            this.btnTevkifat.UseCustomBackColor = true;
            this.btnTevkifat.UseSelectable = true;
            this.btnTevkifat.Click += new System.EventHandler(this.btnTevkifat_Click);
            // 
            // metroLabel53
            // 
            this.metroLabel53.AccessibleDescription = "NULL";
            this.metroLabel53.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel53.FontSizeW = 18F;
            this.metroLabel53.Location = new System.Drawing.Point(483, 217);
            this.metroLabel53.Name = "metroLabel53";
            this.metroLabel53.Size = new System.Drawing.Size(116, 33);
            this.metroLabel53.TabIndex = 66;
            this.metroLabel53.Text = "Alan 3/4 : ";
            this.metroLabel53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroAlan3
            // 
            // 
            // 
            // 
            this.metroAlan3.CustomButton.Image = null;
            this.metroAlan3.CustomButton.Location = new System.Drawing.Point(76, 2);
            this.metroAlan3.CustomButton.Name = "";
            this.metroAlan3.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroAlan3.CustomButton.Style = MetroFramework.MetroColorStyle.Green;
            this.metroAlan3.CustomButton.TabIndex = 1;
            this.metroAlan3.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroAlan3.CustomButton.UseSelectable = true;
            this.metroAlan3.CustomButton.Visible = false;
            this.metroAlan3.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroAlan3.Lines = new string[0];
            this.metroAlan3.Location = new System.Drawing.Point(605, 220);
            this.metroAlan3.MaxLength = 32767;
            this.metroAlan3.Name = "metroAlan3";
            this.metroAlan3.PasswordChar = '\0';
            this.metroAlan3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroAlan3.SelectedText = "";
            this.metroAlan3.SelectionLength = 0;
            this.metroAlan3.SelectionStart = 0;
            this.metroAlan3.ShortcutsEnabled = true;
            this.metroAlan3.Size = new System.Drawing.Size(104, 30);
            this.metroAlan3.TabIndex = 42;
            this.metroAlan3.UseSelectable = true;
            this.metroAlan3.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroAlan3.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroAlan3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            // 
            // metroAlan4
            // 
            // 
            // 
            // 
            this.metroAlan4.CustomButton.Image = null;
            this.metroAlan4.CustomButton.Location = new System.Drawing.Point(97, 2);
            this.metroAlan4.CustomButton.Name = "";
            this.metroAlan4.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroAlan4.CustomButton.Style = MetroFramework.MetroColorStyle.Green;
            this.metroAlan4.CustomButton.TabIndex = 1;
            this.metroAlan4.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroAlan4.CustomButton.UseSelectable = true;
            this.metroAlan4.CustomButton.Visible = false;
            this.metroAlan4.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroAlan4.Lines = new string[0];
            this.metroAlan4.Location = new System.Drawing.Point(715, 220);
            this.metroAlan4.MaxLength = 32767;
            this.metroAlan4.Name = "metroAlan4";
            this.metroAlan4.PasswordChar = '\0';
            this.metroAlan4.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroAlan4.SelectedText = "";
            this.metroAlan4.SelectionLength = 0;
            this.metroAlan4.SelectionStart = 0;
            this.metroAlan4.ShortcutsEnabled = true;
            this.metroAlan4.Size = new System.Drawing.Size(125, 30);
            this.metroAlan4.TabIndex = 43;
            this.metroAlan4.UseSelectable = true;
            this.metroAlan4.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroAlan4.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroAlan4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            // 
            // metroLabel54
            // 
            this.metroLabel54.AccessibleDescription = "NULL";
            this.metroLabel54.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel54.FontSizeW = 15F;
            this.metroLabel54.Location = new System.Drawing.Point(3, 253);
            this.metroLabel54.Name = "metroLabel54";
            this.metroLabel54.Size = new System.Drawing.Size(176, 33);
            this.metroLabel54.TabIndex = 68;
            this.metroLabel54.Text = "Promosyon Grup/Aktif : ";
            this.metroLabel54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroPromosyonGrup
            // 
            // 
            // 
            // 
            this.metroPromosyonGrup.CustomButton.Image = null;
            this.metroPromosyonGrup.CustomButton.Location = new System.Drawing.Point(207, 2);
            this.metroPromosyonGrup.CustomButton.Name = "";
            this.metroPromosyonGrup.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroPromosyonGrup.CustomButton.Style = MetroFramework.MetroColorStyle.Green;
            this.metroPromosyonGrup.CustomButton.TabIndex = 1;
            this.metroPromosyonGrup.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroPromosyonGrup.CustomButton.UseSelectable = true;
            this.metroPromosyonGrup.CustomButton.Visible = false;
            this.metroPromosyonGrup.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroPromosyonGrup.Lines = new string[0];
            this.metroPromosyonGrup.Location = new System.Drawing.Point(185, 256);
            this.metroPromosyonGrup.MaxLength = 32767;
            this.metroPromosyonGrup.Name = "metroPromosyonGrup";
            this.metroPromosyonGrup.PasswordChar = '\0';
            this.metroPromosyonGrup.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroPromosyonGrup.SelectedText = "";
            this.metroPromosyonGrup.SelectionLength = 0;
            this.metroPromosyonGrup.SelectionStart = 0;
            this.metroPromosyonGrup.ShortcutsEnabled = true;
            this.metroPromosyonGrup.Size = new System.Drawing.Size(235, 30);
            this.metroPromosyonGrup.TabIndex = 44;
            this.metroPromosyonGrup.UseSelectable = true;
            this.metroPromosyonGrup.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroPromosyonGrup.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroPromosyonGrup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            // 
            // metroPromosyonAktif
            // 
            this.metroPromosyonAktif.Checked = true;
            this.metroPromosyonAktif.CheckState = System.Windows.Forms.CheckState.Checked;
            this.metroPromosyonAktif.DisplayStatus = false;
            this.metroPromosyonAktif.Location = new System.Drawing.Point(426, 256);
            this.metroPromosyonAktif.Name = "metroPromosyonAktif";
            this.metroPromosyonAktif.Size = new System.Drawing.Size(50, 31);
            this.metroPromosyonAktif.TabIndex = 76;
            this.metroPromosyonAktif.Text = "On";
            this.metroPromosyonAktif.UseSelectable = true;
            this.metroPromosyonAktif.UseStyleColors = true;
            this.metroPromosyonAktif.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            // 
            // metroLabel60
            // 
            this.metroLabel60.AccessibleDescription = "NULL";
            this.metroLabel60.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel60.FontSizeW = 18F;
            this.metroLabel60.Location = new System.Drawing.Point(482, 253);
            this.metroLabel60.Name = "metroLabel60";
            this.metroLabel60.Size = new System.Drawing.Size(116, 33);
            this.metroLabel60.TabIndex = 70;
            this.metroLabel60.Text = "Satır Miktar : ";
            this.metroLabel60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroSatirMiktar
            // 
            // 
            // 
            // 
            this.metroSatirMiktar.CustomButton.Image = null;
            this.metroSatirMiktar.CustomButton.Location = new System.Drawing.Point(17, 2);
            this.metroSatirMiktar.CustomButton.Name = "";
            this.metroSatirMiktar.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroSatirMiktar.CustomButton.Style = MetroFramework.MetroColorStyle.Green;
            this.metroSatirMiktar.CustomButton.TabIndex = 1;
            this.metroSatirMiktar.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroSatirMiktar.CustomButton.UseSelectable = true;
            this.metroSatirMiktar.CustomButton.Visible = false;
            this.metroSatirMiktar.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroSatirMiktar.Lines = new string[0];
            this.metroSatirMiktar.Location = new System.Drawing.Point(604, 256);
            this.metroSatirMiktar.MaxLength = 32767;
            this.metroSatirMiktar.Name = "metroSatirMiktar";
            this.metroSatirMiktar.PasswordChar = '\0';
            this.metroSatirMiktar.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroSatirMiktar.SelectedText = "";
            this.metroSatirMiktar.SelectionLength = 0;
            this.metroSatirMiktar.SelectionStart = 0;
            this.metroSatirMiktar.ShortcutsEnabled = true;
            this.metroSatirMiktar.Size = new System.Drawing.Size(45, 30);
            this.metroSatirMiktar.TabIndex = 45;
            this.metroSatirMiktar.UseSelectable = true;
            this.metroSatirMiktar.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroSatirMiktar.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroSatirMiktar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            // 
            // metroLabel64
            // 
            this.metroLabel64.AccessibleDescription = "NULL";
            this.metroLabel64.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel64.FontSizeW = 18F;
            this.metroLabel64.Location = new System.Drawing.Point(655, 253);
            this.metroLabel64.Name = "metroLabel64";
            this.metroLabel64.Size = new System.Drawing.Size(127, 34);
            this.metroLabel64.TabIndex = 72;
            this.metroLabel64.Text = "Kontrol Aktif : ";
            this.metroLabel64.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroKontrolAktif
            // 
            this.metroKontrolAktif.Checked = true;
            this.metroKontrolAktif.CheckState = System.Windows.Forms.CheckState.Checked;
            this.metroKontrolAktif.DisplayStatus = false;
            this.metroKontrolAktif.Location = new System.Drawing.Point(788, 256);
            this.metroKontrolAktif.Name = "metroKontrolAktif";
            this.metroKontrolAktif.Size = new System.Drawing.Size(50, 31);
            this.metroKontrolAktif.TabIndex = 46;
            this.metroKontrolAktif.Text = "On";
            this.metroKontrolAktif.UseSelectable = true;
            this.metroKontrolAktif.UseStyleColors = true;
            // 
            // metroBarcodeTab
            // 
            this.metroBarcodeTab.AccessibleDescription = "NULL";
            this.metroBarcodeTab.Controls.Add(this.tableLayoutPanel1);
            this.metroBarcodeTab.HorizontalScrollbarBarColor = true;
            this.metroBarcodeTab.HorizontalScrollbarHighlightOnWheel = false;
            this.metroBarcodeTab.HorizontalScrollbarSize = 0;
            this.metroBarcodeTab.Location = new System.Drawing.Point(4, 38);
            this.metroBarcodeTab.Name = "metroBarcodeTab";
            this.metroBarcodeTab.Size = new System.Drawing.Size(862, 298);
            this.metroBarcodeTab.TabIndex = 2;
            this.metroBarcodeTab.Text = "Barkod Tanıtım";
            this.metroBarcodeTab.VerticalScrollbarBarColor = true;
            this.metroBarcodeTab.VerticalScrollbarHighlightOnWheel = false;
            this.metroBarcodeTab.VerticalScrollbarSize = 0;

            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.metroBarcodeList, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnlEditBarcode, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(862, 298);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // metroBarcodeList
            // 
            this.metroBarcodeList.AllowUserToAddRows = false;
            this.metroBarcodeList.AllowUserToDeleteRows = false;
            this.metroBarcodeList.AllowUserToOrderColumns = true;
            this.metroBarcodeList.AllowUserToResizeRows = false;
            this.metroBarcodeList.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroBarcodeList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroBarcodeList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroBarcodeList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroBarcodeList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.metroBarcodeList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroBarcodeList.DefaultCellStyle = dataGridViewCellStyle2;
            this.metroBarcodeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroBarcodeList.EnableHeadersVisualStyles = false;
            this.metroBarcodeList.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroBarcodeList.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroBarcodeList.Location = new System.Drawing.Point(434, 3);
            this.metroBarcodeList.Name = "metroBarcodeList";
            this.metroBarcodeList.ReadOnly = true;
            this.metroBarcodeList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroBarcodeList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.metroBarcodeList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroBarcodeList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroBarcodeList.Size = new System.Drawing.Size(425, 292);
            this.metroBarcodeList.TabIndex = 13;
            this.metroBarcodeList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.metroBarcodeList_MouseDoubleClick);
            // 
            // pnlEditBarcode
            // 
            this.pnlEditBarcode.Controls.Add(this.metroButton3);
            this.pnlEditBarcode.Controls.Add(this.metroBedenBarkodUretButton);
            this.pnlEditBarcode.Controls.Add(this.metroLabel45);
            this.pnlEditBarcode.Controls.Add(this.metroLabel43);
            this.pnlEditBarcode.Controls.Add(this.metroBarkodBeden);
            this.pnlEditBarcode.Controls.Add(this.metroBarkodBirim);
            this.pnlEditBarcode.Controls.Add(this.metroLabel18);
            this.pnlEditBarcode.Controls.Add(this.metroBarcodeBox);
            this.pnlEditBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEditBarcode.Location = new System.Drawing.Point(3, 3);
            this.pnlEditBarcode.Name = "pnlEditBarcode";
            this.pnlEditBarcode.Size = new System.Drawing.Size(425, 292);
            this.pnlEditBarcode.TabIndex = 6;
            // 
            // metroButton3
            // 
            this.metroButton3.AccessibleDescription = "NULL";
            this.metroButton3.AccessibleName = "";
            this.metroButton3.BackColor = System.Drawing.Color.Honeydew;
            this.metroButton3.FontSizeW = 0F;
            this.metroButton3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.metroButton3.Location = new System.Drawing.Point(97, 109);
            this.metroButton3.Name = "metroButton3";
            this.metroButton3.Size = new System.Drawing.Size(156, 30);
            this.metroButton3.TabIndex = 46;
            this.metroButton3.TabStop = false;
            this.metroButton3.Tag = "F10";
            this.metroButton3.Text = "Birim Barkodu Üret";
        }
    }
}
