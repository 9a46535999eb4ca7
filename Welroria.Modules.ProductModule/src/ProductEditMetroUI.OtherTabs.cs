/*
 * Sets layout, styling and event wiring for several tab pages of the product edit form.
 */
using MetroFramework.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Welroria.Modules.ProductModule
{
    public partial class ProductEditMetroUI
    {
        /// <summary>
        /// Every control field must already exist; the three promotion text boxes share one KeyDown
        /// handler.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.metroFotografSec.ForeColor = System.Drawing.Color.Black;
            this.metroFotografSec.Location = new System.Drawing.Point(0, 216);
            this.metroFotografSec.Name = "metroFotografSec";
            this.metroFotografSec.Size = new System.Drawing.Size(142, 30);
            this.metroFotografSec.TabIndex = 47;
            this.metroFotografSec.TabStop = false;
            this.metroFotografSec.Tag = "F9";
            this.metroFotografSec.Text = "Resim Seç";
            this.metroFotografSec.UseCustomBackColor = true;
            this.metroFotografSec.UseCustomForeColor = true;
            this.metroFotografSec.UseSelectable = true;
            this.metroFotografSec.Click += new System.EventHandler(this.metroFotografSec_Click);
            // 
            // productPicture
            // 
            this.productPicture.BackColor = System.Drawing.Color.Transparent;
            this.productPicture.Location = new System.Drawing.Point(0, 3);
            this.productPicture.Name = "productPicture";
            this.productPicture.Size = new System.Drawing.Size(252, 207);
            this.productPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.productPicture.TabIndex = 2;
            this.productPicture.TabStop = false;
            // 
            // metroSubeTanimlari
            // 
            this.metroSubeTanimlari.AccessibleDescription = "NULL";
            this.metroSubeTanimlari.AccessibleName = "NULL";
            this.metroSubeTanimlari.Controls.Add(this.tableLayoutPanel5);
            this.metroSubeTanimlari.HorizontalScrollbarBarColor = true;
            this.metroSubeTanimlari.HorizontalScrollbarHighlightOnWheel = true;
            this.metroSubeTanimlari.HorizontalScrollbarSize = 0;
            this.metroSubeTanimlari.Location = new System.Drawing.Point(4, 38);
            this.metroSubeTanimlari.Name = "metroSubeTanimlari";
            this.metroSubeTanimlari.Size = new System.Drawing.Size(862, 298);
            this.metroSubeTanimlari.TabIndex = 12;
            this.metroSubeTanimlari.Text = "Şube Tanımlamaları";
            this.metroSubeTanimlari.VerticalScrollbarBarColor = true;
            this.metroSubeTanimlari.VerticalScrollbarHighlightOnWheel = false;
            this.metroSubeTanimlari.VerticalScrollbarSize = 0;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Controls.Add(this.panel8, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.panel9, 1, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 298F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(862, 298);
            this.tableLayoutPanel5.TabIndex = 5;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.chkSubeler);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(3, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(425, 292);
            this.panel8.TabIndex = 6;
            this.panel8.Paint += new System.Windows.Forms.PaintEventHandler(this.panel8_Paint);
            // 
            // chkSubeler
            // 
            this.chkSubeler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkSubeler.FormattingEnabled = true;
            this.chkSubeler.Location = new System.Drawing.Point(0, 0);
            this.chkSubeler.Name = "chkSubeler";
            this.chkSubeler.Size = new System.Drawing.Size(425, 292);
            this.chkSubeler.TabIndex = 0;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.btnTumunuKaldir);
            this.panel9.Controls.Add(this.btnTumunuEkle);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(434, 3);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(425, 292);
            this.panel9.TabIndex = 7;
            // 
            // btnTumunuKaldir
            // 
            this.btnTumunuKaldir.AccessibleDescription = "NULL";
            this.btnTumunuKaldir.AccessibleName = "";
            this.btnTumunuKaldir.BackColor = System.Drawing.Color.Honeydew;
            this.btnTumunuKaldir.FontSizeW = 0F;
            this.btnTumunuKaldir.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnTumunuKaldir.Location = new System.Drawing.Point(206, 3);
            this.btnTumunuKaldir.Name = "btnTumunuKaldir";
            this.btnTumunuKaldir.Size = new System.Drawing.Size(216, 30);
            this.btnTumunuKaldir.TabIndex = 67;
            this.btnTumunuKaldir.TabStop = false;
            this.btnTumunuKaldir.Tag = "";
            this.btnTumunuKaldir.Text = "TÜMÜNÜ KALDIR";
            this.btnTumunuKaldir.UseCustomBackColor = true;
            this.btnTumunuKaldir.UseSelectable = true;
            this.btnTumunuKaldir.Click += new System.EventHandler(this.btnTumunuKaldir_Click);
            // 
            // btnTumunuEkle
            // 
            this.btnTumunuEkle.AccessibleDescription = "NULL";
            this.btnTumunuEkle.AccessibleName = "";
            this.btnTumunuEkle.BackColor = System.Drawing.Color.Honeydew;
            this.btnTumunuEkle.FontSizeW = 0F;
            this.btnTumunuEkle.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnTumunuEkle.Location = new System.Drawing.Point(3, 3);
            this.btnTumunuEkle.Name = "btnTumunuEkle";
            this.btnTumunuEkle.Size = new System.Drawing.Size(197, 30);
            this.btnTumunuEkle.TabIndex = 66;
            this.btnTumunuEkle.TabStop = false;
            this.btnTumunuEkle.Tag = "";
            this.btnTumunuEkle.Text = "TÜMÜNÜ EKLE";
            this.btnTumunuEkle.UseCustomBackColor = true;
            this.btnTumunuEkle.UseSelectable = true;
            this.btnTumunuEkle.Click += new System.EventHandler(this.btnTumunuEkle_Click);
            // 
            // metroPromosyonTabPage
            // 
            this.metroPromosyonTabPage.AccessibleDescription = "NULL";
            this.metroPromosyonTabPage.Controls.Add(this.metroUrunPromosyon);
            this.metroPromosyonTabPage.Controls.Add(this.panel6);
            this.metroPromosyonTabPage.HorizontalScrollbarBarColor = true;
            this.metroPromosyonTabPage.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPromosyonTabPage.HorizontalScrollbarSize = 10;
            this.metroPromosyonTabPage.Location = new System.Drawing.Point(4, 38);
            this.metroPromosyonTabPage.Name = "metroPromosyonTabPage";
            this.metroPromosyonTabPage.Size = new System.Drawing.Size(862, 298);
            this.metroPromosyonTabPage.TabIndex = 10;
            this.metroPromosyonTabPage.Text = "Promosyon (Miktarsal)";
            this.metroPromosyonTabPage.VerticalScrollbarBarColor = true;
            this.metroPromosyonTabPage.VerticalScrollbarHighlightOnWheel = false;
            this.metroPromosyonTabPage.VerticalScrollbarSize = 10;
            // 
            // metroUrunPromosyon
            // 
            this.metroUrunPromosyon.AllowUserToAddRows = false;
            this.metroUrunPromosyon.AllowUserToDeleteRows = false;
            this.metroUrunPromosyon.AllowUserToOrderColumns = true;
            this.metroUrunPromosyon.AllowUserToResizeRows = false;
            this.metroUrunPromosyon.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroUrunPromosyon.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroUrunPromosyon.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroUrunPromosyon.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroUrunPromosyon.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.metroUrunPromosyon.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroUrunPromosyon.DefaultCellStyle = dataGridViewCellStyle2;
            this.metroUrunPromosyon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroUrunPromosyon.EnableHeadersVisualStyles = false;
            this.metroUrunPromosyon.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroUrunPromosyon.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroUrunPromosyon.Location = new System.Drawing.Point(0, 39);
            this.metroUrunPromosyon.Name = "metroUrunPromosyon";
            this.metroUrunPromosyon.ReadOnly = true;
            this.metroUrunPromosyon.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroUrunPromosyon.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.metroUrunPromosyon.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroUrunPromosyon.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroUrunPromosyon.Size = new System.Drawing.Size(862, 259);
            this.metroUrunPromosyon.TabIndex = 14;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Transparent;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.metroLabel59);
            this.panel6.Controls.Add(this.metroPromosyonBirimFiyat);
            this.panel6.Controls.Add(this.metroLabel57);
            this.panel6.Controls.Add(this.metroPromosyonIskontoOran);
            this.panel6.Controls.Add(this.metroLabel56);
            this.panel6.Controls.Add(this.metroPromosyonMiktar);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(862, 39);
            this.panel6.TabIndex = 13;
            // 
            // metroLabel59
            // 
            this.metroLabel59.AccessibleDescription = "NULL";
            this.metroLabel59.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel59.FontSizeW = 18F;
            this.metroLabel59.Location = new System.Drawing.Point(435, 1);
            this.metroLabel59.Name = "metroLabel59";
            this.metroLabel59.Size = new System.Drawing.Size(126, 34);
            this.metroLabel59.TabIndex = 30;
            this.metroLabel59.Text = "Birim Fiyat : ";
            this.metroLabel59.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLabel59.Click += new System.EventHandler(this.metroLabel59_Click);
            // 
            // metroPromosyonBirimFiyat
            // 
            this.metroPromosyonBirimFiyat.CustomButton.Image = null;
            this.metroPromosyonBirimFiyat.CustomButton.Location = new System.Drawing.Point(49, 2);
            this.metroPromosyonBirimFiyat.CustomButton.Name = "";
            this.metroPromosyonBirimFiyat.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroPromosyonBirimFiyat.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroPromosyonBirimFiyat.CustomButton.TabIndex = 1;
            this.metroPromosyonBirimFiyat.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroPromosyonBirimFiyat.CustomButton.UseSelectable = true;
            this.metroPromosyonBirimFiyat.CustomButton.Visible = false;
            this.metroPromosyonBirimFiyat.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroPromosyonBirimFiyat.Lines = new string[] {
        "0,00"};
            this.metroPromosyonBirimFiyat.Location = new System.Drawing.Point(567, 3);
            this.metroPromosyonBirimFiyat.MaxLength = 32767;
            this.metroPromosyonBirimFiyat.Name = "metroPromosyonBirimFiyat";
            this.metroPromosyonBirimFiyat.PasswordChar = '\0';
            this.metroPromosyonBirimFiyat.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroPromosyonBirimFiyat.SelectedText = "";
            this.metroPromosyonBirimFiyat.SelectionLength = 0;
            this.metroPromosyonBirimFiyat.SelectionStart = 0;
            this.metroPromosyonBirimFiyat.ShortcutsEnabled = true;
            this.metroPromosyonBirimFiyat.Size = new System.Drawing.Size(77, 30);
            this.metroPromosyonBirimFiyat.TabIndex = 2;
            this.metroPromosyonBirimFiyat.Text = "0,00";
            this.metroPromosyonBirimFiyat.UseSelectable = true;
            this.metroPromosyonBirimFiyat.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroPromosyonBirimFiyat.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroPromosyonBirimFiyat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroPromosyonBirimFiyat_KeyDown);
            // 
            // metroLabel57
            // 
            this.metroLabel57.AccessibleDescription = "NULL";
            this.metroLabel57.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel57.FontSizeW = 18F;
            this.metroLabel57.Location = new System.Drawing.Point(230, 0);
            this.metroLabel57.Name = "metroLabel57";
            this.metroLabel57.Size = new System.Drawing.Size(132, 34);
            this.metroLabel57.TabIndex = 28;
            this.metroLabel57.Text = "İskonto Oran : ";
            this.metroLabel57.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroPromosyonIskontoOran
            // 
            this.metroPromosyonIskontoOran.CustomButton.Image = null;
            this.metroPromosyonIskontoOran.CustomButton.Location = new System.Drawing.Point(33, 2);
            this.metroPromosyonIskontoOran.CustomButton.Name = "";
            this.metroPromosyonIskontoOran.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroPromosyonIskontoOran.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroPromosyonIskontoOran.CustomButton.TabIndex = 1;
            this.metroPromosyonIskontoOran.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroPromosyonIskontoOran.CustomButton.UseSelectable = true;
            this.metroPromosyonIskontoOran.CustomButton.Visible = false;
            this.metroPromosyonIskontoOran.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroPromosyonIskontoOran.Lines = new string[] {
        "0,00"};
            this.metroPromosyonIskontoOran.Location = new System.Drawing.Point(368, 4);
            this.metroPromosyonIskontoOran.MaxLength = 32767;
            this.metroPromosyonIskontoOran.Name = "metroPromosyonIskontoOran";
            this.metroPromosyonIskontoOran.PasswordChar = '\0';
            this.metroPromosyonIskontoOran.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroPromosyonIskontoOran.SelectedText = "";
            this.metroPromosyonIskontoOran.SelectionLength = 0;
            this.metroPromosyonIskontoOran.SelectionStart = 0;
            this.metroPromosyonIskontoOran.ShortcutsEnabled = true;
            this.metroPromosyonIskontoOran.Size = new System.Drawing.Size(61, 30);
            this.metroPromosyonIskontoOran.TabIndex = 1;
            this.metroPromosyonIskontoOran.Text = "0,00";
            this.metroPromosyonIskontoOran.UseSelectable = true;
            this.metroPromosyonIskontoOran.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroPromosyonIskontoOran.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroPromosyonIskontoOran.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroPromosyonBirimFiyat_KeyDown);
            // 
            // metroLabel56
            // 
            this.metroLabel56.AccessibleDescription = "NULL";
            this.metroLabel56.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel56.FontSizeW = 18F;
            this.metroLabel56.Location = new System.Drawing.Point(3, -1);
            this.metroLabel56.Name = "metroLabel56";
            this.metroLabel56.Size = new System.Drawing.Size(126, 34);
            this.metroLabel56.TabIndex = 26;
            this.metroLabel56.Text = "Miktar : ";
            this.metroLabel56.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroPromosyonMiktar
            // 
            this.metroPromosyonMiktar.CustomButton.Image = null;
            this.metroPromosyonMiktar.CustomButton.Location = new System.Drawing.Point(65, 2);
            this.metroPromosyonMiktar.CustomButton.Name = "";
            this.metroPromosyonMiktar.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroPromosyonMiktar.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroPromosyonMiktar.CustomButton.TabIndex = 1;
            this.metroPromosyonMiktar.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroPromosyonMiktar.CustomButton.UseSelectable = true;
            this.metroPromosyonMiktar.CustomButton.Visible = false;
            this.metroPromosyonMiktar.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroPromosyonMiktar.Lines = new string[] {
        "0,00"};
            this.metroPromosyonMiktar.Location = new System.Drawing.Point(135, 3);
            this.metroPromosyonMiktar.MaxLength = 32767;
            this.metroPromosyonMiktar.Name = "metroPromosyonMiktar";
            this.metroPromosyonMiktar.PasswordChar = '\0';
            this.metroPromosyonMiktar.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroPromosyonMiktar.SelectedText = "";
            this.metroPromosyonMiktar.SelectionLength = 0;
            this.metroPromosyonMiktar.SelectionStart = 0;
            this.metroPromosyonMiktar.ShortcutsEnabled = true;
            this.metroPromosyonMiktar.Size = new System.Drawing.Size(93, 30);
            this.metroPromosyonMiktar.TabIndex = 0;
            this.metroPromosyonMiktar.Text = "0,00";
            this.metroPromosyonMiktar.UseSelectable = true;
            this.metroPromosyonMiktar.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroPromosyonMiktar.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroPromosyonMiktar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroPromosyonBirimFiyat_KeyDown);
            // 
            // metroTedarikciUrunEslestirmeTab
            // 
            this.metroTedarikciUrunEslestirmeTab.AccessibleDescription = "NULL";
            this.metroTedarikciUrunEslestirmeTab.AccessibleName = "NULL";
            this.metroTedarikciUrunEslestirmeTab.Controls.Add(this.tableLayoutPanel4);
            this.metroTedarikciUrunEslestirmeTab.HorizontalScrollbarBarColor = false;
            this.metroTedarikciUrunEslestirmeTab.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTedarikciUrunEslestirmeTab.HorizontalScrollbarSize = 0;
            this.metroTedarikciUrunEslestirmeTab.Location = new System.Drawing.Point(4, 38);
            this.metroTedarikciUrunEslestirmeTab.Name = "metroTedarikciUrunEslestirmeTab";
            this.metroTedarikciUrunEslestirmeTab.Size = new System.Drawing.Size(862, 298);
            this.metroTedarikciUrunEslestirmeTab.TabIndex = 11;
            this.metroTedarikciUrunEslestirmeTab.Text = "Cari Ürün Eşleştirilmesi";
            this.metroTedarikciUrunEslestirmeTab.VerticalScrollbarBarColor = false;
            this.metroTedarikciUrunEslestirmeTab.VerticalScrollbarHighlightOnWheel = false;
            this.metroTedarikciUrunEslestirmeTab.VerticalScrollbarSize = 0;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.metroTedarikciUrunListesi, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.panel7, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(862, 298);
            this.tableLayoutPanel4.TabIndex = 4;
            // 
            // metroTedarikciUrunListesi
            // 
            this.metroTedarikciUrunListesi.AllowUserToAddRows = false;
            this.metroTedarikciUrunListesi.AllowUserToDeleteRows = false;
            this.metroTedarikciUrunListesi.AllowUserToOrderColumns = true;
            this.metroTedarikciUrunListesi.AllowUserToResizeRows = false;
            this.metroTedarikciUrunListesi.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroTedarikciUrunListesi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroTedarikciUrunListesi.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroTedarikciUrunListesi.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroTedarikciUrunListesi.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.metroTedarikciUrunListesi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroTedarikciUrunListesi.DefaultCellStyle = dataGridViewCellStyle5;
            this.metroTedarikciUrunListesi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTedarikciUrunListesi.EnableHeadersVisualStyles = false;
            this.metroTedarikciUrunListesi.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroTedarikciUrunListesi.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroTedarikciUrunListesi.Location = new System.Drawing.Point(434, 3);
            this.metroTedarikciUrunListesi.Name = "metroTedarikciUrunListesi";
            this.metroTedarikciUrunListesi.ReadOnly = true;
            this.metroTedarikciUrunListesi.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroTedarikciUrunListesi.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.metroTedarikciUrunListesi.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroTedarikciUrunListesi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroTedarikciUrunListesi.Size = new System.Drawing.Size(425, 292);
            this.metroTedarikciUrunListesi.TabIndex = 13;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.metroButton4);
            this.panel7.Controls.Add(this.metroLabel62);
            this.panel7.Controls.Add(this.metroTedarikciUrunEslestirmeCariKodu);
            this.panel7.Controls.Add(this.metroLabel61);
            this.panel7.Controls.Add(this.metroTedarikciUrunEslestirmeUrunKodu);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(3, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(425, 292);
            this.panel7.TabIndex = 6;
            // 
            // metroButton4
            // 
            this.metroButton4.AccessibleDescription = "NULL";
            this.metroButton4.AccessibleName = "";
            this.metroButton4.BackColor = System.Drawing.Color.Honeydew;
            this.metroButton4.FontSizeW = 0F;
            this.metroButton4.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.metroButton4.Location = new System.Drawing.Point(364, 39);
            this.metroButton4.Name = "metroButton4";
            this.metroButton4.Size = new System.Drawing.Size(51, 30);
            this.metroButton4.TabIndex = 65;
            this.metroButton4.TabStop = false;
            this.metroButton4.Tag = "";
            this.metroButton4.Text = "...";
            this.metroButton4.UseCustomBackColor = true;
            this.metroButton4.UseSelectable = true;
            this.metroButton4.Click += new System.EventHandler(this.metroButton4_Click);
            // 
            // metroLabel62
            // 
            this.metroLabel62.AccessibleDescription = "NULL";
            this.metroLabel62.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel62.FontSizeW = 15F;
            this.metroLabel62.Location = new System.Drawing.Point(3, 36);
            this.metroLabel62.Name = "metroLabel62";
            this.metroLabel62.Size = new System.Drawing.Size(159, 33);
            this.metroLabel62.TabIndex = 28;
            this.metroLabel62.Text = "Cari : ";
            this.metroLabel62.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroTedarikciUrunEslestirmeCariKodu
            // 
            this.metroTedarikciUrunEslestirmeCariKodu.CustomButton.Image = null;
            this.metroTedarikciUrunEslestirmeCariKodu.CustomButton.Location = new System.Drawing.Point(162, 2);
            this.metroTedarikciUrunEslestirmeCariKodu.CustomButton.Name = "";
            this.metroTedarikciUrunEslestirmeCariKodu.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTedarikciUrunEslestirmeCariKodu.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTedarikciUrunEslestirmeCariKodu.CustomButton.TabIndex = 1;
            this.metroTedarikciUrunEslestirmeCariKodu.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTedarikciUrunEslestirmeCariKodu.CustomButton.UseSelectable = true;
            this.metroTedarikciUrunEslestirmeCariKodu.CustomButton.Visible = false;
            this.metroTedarikciUrunEslestirmeCariKodu.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroTedarikciUrunEslestirmeCariKodu.Lines = new string[0];
            this.metroTedarikciUrunEslestirmeCariKodu.Location = new System.Drawing.Point(168, 39);
            this.metroTedarikciUrunEslestirmeCariKodu.MaxLength = 32767;
            this.metroTedarikciUrunEslestirmeCariKodu.Name = "metroTedarikciUrunEslestirmeCariKodu";
            this.metroTedarikciUrunEslestirmeCariKodu.PasswordChar = '\0';
            this.metroTedarikciUrunEslestirmeCariKodu.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTedarikciUrunEslestirmeCariKodu.SelectedText = "";
            this.metroTedarikciUrunEslestirmeCariKodu.SelectionLength = 0;
            this.metroTedarikciUrunEslestirmeCariKodu.SelectionStart = 0;
            this.metroTedarikciUrunEslestirmeCariKodu.ShortcutsEnabled = true;
            this.metroTedarikciUrunEslestirmeCariKodu.Size = new System.Drawing.Size(190, 30);
            this.metroTedarikciUrunEslestirmeCariKodu.TabIndex = 1;
            this.metroTedarikciUrunEslestirmeCariKodu.UseSelectable = true;
            this.metroTedarikciUrunEslestirmeCariKodu.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTedarikciUrunEslestirmeCariKodu.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroTedarikciUrunEslestirmeCariKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroTedarikciUrunEslestirmeUrunKodu_KeyDown);
            // 
            // metroLabel61
            // 
            this.metroLabel61.AccessibleDescription = "NULL";
            this.metroLabel61.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel61.FontSizeW = 15F;
            this.metroLabel61.Location = new System.Drawing.Point(3, 0);
            this.metroLabel61.Name = "metroLabel61";
            this.metroLabel61.Size = new System.Drawing.Size(159, 33);
            this.metroLabel61.TabIndex = 26;
            this.metroLabel61.Text = "Ürün Kodu : ";
            this.metroLabel61.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroTedarikciUrunEslestirmeUrunKodu
            // 
            this.metroTedarikciUrunEslestirmeUrunKodu.CustomButton.Image = null;
            this.metroTedarikciUrunEslestirmeUrunKodu.CustomButton.Location = new System.Drawing.Point(219, 2);
            this.metroTedarikciUrunEslestirmeUrunKodu.CustomButton.Name = "";
            this.metroTedarikciUrunEslestirmeUrunKodu.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTedarikciUrunEslestirmeUrunKodu.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTedarikciUrunEslestirmeUrunKodu.CustomButton.TabIndex = 1;
            this.metroTedarikciUrunEslestirmeUrunKodu.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTedarikciUrunEslestirmeUrunKodu.CustomButton.UseSelectable = true;
            this.metroTedarikciUrunEslestirmeUrunKodu.CustomButton.Visible = false;
            this.metroTedarikciUrunEslestirmeUrunKodu.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroTedarikciUrunEslestirmeUrunKodu.Lines = new string[0];
            this.metroTedarikciUrunEslestirmeUrunKodu.Location = new System.Drawing.Point(168, 3);
            this.metroTedarikciUrunEslestirmeUrunKodu.MaxLength = 32767;
            this.metroTedarikciUrunEslestirmeUrunKodu.Name = "metroTedarikciUrunEslestirmeUrunKodu";
            this.metroTedarikciUrunEslestirmeUrunKodu.PasswordChar = '\0';
            this.metroTedarikciUrunEslestirmeUrunKodu.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTedarikciUrunEslestirmeUrunKodu.SelectedText = "";
            this.metroTedarikciUrunEslestirmeUrunKodu.SelectionLength = 0;
            this.metroTedarikciUrunEslestirmeUrunKodu.SelectionStart = 0;
            this.metroTedarikciUrunEslestirmeUrunKodu.ShortcutsEnabled = true;
            this.metroTedarikciUrunEslestirmeUrunKodu.Size = new System.Drawing.Size(247, 30);
            this.metroTedarikciUrunEslestirmeUrunKodu.TabIndex = 0;
            this.metroTedarikciUrunEslestirmeUrunKodu.UseSelectable = true;
            this.metroTedarikciUrunEslestirmeUrunKodu.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTedarikciUrunEslestirmeUrunKodu.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroTedarikciUrunEslestirmeUrunKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroTedarikciUrunEslestirmeUrunKodu_KeyDown);
            // 
            // metroStokDegerleri
            // 
            this.metroStokDegerleri.AccessibleDescription = "NULL";
            this.metroStokDegerleri.Controls.Add(this.tableLayoutPanel3);
            this.metroStokDegerleri.HorizontalScrollbarBarColor = true;
            this.metroStokDegerleri.HorizontalScrollbarHighlightOnWheel = false;
            this.metroStokDegerleri.HorizontalScrollbarSize = 0;
            this.metroStokDegerleri.Location = new System.Drawing.Point(4, 38);
            this.metroStokDegerleri.Name = "metroStokDegerleri";
            this.metroStokDegerleri.Size = new System.Drawing.Size(862, 298);
            this.metroStokDegerleri.TabIndex = 8;
            this.metroStokDegerleri.Text = "Depo stok detayları";
            this.metroStokDegerleri.VerticalScrollbarBarColor = true;
            this.metroStokDegerleri.VerticalScrollbarHighlightOnWheel = false;
            this.metroStokDegerleri.VerticalScrollbarSize = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.metroStokDetaylari, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.panel5, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(862, 298);
            this.tableLayoutPanel3.TabIndex = 4;
            // 
            // metroStokDetaylari
            // 
            this.metroStokDetaylari.AllowUserToAddRows = false;
            this.metroStokDetaylari.AllowUserToDeleteRows = false;
            this.metroStokDetaylari.AllowUserToOrderColumns = true;
            this.metroStokDetaylari.AllowUserToResizeRows = false;
            this.metroStokDetaylari.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroStokDetaylari.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroStokDetaylari.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroStokDetaylari.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroStokDetaylari.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.metroStokDetaylari.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroStokDetaylari.DefaultCellStyle = dataGridViewCellStyle8;
            this.metroStokDetaylari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroStokDetaylari.EnableHeadersVisualStyles = false;
            this.metroStokDetaylari.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroStokDetaylari.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroStokDetaylari.Location = new System.Drawing.Point(434, 3);
            this.metroStokDetaylari.Name = "metroStokDetaylari";
            this.metroStokDetaylari.ReadOnly = true;
            this.metroStokDetaylari.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroStokDetaylari.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.metroStokDetaylari.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroStokDetaylari.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroStokDetaylari.Size = new System.Drawing.Size(425, 292);
            this.metroStokDetaylari.TabIndex = 13;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.metroLabel55);
            this.panel5.Controls.Add(this.metroDepoRafNo);
            this.panel5.Controls.Add(this.metroLabel63);
            this.panel5.Controls.Add(this.metroLabel49);
            this.panel5.Controls.Add(this.txMaximumStok);
            this.panel5.Controls.Add(this.txMinimumStok);
            this.panel5.Controls.Add(this.metroLabel48);
            this.panel5.Controls.Add(this.txDepo);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(425, 292);
            this.panel5.TabIndex = 6;
            // 
            // metroLabel55
            // 
            this.metroLabel55.AccessibleDescription = "NULL";
            this.metroLabel55.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel55.FontSizeW = 18F;
            this.metroLabel55.Location = new System.Drawing.Point(3, 105);
            this.metroLabel55.Name = "metroLabel55";
            this.metroLabel55.Size = new System.Drawing.Size(146, 34);
            this.metroLabel55.TabIndex = 32;
            this.metroLabel55.Text = "Raf No : ";
            this.metroLabel55.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroDepoRafNo
            // 
            this.metroDepoRafNo.CustomButton.Image = null;
            this.metroDepoRafNo.CustomButton.Location = new System.Drawing.Point(232, 2);
            this.metroDepoRafNo.CustomButton.Name = "";
            this.metroDepoRafNo.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroDepoRafNo.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroDepoRafNo.CustomButton.TabIndex = 1;
            this.metroDepoRafNo.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroDepoRafNo.CustomButton.UseSelectable = true;
            this.metroDepoRafNo.CustomButton.Visible = false;
            this.metroDepoRafNo.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroDepoRafNo.Lines = new string[0];
            this.metroDepoRafNo.Location = new System.Drawing.Point(155, 109);
            this.metroDepoRafNo.MaxLength = 32767;
            this.metroDepoRafNo.Name = "metroDepoRafNo";
            this.metroDepoRafNo.PasswordChar = '\0';
            this.metroDepoRafNo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroDepoRafNo.SelectedText = "";
            this.metroDepoRafNo.SelectionLength = 0;
            this.metroDepoRafNo.SelectionStart = 0;
            this.metroDepoRafNo.ShortcutsEnabled = true;
            this.metroDepoRafNo.Size = new System.Drawing.Size(260, 30);
            this.metroDepoRafNo.TabIndex = 3;
            this.metroDepoRafNo.UseSelectable = true;
            this.metroDepoRafNo.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroDepoRafNo.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroDepoRafNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txMinimumStok_KeyDown);
            // 
            // metroLabel63
            // 
            this.metroLabel63.AccessibleDescription = "NULL";
            this.metroLabel63.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel63.FontSizeW = 18F;
            this.metroLabel63.Location = new System.Drawing.Point(3, 35);
            this.metroLabel63.Name = "metroLabel63";
            this.metroLabel63.Size = new System.Drawing.Size(146, 34);
            this.metroLabel63.TabIndex = 30;
            this.metroLabel63.Text = "Maximum Stok : ";
            this.metroLabel63.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel49
            // 
            this.metroLabel49.AccessibleDescription = "NULL";
            this.metroLabel49.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel49.FontSizeW = 18F;
            this.metroLabel49.Location = new System.Drawing.Point(3, -1);
            this.metroLabel49.Name = "metroLabel49";
            this.metroLabel49.Size = new System.Drawing.Size(146, 34);
            this.metroLabel49.TabIndex = 30;
            this.metroLabel49.Text = "Minimum Stok : ";
            this.metroLabel49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        }
    }
}
