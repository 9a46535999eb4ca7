namespace Welroria.Modules.ProductModule
{
    public partial class ProductEditMetroUI : MetroFramework.Forms.MetroForm
    {
        void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductEditMetroUI));

            //
            // txMaximumStok
            // 

            this.txMaximumStok.CustomButton.Image = null;
            this.txMaximumStok.CustomButton.Location = new System.Drawing.Point(232, 2);
            this.txMaximumStok.CustomButton.Name = "";
            this.txMaximumStok.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.txMaximumStok.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txMaximumStok.CustomButton.TabIndex = 1;
            this.txMaximumStok.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txMaximumStok.CustomButton.UseSelectable = true;
            this.txMaximumStok.CustomButton.Visible = false;
            this.txMaximumStok.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.txMaximumStok.Lines = new string[] {
        "0,00"};
            this.txMaximumStok.Location = new System.Drawing.Point(155, 39);
            this.txMaximumStok.MaxLength = 32767;
            this.txMaximumStok.Name = "txMaximumStok";
            this.txMaximumStok.PasswordChar = '\0';
            this.txMaximumStok.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txMaximumStok.SelectedText = "";
            this.txMaximumStok.SelectionLength = 0;
            this.txMaximumStok.SelectionStart = 0;
            this.txMaximumStok.ShortcutsEnabled = true;
            this.txMaximumStok.Size = new System.Drawing.Size(260, 30);
            this.txMaximumStok.TabIndex = 1;
            this.txMaximumStok.Text = "0,00";
            this.txMaximumStok.UseSelectable = true;
            this.txMaximumStok.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txMaximumStok.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txMaximumStok.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txMinimumStok_KeyDown);

            // 
            // txMinimumStok
            // 
            this.txMinimumStok.CustomButton.Image = null;
            this.txMinimumStok.CustomButton.Location = new System.Drawing.Point(232, 2);
            this.txMinimumStok.CustomButton.Name = "";
            this.txMinimumStok.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.txMinimumStok.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txMinimumStok.CustomButton.TabIndex = 1;
            this.txMinimumStok.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txMinimumStok.CustomButton.UseSelectable = true;
            this.txMinimumStok.CustomButton.Visible = false;
            this.txMinimumStok.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.txMinimumStok.Lines = new string[] {
        "0,00"};
            this.txMinimumStok.Location = new System.Drawing.Point(155, 3);
            this.txMinimumStok.MaxLength = 32767;
            this.txMinimumStok.Name = "txMinimumStok";
            this.txMinimumStok.PasswordChar = '\0';
            this.txMinimumStok.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txMinimumStok.SelectedText = "";
            this.txMinimumStok.SelectionLength = 0;
            this.txMinimumStok.SelectionStart = 0;
            this.txMinimumStok.ShortcutsEnabled = true;
            this.txMinimumStok.Size = new System.Drawing.Size(260, 30);
            this.txMinimumStok.TabIndex = 0;
            this.txMinimumStok.Text = "0,00";
            this.txMinimumStok.UseSelectable = true;
            this.txMinimumStok.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txMinimumStok.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txMinimumStok.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txMinimumStok_KeyDown);

            // 
            // metroLabel48
            // 
            this.metroLabel48.AccessibleDescription = "NULL";
            this.metroLabel48.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel48.FontSizeW = 18F;
            this.metroLabel48.Location = new System.Drawing.Point(3, 73);
            this.metroLabel48.Name = "metroLabel48";
            this.metroLabel48.Size = new System.Drawing.Size(81, 30);
            this.metroLabel48.TabIndex = 28;
            this.metroLabel48.Text = "Depo : ";
            this.metroLabel48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txDepo
            // 
            this.txDepo.FormattingEnabled = true;
            this.txDepo.ItemHeight = 23;
            this.txDepo.Location = new System.Drawing.Point(155, 74);
            this.txDepo.Name = "txDepo";
            this.txDepo.Size = new System.Drawing.Size(260, 29);
            this.txDepo.TabIndex = 2;
            this.txDepo.UseSelectable = true;
            this.txDepo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txMinimumStok_KeyDown);

            // 
            // subTitle1
            // 
            this.subTitle1.BackColor = System.Drawing.Color.White;
            this.subTitle1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.subTitle1.Location = new System.Drawing.Point(20, 414);
            this.subTitle1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.subTitle1.Name = "subTitle1";
            this.subTitle1.Size = new System.Drawing.Size(903, 91);
            this.subTitle1.TabIndex = 0;

            //
            // metroOzelFiyatKdvSiz
            // 
            this.metroOzelFiyatKdvSiz.CustomButton.Image = null;
            this.metroOzelFiyatKdvSiz.CustomButton.Location = new System.Drawing.Point(87, 2);
            this.metroOzelFiyatKdvSiz.CustomButton.Name = "";
            this.metroOzelFiyatKdvSiz.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroOzelFiyatKdvSiz.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroOzelFiyatKdvSiz.CustomButton.TabIndex = 1;
            this.metroOzelFiyatKdvSiz.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroOzelFiyatKdvSiz.CustomButton.UseSelectable = true;
            this.metroOzelFiyatKdvSiz.CustomButton.Visible = false;
            this.metroOzelFiyatKdvSiz.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroOzelFiyatKdvSiz.Lines = new string[0];
            this.metroOzelFiyatKdvSiz.Location = new System.Drawing.Point(279, 4);
            this.metroOzelFiyatKdvSiz.MaxLength = 32767;
            this.metroOzelFiyatKdvSiz.Name = "metroOzelFiyatKdvSiz";
            this.metroOzelFiyatKdvSiz.PasswordChar = '\0';
            this.metroOzelFiyatKdvSiz.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroOzelFiyatKdvSiz.SelectedText = "";
            this.metroOzelFiyatKdvSiz.SelectionLength = 0;
            this.metroOzelFiyatKdvSiz.SelectionStart = 0;
            this.metroOzelFiyatKdvSiz.ShortcutsEnabled = true;
            this.metroOzelFiyatKdvSiz.Size = new System.Drawing.Size(115, 30);
            this.metroOzelFiyatKdvSiz.TabIndex = 1;
            this.metroOzelFiyatKdvSiz.UseSelectable = true;
            this.metroOzelFiyatKdvSiz.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroOzelFiyatKdvSiz.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroOzelFiyatKdvSiz.TextChanged += new System.EventHandler(this.metroOzelFiyatKdvSiz_TextChanged);
            this.metroOzelFiyatKdvSiz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FiyatListeKeyDown);
            // 
            // metroLabel67
            // 
            this.metroLabel67.AccessibleDescription = "NULL";
            this.metroLabel67.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel67.FontSizeW = 18F;
            this.metroLabel67.Location = new System.Drawing.Point(401, 1);
            this.metroLabel67.Name = "metroLabel67";
            this.metroLabel67.Size = new System.Drawing.Size(149, 34);
            this.metroLabel67.TabIndex = 26;
            this.metroLabel67.Text = "İskonto Oran : ";
            this.metroLabel67.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // metroIskontoOran
            // 
            this.metroIskontoOran.CustomButton.Image = null;
            this.metroIskontoOran.CustomButton.Location = new System.Drawing.Point(208, 2);
            this.metroIskontoOran.CustomButton.Name = "";
            this.metroIskontoOran.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroIskontoOran.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroIskontoOran.CustomButton.TabIndex = 1;
            this.metroIskontoOran.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroIskontoOran.CustomButton.UseSelectable = true;
            this.metroIskontoOran.CustomButton.Visible = false;
            this.metroIskontoOran.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroIskontoOran.Lines = new string[0];
            this.metroIskontoOran.Location = new System.Drawing.Point(556, 4);
            this.metroIskontoOran.MaxLength = 32767;
            this.metroIskontoOran.Name = "metroIskontoOran";
            this.metroIskontoOran.PasswordChar = '\0';
            this.metroIskontoOran.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroIskontoOran.SelectedText = "";
            this.metroIskontoOran.SelectionLength = 0;
            this.metroIskontoOran.SelectionStart = 0;
            this.metroIskontoOran.ShortcutsEnabled = true;
            this.metroIskontoOran.Size = new System.Drawing.Size(236, 30);
            this.metroIskontoOran.TabIndex = 2;
            this.metroIskontoOran.UseSelectable = true;
            this.metroIskontoOran.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroIskontoOran.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroIskontoOran.Click += new System.EventHandler(this.metroOzelFiyat_Click);
            this.metroIskontoOran.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FiyatListeKeyDown);
            // 
            // ProductEditMetroUI
            // 
            this.AccessibleDescription = "NULL";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(943, 525);
            this.Controls.Add(this.metroTabControl2);
            this.Controls.Add(this.subTitle1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ProductEditMetroUI";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Ürün ekle/güncelle";
            this.Shown += new System.EventHandler(this.ProductEditMetroUI_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);

            this.metroTabControl2.ResumeLayout(false);
            this.metroTabStokTanitimKarti.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.metroTabDetay.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.metroTabDetay2.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.metroBarcodeTab.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroBarcodeList)).EndInit();
            this.pnlEditBarcode.ResumeLayout(false);
            this.metroFiyatlarSekme.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroProductPriceList)).EndInit();
            this.panel1.ResumeLayout(false);
            this.metroVaryasyonPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroVaryasyonGrid)).EndInit();
            this.panel2.ResumeLayout(false);
            this.metroBirimler.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroBirimKayitlari)).EndInit();
            this.panel3.ResumeLayout(false);
            this.metroBedenler.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroBedenList)).EndInit();
            this.panel4.ResumeLayout(false);
            this.metroProductPictureTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.productPicture)).EndInit();
            this.metroSubeTanimlari.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.metroPromosyonTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroUrunPromosyon)).EndInit();
            this.panel6.ResumeLayout(false);
            this.metroTedarikciUrunEslestirmeTab.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroTedarikciUrunListesi)).EndInit();
            this.panel7.ResumeLayout(false);
            this.metroStokDegerleri.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroStokDetaylari)).EndInit();
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
