namespace Welroria.Modules.SettingsModule.UC.Parameters
{
	partial class AkisParametre
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AkisParametre));
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.metroLabel19 = new MetroFramework.Controls.MetroLabel();
			this.toggleParameters1 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
			this.toggleParameters2 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
			this.toggleParameters3 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
			this.toggleParameters4 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
			this.toggleParameters5 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
			this.toggleParameters6 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
			this.toggleParameters7 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
			this.toggleParameters8 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
			this.toggleParameters9 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
			this.toggleParameters10 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
			this.toogleParameters1 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
			this.textParameters7 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
			this.toggleParameters12 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
			this.toggleParameters13 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
			this.toggleParameters14 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
			this.toggleParameters15 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
			this.toggleParameters16 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
			this.textParameters11 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
			this.toggleParameters17 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
			this.textParameters12 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
			this.toggleParameters18 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
			this.toggleParameters19 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
			this.textParameters15 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
			this.toggleParameters20 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
			this.toggleParameters21 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
			this.textParameters16 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
			this.textParameters17 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
			this.toggleParameters22 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
			this.toggleParameters23 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
			this.toggleParameters24 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
			this.toggleParameters25 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
			this.toggleParameters27 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
			this.textParameters18 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
			this.textParameters4 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
			this.textParameters1 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
			this.toggleParameters11 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
			this.toggleParameters26 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
			this.textParameters25 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
			this.textParameters26 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
			this.toggleParameters28 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
			this.toggleParameters33 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
			this.toggleParameters30 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
			this.toggleParameters29 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
			this.toggleParameters31 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
			this.textParameters2 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
			this.toggleParameters39 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
			this.toggleParameters40 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
			this.textParameters32 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
			this.toggleParameters41 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
			this.toggleParameters42 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
			this.textParameters33 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
			this.toggleParameters43 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
			this.textParameters3 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
			this.textParameters36 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
			this.toggleParameters46 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
			this.textParameters37 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
			this.textParameters5 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
			this.toggleParameters50 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
			this.textParameters49 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
			this.textParameters50 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
			this.flowLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.AutoScroll = true;
			this.flowLayoutPanel1.Controls.Add(this.metroLabel19);
			this.flowLayoutPanel1.Controls.Add(this.toggleParameters1);
			this.flowLayoutPanel1.Controls.Add(this.toggleParameters2);
			this.flowLayoutPanel1.Controls.Add(this.toggleParameters3);
			this.flowLayoutPanel1.Controls.Add(this.toggleParameters4);
			this.flowLayoutPanel1.Controls.Add(this.toggleParameters5);
			this.flowLayoutPanel1.Controls.Add(this.toggleParameters6);
			this.flowLayoutPanel1.Controls.Add(this.toggleParameters7);
			this.flowLayoutPanel1.Controls.Add(this.toggleParameters8);
			this.flowLayoutPanel1.Controls.Add(this.toggleParameters9);
			this.flowLayoutPanel1.Controls.Add(this.toggleParameters10);
			this.flowLayoutPanel1.Controls.Add(this.toogleParameters1);
			this.flowLayoutPanel1.Controls.Add(this.textParameters7);
			this.flowLayoutPanel1.Controls.Add(this.toggleParameters12);
			this.flowLayoutPanel1.Controls.Add(this.toggleParameters13);
			this.flowLayoutPanel1.Controls.Add(this.toggleParameters14);
			this.flowLayoutPanel1.Controls.Add(this.toggleParameters15);
			this.flowLayoutPanel1.Controls.Add(this.toggleParameters16);
			this.flowLayoutPanel1.Controls.Add(this.textParameters11);
			this.flowLayoutPanel1.Controls.Add(this.toggleParameters17);
			this.flowLayoutPanel1.Controls.Add(this.textParameters12);
			this.flowLayoutPanel1.Controls.Add(this.toggleParameters18);
			this.flowLayoutPanel1.Controls.Add(this.toggleParameters19);
			this.flowLayoutPanel1.Controls.Add(this.textParameters15);
			this.flowLayoutPanel1.Controls.Add(this.toggleParameters20);
			this.flowLayoutPanel1.Controls.Add(this.toggleParameters21);
			this.flowLayoutPanel1.Controls.Add(this.textParameters16);
			this.flowLayoutPanel1.Controls.Add(this.textParameters17);
			this.flowLayoutPanel1.Controls.Add(this.toggleParameters22);
			this.flowLayoutPanel1.Controls.Add(this.toggleParameters23);
			this.flowLayoutPanel1.Controls.Add(this.toggleParameters24);
			this.flowLayoutPanel1.Controls.Add(this.toggleParameters25);
			this.flowLayoutPanel1.Controls.Add(this.toggleParameters27);
			this.flowLayoutPanel1.Controls.Add(this.textParameters18);
			this.flowLayoutPanel1.Controls.Add(this.textParameters4);
			this.flowLayoutPanel1.Controls.Add(this.textParameters1);
			this.flowLayoutPanel1.Controls.Add(this.toggleParameters11);
			this.flowLayoutPanel1.Controls.Add(this.toggleParameters26);
			this.flowLayoutPanel1.Controls.Add(this.textParameters25);
			this.flowLayoutPanel1.Controls.Add(this.textParameters26);
			this.flowLayoutPanel1.Controls.Add(this.toggleParameters28);
			this.flowLayoutPanel1.Controls.Add(this.toggleParameters33);
			this.flowLayoutPanel1.Controls.Add(this.toggleParameters30);
			this.flowLayoutPanel1.Controls.Add(this.toggleParameters29);
			this.flowLayoutPanel1.Controls.Add(this.toggleParameters31);
			this.flowLayoutPanel1.Controls.Add(this.textParameters2);
			this.flowLayoutPanel1.Controls.Add(this.toggleParameters39);
			this.flowLayoutPanel1.Controls.Add(this.toggleParameters40);
			this.flowLayoutPanel1.Controls.Add(this.textParameters32);
			this.flowLayoutPanel1.Controls.Add(this.toggleParameters41);
			this.flowLayoutPanel1.Controls.Add(this.toggleParameters42);
			this.flowLayoutPanel1.Controls.Add(this.textParameters33);
			this.flowLayoutPanel1.Controls.Add(this.toggleParameters43);
			this.flowLayoutPanel1.Controls.Add(this.textParameters3);
			this.flowLayoutPanel1.Controls.Add(this.textParameters36);
			this.flowLayoutPanel1.Controls.Add(this.toggleParameters46);
			this.flowLayoutPanel1.Controls.Add(this.textParameters37);
			this.flowLayoutPanel1.Controls.Add(this.textParameters5);
			this.flowLayoutPanel1.Controls.Add(this.toggleParameters50);
			this.flowLayoutPanel1.Controls.Add(this.textParameters49);
			this.flowLayoutPanel1.Controls.Add(this.textParameters50);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(549, 459);
			this.flowLayoutPanel1.TabIndex = 1;
			this.flowLayoutPanel1.WrapContents = false;
			// 
			// metroLabel19
			// 
			this.metroLabel19.AccessibleDescription = "NULL";
			this.metroLabel19.FontSize = MetroFramework.MetroLabelSize.Tall;
			this.metroLabel19.FontSizeW = 18F;
			this.metroLabel19.Location = new System.Drawing.Point(3, 0);
			this.metroLabel19.Name = "metroLabel19";
			this.metroLabel19.Size = new System.Drawing.Size(523, 33);
			this.metroLabel19.TabIndex = 49;
			this.metroLabel19.Text = "AKIŞ PARAMETRELERİ";
			this.metroLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// toggleParameters1
			// 
			this.toggleParameters1.BackColor = System.Drawing.Color.White;
			this.toggleParameters1.DisplayName = "Fiyatlar KDV Dahil kabul et : ";
			this.toggleParameters1.Dock = System.Windows.Forms.DockStyle.Top;
			this.toggleParameters1.Location = new System.Drawing.Point(3, 36);
			this.toggleParameters1.Name = "toggleParameters1";
			this.toggleParameters1.ParameterName = "FiyatlarKdvDahil";
			this.toggleParameters1.Size = new System.Drawing.Size(523, 38);
			this.toggleParameters1.TabIndex = 42;
			this.toggleParameters1.Value = false;
			// 
			// toggleParameters2
			// 
			this.toggleParameters2.BackColor = System.Drawing.Color.White;
			this.toggleParameters2.DisplayName = "Elektrik kesintisi olduğunda satışları geri getir : ";
			this.toggleParameters2.Dock = System.Windows.Forms.DockStyle.Top;
			this.toggleParameters2.Location = new System.Drawing.Point(3, 80);
			this.toggleParameters2.Name = "toggleParameters2";
			this.toggleParameters2.ParameterName = "ShoppingMemorySave";
			this.toggleParameters2.Size = new System.Drawing.Size(523, 38);
			this.toggleParameters2.TabIndex = 43;
			this.toggleParameters2.Value = false;
			// 
			// toggleParameters3
			// 
			this.toggleParameters3.BackColor = System.Drawing.Color.White;
			this.toggleParameters3.DisplayName = "Cari limit kontrolü : ";
			this.toggleParameters3.Dock = System.Windows.Forms.DockStyle.Top;
			this.toggleParameters3.Location = new System.Drawing.Point(3, 124);
			this.toggleParameters3.Name = "toggleParameters3";
			this.toggleParameters3.ParameterName = "CustomerLimitControl";
			this.toggleParameters3.Size = new System.Drawing.Size(523, 38);
			this.toggleParameters3.TabIndex = 43;
			this.toggleParameters3.Value = false;
			// 
			// toggleParameters4
			// 
			this.toggleParameters4.BackColor = System.Drawing.Color.White;
			this.toggleParameters4.DisplayName = "Cari seçildiğinde işlemi sonlandır : ";
			this.toggleParameters4.Dock = System.Windows.Forms.DockStyle.Top;
			this.toggleParameters4.Location = new System.Drawing.Point(3, 168);
			this.toggleParameters4.Name = "toggleParameters4";
			this.toggleParameters4.ParameterName = "CustomerBarcodeSendFinishDocument";
			this.toggleParameters4.Size = new System.Drawing.Size(523, 38);
			this.toggleParameters4.TabIndex = 43;
			this.toggleParameters4.Value = false;
			// 
			// toggleParameters5
			// 
			this.toggleParameters5.BackColor = System.Drawing.Color.White;
			this.toggleParameters5.DisplayName = "Seri numarası boş geçilemez : ";
			this.toggleParameters5.Dock = System.Windows.Forms.DockStyle.Top;
			this.toggleParameters5.Location = new System.Drawing.Point(3, 212);
			this.toggleParameters5.Name = "toggleParameters5";
			this.toggleParameters5.ParameterName = "SerialTrackingIsEmpty";
			this.toggleParameters5.Size = new System.Drawing.Size(523, 38);
			this.toggleParameters5.TabIndex = 43;
			this.toggleParameters5.Value = false;
			// 
			// toggleParameters6
			// 
			this.toggleParameters6.BackColor = System.Drawing.Color.White;
			this.toggleParameters6.DisplayName = "Irsaliye işleminde kasa çalışsın : ";
			this.toggleParameters6.Dock = System.Windows.Forms.DockStyle.Top;
			this.toggleParameters6.Location = new System.Drawing.Point(3, 256);
			this.toggleParameters6.Name = "toggleParameters6";
			this.toggleParameters6.ParameterName = "IrsaliyeIslemKasaCalistir";
			this.toggleParameters6.Size = new System.Drawing.Size(523, 38);
			this.toggleParameters6.TabIndex = 43;
			this.toggleParameters6.Value = false;
			// 
			// toggleParameters7
			// 
			this.toggleParameters7.BackColor = System.Drawing.Color.White;
			this.toggleParameters7.DisplayName = "Irsaliye işleminde cari çalışsın : ";
			this.toggleParameters7.Dock = System.Windows.Forms.DockStyle.Top;
			this.toggleParameters7.Location = new System.Drawing.Point(3, 300);
			this.toggleParameters7.Name = "toggleParameters7";
			this.toggleParameters7.ParameterName = "IrsaliyeIslemCariCalistir";
			this.toggleParameters7.Size = new System.Drawing.Size(523, 38);
			this.toggleParameters7.TabIndex = 43;
			this.toggleParameters7.Value = false;
			// 
			// toggleParameters8
			// 
			this.toggleParameters8.BackColor = System.Drawing.Color.White;
			this.toggleParameters8.DisplayName = "Çıkış işleminde stok kontrolü : ";
			this.toggleParameters8.Dock = System.Windows.Forms.DockStyle.Top;
			this.toggleParameters8.Location = new System.Drawing.Point(3, 344);
			this.toggleParameters8.Name = "toggleParameters8";
			this.toggleParameters8.ParameterName = "SaleProductAmountControl";
			this.toggleParameters8.Size = new System.Drawing.Size(523, 38);
			this.toggleParameters8.TabIndex = 43;
			this.toggleParameters8.Value = false;
			// 
			// toggleParameters9
			// 
			this.toggleParameters9.BackColor = System.Drawing.Color.White;
			this.toggleParameters9.DisplayName = "Z Raporu alındığında işlemler birleştirilsin : ";
			this.toggleParameters9.Dock = System.Windows.Forms.DockStyle.Top;
			this.toggleParameters9.Location = new System.Drawing.Point(3, 388);
			this.toggleParameters9.Name = "toggleParameters9";
			this.toggleParameters9.ParameterName = "ZReportLastDayTransfer";
			this.toggleParameters9.Size = new System.Drawing.Size(523, 38);
			this.toggleParameters9.TabIndex = 43;
			this.toggleParameters9.Value = false;
			// 
			// toggleParameters10
			// 
			this.toggleParameters10.BackColor = System.Drawing.Color.White;
			this.toggleParameters10.DisplayName = "İade edilen ürünleri yazarkasa\'dan yaz : ";
			this.toggleParameters10.Dock = System.Windows.Forms.DockStyle.Top;
			this.toggleParameters10.Location = new System.Drawing.Point(3, 432);
			this.toggleParameters10.Name = "toggleParameters10";
			this.toggleParameters10.ParameterName = "ReturnProductSendTax";
			this.toggleParameters10.Size = new System.Drawing.Size(523, 38);
			this.toggleParameters10.TabIndex = 43;
			this.toggleParameters10.Value = false;
			// 
			// toogleParameters1
			// 
			this.toogleParameters1.BackColor = System.Drawing.Color.White;
			this.toogleParameters1.DisplayName = "Ürünleri aynı satıra topla : ";
			this.toogleParameters1.Dock = System.Windows.Forms.DockStyle.Top;
			this.toogleParameters1.Location = new System.Drawing.Point(3, 476);
			this.toogleParameters1.Name = "toogleParameters1";
			this.toogleParameters1.ParameterName = "CollectSameLine";
			this.toogleParameters1.Size = new System.Drawing.Size(523, 38);
			this.toogleParameters1.TabIndex = 41;
			this.toogleParameters1.Value = false;
			// 
			// textParameters7
			// 
			this.textParameters7.APropertyDisplayName = "Miktar ayracı : ";
			this.textParameters7.APropertyParameterDescription = "Varsayılan değer \'*\'dır. Kullanım örneği : [Miktar*StokKodu]";
			this.textParameters7.APropertyParameterName = "AmountBrackets";
			this.textParameters7.BackColor = System.Drawing.Color.White;
			this.textParameters7.Dock = System.Windows.Forms.DockStyle.Top;
			this.textParameters7.Location = new System.Drawing.Point(3, 520);
			this.textParameters7.Name = "textParameters7";
			this.textParameters7.Size = new System.Drawing.Size(523, 36);
			this.textParameters7.TabIndex = 54;
			this.textParameters7.Value = "0";
			// 
			// toggleParameters12
			// 
			this.toggleParameters12.BackColor = System.Drawing.Color.White;
			this.toggleParameters12.DisplayName = "\'0\' ile başlayanları F tuşu olarak algıla : ";
			this.toggleParameters12.Dock = System.Windows.Forms.DockStyle.Top;
			this.toggleParameters12.Location = new System.Drawing.Point(3, 562);
			this.toggleParameters12.Name = "toggleParameters12";
			this.toggleParameters12.ParameterName = "NumericFKeys";
			this.toggleParameters12.Size = new System.Drawing.Size(523, 38);
			this.toggleParameters12.TabIndex = 56;
			this.toggleParameters12.Value = false;
			// 
			// toggleParameters13
			// 
			this.toggleParameters13.BackColor = System.Drawing.Color.White;
			this.toggleParameters13.DisplayName = "Son alış faturasındaki iskontoyu çağır : ";
			this.toggleParameters13.Dock = System.Windows.Forms.DockStyle.Top;
			this.toggleParameters13.Location = new System.Drawing.Point(3, 606);
			this.toggleParameters13.Name = "toggleParameters13";
			this.toggleParameters13.ParameterName = "BuyingLastDiscountCall";
			this.toggleParameters13.Size = new System.Drawing.Size(523, 38);
			this.toggleParameters13.TabIndex = 57;
			this.toggleParameters13.Value = false;
			// 
			// toggleParameters14
			// 
			this.toggleParameters14.BackColor = System.Drawing.Color.White;
			this.toggleParameters14.DisplayName = "Fatura numarası kontrolü yap : ";
			this.toggleParameters14.Dock = System.Windows.Forms.DockStyle.Top;
			this.toggleParameters14.Location = new System.Drawing.Point(3, 650);
			this.toggleParameters14.Name = "toggleParameters14";
			this.toggleParameters14.ParameterName = "InvoiceNumberControl";
			this.toggleParameters14.Size = new System.Drawing.Size(523, 38);
			this.toggleParameters14.TabIndex = 59;
			this.toggleParameters14.Value = false;
			// 
			// toggleParameters15
			// 
			this.toggleParameters15.BackColor = System.Drawing.Color.White;
			this.toggleParameters15.DisplayName = "Giriş işlemlerinde fatura numarası zorunlu : ";
			this.toggleParameters15.Dock = System.Windows.Forms.DockStyle.Top;
			this.toggleParameters15.Location = new System.Drawing.Point(3, 694);
			this.toggleParameters15.Name = "toggleParameters15";
			this.toggleParameters15.ParameterName = "InvoiceNumberNotEmpty";
			this.toggleParameters15.Size = new System.Drawing.Size(523, 38);
			this.toggleParameters15.TabIndex = 60;
			this.toggleParameters15.Value = false;
			// 
			// toggleParameters16
			// 
			this.toggleParameters16.BackColor = System.Drawing.Color.White;
			this.toggleParameters16.DisplayName = "Satış işlemlerin fatura numarası takip etsin : ";
			this.toggleParameters16.Dock = System.Windows.Forms.DockStyle.Top;
			this.toggleParameters16.Location = new System.Drawing.Point(3, 738);
			this.toggleParameters16.Name = "toggleParameters16";
			this.toggleParameters16.ParameterName = "TrackInvoiceNumber";
			this.toggleParameters16.Size = new System.Drawing.Size(523, 38);
			this.toggleParameters16.TabIndex = 62;
			this.toggleParameters16.Value = false;
			// 
			// textParameters11
			// 
			this.textParameters11.APropertyDisplayName = "Barkod bulunamadığında müzik yolu : ";
			this.textParameters11.APropertyParameterDescription = "Yazılan yoldaki müzik barkod bulunamadığında çalınacaktır.";
			this.textParameters11.APropertyParameterName = "NoProductMovie";
			this.textParameters11.BackColor = System.Drawing.Color.White;
			this.textParameters11.Dock = System.Windows.Forms.DockStyle.Top;
			this.textParameters11.Location = new System.Drawing.Point(3, 782);
			this.textParameters11.Name = "textParameters11";
			this.textParameters11.Size = new System.Drawing.Size(523, 36);
			this.textParameters11.TabIndex = 63;
			this.textParameters11.Value = "0";
			// 
			// toggleParameters17
			// 
			this.toggleParameters17.BackColor = System.Drawing.Color.White;
			this.toggleParameters17.DisplayName = "İşlem sonlandırıldığında yazdır.";
			this.toggleParameters17.Dock = System.Windows.Forms.DockStyle.Top;
			this.toggleParameters17.Location = new System.Drawing.Point(3, 824);
			this.toggleParameters17.Name = "toggleParameters17";
			this.toggleParameters17.ParameterName = "DocumentAutoPrinting";
			this.toggleParameters17.Size = new System.Drawing.Size(523, 38);
			this.toggleParameters17.TabIndex = 64;
			this.toggleParameters17.Value = false;
			// 
			// textParameters12
			// 
			this.textParameters12.APropertyDisplayName = "İşlem sonlandırıldığında otomatik yazdırılacak işlem türleri : ";
			this.textParameters12.APropertyParameterDescription = "\',\' ile ayırıp yazdığınız işlemlerde otomatik yazdırma tetiklenecektir.";
			this.textParameters12.APropertyParameterName = "AutoPrintDocumentTypes";
			this.textParameters12.BackColor = System.Drawing.Color.White;
			this.textParameters12.Dock = System.Windows.Forms.DockStyle.Top;
			this.textParameters12.Location = new System.Drawing.Point(3, 868);
			this.textParameters12.Name = "textParameters12";
			this.textParameters12.Size = new System.Drawing.Size(523, 36);
			this.textParameters12.TabIndex = 65;
			this.textParameters12.Value = "0";
			// 
			// toggleParameters18
			// 
			this.toggleParameters18.BackColor = System.Drawing.Color.White;
			this.toggleParameters18.DisplayName = "İrsaliye işlemi bitirildiğinde evrak bilgi ekranı getir";
			this.toggleParameters18.Dock = System.Windows.Forms.DockStyle.Top;
			this.toggleParameters18.Location = new System.Drawing.Point(3, 910);
			this.toggleParameters18.Name = "toggleParameters18";
			this.toggleParameters18.ParameterName = "IrsaliyeEvrakBilgiGetir";
			this.toggleParameters18.Size = new System.Drawing.Size(523, 38);
			this.toggleParameters18.TabIndex = 68;
			this.toggleParameters18.Value = false;
			// 
			// toggleParameters19
			// 
			this.toggleParameters19.BackColor = System.Drawing.Color.White;
			this.toggleParameters19.DisplayName = "Cari seçilmeden işlem izni verme";
			this.toggleParameters19.Dock = System.Windows.Forms.DockStyle.Top;
			this.toggleParameters19.Location = new System.Drawing.Point(3, 954);
			this.toggleParameters19.Name = "toggleParameters19";
			this.toggleParameters19.ParameterName = "RetailCurrentAccountClosed";
			this.toggleParameters19.Size = new System.Drawing.Size(523, 38);
			this.toggleParameters19.TabIndex = 69;
			this.toggleParameters19.Value = false;
			// 
			// textParameters15
			// 
			this.textParameters15.APropertyDisplayName = "Yazılan evrak türlerine carisiz işleme izin ver";
			this.textParameters15.APropertyParameterDescription = "\',\' ile ayırarak yazdığınız evrak tiplerine carisiz işleme izin verecektir.";
			this.textParameters15.APropertyParameterName = "RetailCurrentAccountClosedDocumentTypes";
			this.textParameters15.BackColor = System.Drawing.Color.White;
			this.textParameters15.Dock = System.Windows.Forms.DockStyle.Top;
			this.textParameters15.Location = new System.Drawing.Point(3, 998);
			this.textParameters15.Name = "textParameters15";
			this.textParameters15.Size = new System.Drawing.Size(523, 36);
			this.textParameters15.TabIndex = 70;
			this.textParameters15.Value = "0";
			// 
			// toggleParameters20
			// 
			this.toggleParameters20.BackColor = System.Drawing.Color.White;
			this.toggleParameters20.DisplayName = "İndirim hesaplarken kdvsiz fiyat üzerinden hesapla";
			this.toggleParameters20.Dock = System.Windows.Forms.DockStyle.Top;
			this.toggleParameters20.Location = new System.Drawing.Point(3, 1040);
			this.toggleParameters20.Name = "toggleParameters20";
			this.toggleParameters20.ParameterName = "CalculateDiscountIncludeTax";
			this.toggleParameters20.Size = new System.Drawing.Size(523, 38);
			this.toggleParameters20.TabIndex = 71;
			this.toggleParameters20.Value = false;
			// 
			// toggleParameters21
			// 
			this.toggleParameters21.BackColor = System.Drawing.Color.White;
			this.toggleParameters21.DisplayName = "Kontrol evrakında ürün seri numaralarını güncelle";
			this.toggleParameters21.Dock = System.Windows.Forms.DockStyle.Top;
			this.toggleParameters21.Location = new System.Drawing.Point(3, 1084);
			this.toggleParameters21.Name = "toggleParameters21";
			this.toggleParameters21.ParameterName = "DocumentCheckingProductSerialUpdate";
			this.toggleParameters21.Size = new System.Drawing.Size(523, 38);
			this.toggleParameters21.TabIndex = 72;
			this.toggleParameters21.Value = false;
			// 
			// textParameters16
			// 
			this.textParameters16.APropertyDisplayName = "Miktar ayraç flag kodu";
			this.textParameters16.APropertyParameterDescription = "\'0\' yazılırsa miktar ayracının başındaki değer miktar olarak algılanacaktır. \'1\' " +
    "yazılması durumunda miktar ayracından sonraki değer miktar olarak algınalacakt" +
    "ır.";
			this.textParameters16.APropertyParameterName = "QuantityFlagCode";
			this.textParameters16.BackColor = System.Drawing.Color.White;
			this.textParameters16.Dock = System.Windows.Forms.DockStyle.Top;
			this.textParameters16.Location = new System.Drawing.Point(3, 1128);
			this.textParameters16.Name = "textParameters16";
			this.textParameters16.Size = new System.Drawing.Size(523, 36);
			this.textParameters16.TabIndex = 73;
			this.textParameters16.Value = "0";
			// 
			// textParameters17
			// 
			this.textParameters17.APropertyDisplayName = "Miktar ayraç ürün flag kodu";
			this.textParameters17.APropertyParameterDescription = "\'0\' yazılırsa miktar ayracının başındaki değer ürün kodu olarak algılanacaktır." +
    " \'1\' yazılması durumunda miktar ayracından sonraki değer ürün kodu olarak algı" +
    "nalacaktır.";
			this.textParameters17.APropertyParameterName = "ProductCodeFlagCode";
			this.textParameters17.BackColor = System.Drawing.Color.White;
			this.textParameters17.Dock = System.Windows.Forms.DockStyle.Top;
			this.textParameters17.Location = new System.Drawing.Point(3, 1170);
			this.textParameters17.Name = "textParameters17";
			this.textParameters17.Size = new System.Drawing.Size(523, 36);
			this.textParameters17.TabIndex = 74;
			this.textParameters17.Value = "0";
			// 
			// toggleParameters22
			// 
			this.toggleParameters22.BackColor = System.Drawing.Color.White;
			this.toggleParameters22.DisplayName = "Evrak kontrol edildiğinde ürünleri kullanıcının deposundan giriş/çıkış yap";
			this.toggleParameters22.Dock = System.Windows.Forms.DockStyle.Top;
			this.toggleParameters22.Location = new System.Drawing.Point(3, 1212);
			this.toggleParameters22.Name = "toggleParameters22";
			this.toggleParameters22.ParameterName = "CheckingDocumentStoreUserEdit";
			this.toggleParameters22.Size = new System.Drawing.Size(523, 38);
			this.toggleParameters22.TabIndex = 75;
			this.toggleParameters22.Value = false;
			// 
			// toggleParameters23
			// 
			this.toggleParameters23.BackColor = System.Drawing.Color.White;
			this.toggleParameters23.DisplayName = "Alternatif açıklamaya göre ürünleri birleştirip yaz";
			this.toggleParameters23.Dock = System.Windows.Forms.DockStyle.Top;
			this.toggleParameters23.Location = new System.Drawing.Point(3, 1256);
			this.toggleParameters23.Name = "toggleParameters23";
			this.toggleParameters23.ParameterName = "InvoiceAlternativeProductNameCombine";
			this.toggleParameters23.Size = new System.Drawing.Size(523, 38);
			this.toggleParameters23.TabIndex = 76;
			this.toggleParameters23.Value = false;
			// 
			// toggleParameters24
			// 
			this.toggleParameters24.BackColor = System.Drawing.Color.White;
			this.toggleParameters24.DisplayName = "Ürünün son satış fiyatını carinin özel fiyatı olarak kabul et";
			this.toggleParameters24.Dock = System.Windows.Forms.DockStyle.Top;
			this.toggleParameters24.Location = new System.Drawing.Point(3, 1300);
			this.toggleParameters24.Name = "toggleParameters24";
			this.toggleParameters24.ParameterName = "LastPriceSpecialPriceAgreed";
			this.toggleParameters24.Size = new System.Drawing.Size(523, 38);
			this.toggleParameters24.TabIndex = 77;
			this.toggleParameters24.Value = false;
			// 
			// toggleParameters25
			// 
			this.toggleParameters25.BackColor = System.Drawing.Color.White;
			this.toggleParameters25.DisplayName = "Cari özel fiyat kullanılacak : ";
			this.toggleParameters25.Dock = System.Windows.Forms.DockStyle.Top;
			this.toggleParameters25.Location = new System.Drawing.Point(3, 1344);
			this.toggleParameters25.Name = "toggleParameters25";
			this.toggleParameters25.ParameterName = "CustomerSpecialPrice";
			this.toggleParameters25.Size = new System.Drawing.Size(523, 38);
			this.toggleParameters25.TabIndex = 78;
			this.toggleParameters25.Value = false;
			// 
			// toggleParameters27
			// 
			this.toggleParameters27.BackColor = System.Drawing.Color.White;
			this.toggleParameters27.DisplayName = "Satış ekranında düzeltme yapılmasın.";
			this.toggleParameters27.Dock = System.Windows.Forms.DockStyle.Top;
			this.toggleParameters27.Location = new System.Drawing.Point(3, 1388);
			this.toggleParameters27.Name = "toggleParameters27";
			this.toggleParameters27.ParameterName = "SalesGridReadOnly";
			this.toggleParameters27.Size = new System.Drawing.Size(523, 38);
			this.toggleParameters27.TabIndex = 80;
			this.toggleParameters27.Value = false;
			// 
			// textParameters18
			// 
			this.textParameters18.APropertyDisplayName = "Toplu işlem çağırma kodu : ";
			this.textParameters18.APropertyParameterDescription = "";
			this.textParameters18.APropertyParameterName = "DocumentCombineStartingCharacter";
			this.textParameters18.BackColor = System.Drawing.Color.White;
			this.textParameters18.Dock = System.Windows.Forms.DockStyle.Top;
			this.textParameters18.Location = new System.Drawing.Point(3, 1432);
			this.textParameters18.Name = "textParameters18";
			this.textParameters18.Size = new System.Drawing.Size(523, 30);
			this.textParameters18.TabIndex = 82;
			this.textParameters18.Value = "0";
			// 
			// textParameters4
			// 
			this.textParameters4.APropertyDisplayName = "İşlem çağırma kodu : ";
			this.textParameters4.APropertyParameterDescription = "";
			this.textParameters4.APropertyParameterName = "DocumentStartingCharacter";
			this.textParameters4.BackColor = System.Drawing.Color.White;
			this.textParameters4.Dock = System.Windows.Forms.DockStyle.Top;
			this.textParameters4.Location = new System.Drawing.Point(3, 1468);
			this.textParameters4.Name = "textParameters4";
			this.textParameters4.Size = new System.Drawing.Size(523, 30);
			this.textParameters4.TabIndex = 83;
			this.textParameters4.Value = "0";
			// 
			// textParameters1
			// 
			this.textParameters1.APropertyDisplayName = "Cari bakiye yuvarlama hane sayısı : ";
			this.textParameters1.APropertyParameterDescription = "";
			this.textParameters1.APropertyParameterName = "CustomerBalanceRound";
			this.textParameters1.BackColor = System.Drawing.Color.White;
			this.textParameters1.Dock = System.Windows.Forms.DockStyle.Top;
			this.textParameters1.Location = new System.Drawing.Point(3, 1504);
			this.textParameters1.Name = "textParameters1";
			this.textParameters1.Size = new System.Drawing.Size(523, 30);
			this.textParameters1.TabIndex = 88;
			this.textParameters1.Value = "0";
			// 
			// toggleParameters11
			// 
			this.toggleParameters11.BackColor = System.Drawing.Color.White;
			this.toggleParameters11.Cursor = System.Windows.Forms.Cursors.Default;
			this.toggleParameters11.DisplayName = "Kasaları günlük hesapla : ";
			this.toggleParameters11.Dock = System.Windows.Forms.DockStyle.Top;
			this.toggleParameters11.Location = new System.Drawing.Point(3, 1540);
			this.toggleParameters11.Name = "toggleParameters11";
			this.toggleParameters11.ParameterName = "CalculateCashBalanceDaily";
			this.toggleParameters11.Size = new System.Drawing.Size(523, 38);
			this.toggleParameters11.TabIndex = 89;
			this.toggleParameters11.Value = false;
			// 
			// toggleParameters26
			// 
			this.toggleParameters26.BackColor = System.Drawing.Color.White;
			this.toggleParameters26.Cursor = System.Windows.Forms.Cursors.Default;
			this.toggleParameters26.DisplayName = "İptal alışverişleri kayıt et : ";
			this.toggleParameters26.Dock = System.Windows.Forms.DockStyle.Top;
			this.toggleParameters26.Location = new System.Drawing.Point(3, 1584);
			this.toggleParameters26.Name = "toggleParameters26";
			this.toggleParameters26.ParameterName = "CanceledDocumentSave";
			this.toggleParameters26.Size = new System.Drawing.Size(523, 38);
			this.toggleParameters26.TabIndex = 90;
			this.toggleParameters26.Value = false;
			// 
			// textParameters25
			// 
			this.textParameters25.APropertyDisplayName = "İade işlerinde yeni evrak yaratılacak evrak türleri : ";
			this.textParameters25.APropertyParameterDescription = resources.GetString("textParameters25.APropertyParameterDescription");
			this.textParameters25.APropertyParameterName = "IadeYeniEvrakYaratacakEvrakTurKodlar";
			this.textParameters25.BackColor = System.Drawing.Color.White;
			this.textParameters25.Dock = System.Windows.Forms.DockStyle.Top;
			this.textParameters25.Location = new System.Drawing.Point(3, 1628);
			this.textParameters25.Name = "textParameters25";
			this.textParameters25.Size = new System.Drawing.Size(523, 36);
			this.textParameters25.TabIndex = 98;
			this.textParameters25.Value = "";
			// 
			// textParameters26
			// 
			this.textParameters26.APropertyDisplayName = "Sayım çalışma türü : ";
			this.textParameters26.APropertyParameterDescription = "";
			this.textParameters26.APropertyParameterName = "SayimCalismaTuru";
			this.textParameters26.BackColor = System.Drawing.Color.White;
			this.textParameters26.Dock = System.Windows.Forms.DockStyle.Top;
			this.textParameters26.Location = new System.Drawing.Point(3, 1670);
			this.textParameters26.Name = "textParameters26";
			this.textParameters26.Size = new System.Drawing.Size(523, 26);
			this.textParameters26.TabIndex = 99;
			this.textParameters26.Value = "0";
			// 
			// toggleParameters28
			// 
			this.toggleParameters28.BackColor = System.Drawing.Color.White;
			this.toggleParameters28.DisplayName = "Cari import\'da bakiye güncelle";
			this.toggleParameters28.Dock = System.Windows.Forms.DockStyle.Top;
			this.toggleParameters28.Location = new System.Drawing.Point(3, 1702);
			this.toggleParameters28.Name = "toggleParameters28";
			this.toggleParameters28.ParameterName = "ImportCariBakiyeGuncelle";
			this.toggleParameters28.Size = new System.Drawing.Size(523, 38);
			this.toggleParameters28.TabIndex = 100;
			this.toggleParameters28.Value = false;
			// 
			// toggleParameters33
			// 
			this.toggleParameters33.BackColor = System.Drawing.Color.White;
			this.toggleParameters33.DisplayName = "Üretim yapılacak depo kullanıcının deposunu kullan : ";
			this.toggleParameters33.Dock = System.Windows.Forms.DockStyle.Top;
			this.toggleParameters33.Location = new System.Drawing.Point(3, 1746);
			this.toggleParameters33.Name = "toggleParameters33";
			this.toggleParameters33.ParameterName = "UretimdeUretilecekDepoKullanicininDeposunuKullan";
			this.toggleParameters33.Size = new System.Drawing.Size(523, 38);
			this.toggleParameters33.TabIndex = 102;
			this.toggleParameters33.Value = false;
			// 
			// toggleParameters30
			// 
			this.toggleParameters30.BackColor = System.Drawing.Color.White;
			this.toggleParameters30.DisplayName = "Gramaj geldiğinde otomatik fiyat hesapla";
			this.toggleParameters30.Dock = System.Windows.Forms.DockStyle.Top;
			this.toggleParameters30.Location = new System.Drawing.Point(3, 1790);
			this.toggleParameters30.Name = "toggleParameters30";
			this.toggleParameters30.ParameterName = "TeraziOtomatikFiyatHesapla";
			this.toggleParameters30.Size = new System.Drawing.Size(523, 38);
			this.toggleParameters30.TabIndex = 104;
			this.toggleParameters30.Value = false;
			// 
			// toggleParameters29
			// 
			this.toggleParameters29.BackColor = System.Drawing.Color.White;
			this.toggleParameters29.DisplayName = "Stok Import işlemlerinde önceki veriyi al";
			this.toggleParameters29.Dock = System.Windows.Forms.DockStyle.Top;
			this.toggleParameters29.Location = new System.Drawing.Point(3, 1834);
			this.toggleParameters29.Name = "toggleParameters29";
			this.toggleParameters29.ParameterName = "ImportIslemlerdeOncekiVeriyiAl";
			this.toggleParameters29.Size = new System.Drawing.Size(523, 38);
			this.toggleParameters29.TabIndex = 105;
			this.toggleParameters29.Value = false;
			// 
			// toggleParameters31
			// 
			this.toggleParameters31.BackColor = System.Drawing.Color.White;
			this.toggleParameters31.DisplayName = "Terazi dara hesapla";
			this.toggleParameters31.Dock = System.Windows.Forms.DockStyle.Top;
			this.toggleParameters31.Location = new System.Drawing.Point(3, 1878);
			this.toggleParameters31.Name = "toggleParameters31";
			this.toggleParameters31.ParameterName = "TeraziDaraHesapla";
			this.toggleParameters31.Size = new System.Drawing.Size(523, 38);
			this.toggleParameters31.TabIndex = 106;
			this.toggleParameters31.Value = false;
			// 
			// textParameters2
			// 
			this.textParameters2.APropertyDisplayName = "Terazi dara üst limiti : ";
			this.textParameters2.APropertyParameterDescription = "Terazi dara hesapla açık olduğunda aktif olacaktır. Yazılan değerin altına gramaj" +
    " düştüğünde dara sıfırlama işlemi gerçekleşecek.";
			this.textParameters2.APropertyParameterName = "TeraziDaraSifirlamaUstDeger";
			this.textParameters2.BackColor = System.Drawing.Color.White;
			this.textParameters2.Dock = System.Windows.Forms.DockStyle.Top;
			this.textParameters2.Location = new System.Drawing.Point(3, 1922);
			this.textParameters2.Name = "textParameters2";
			this.textParameters2.Size = new System.Drawing.Size(523, 36);
			this.textParameters2.TabIndex = 107;
			this.textParameters2.Value = "";
			// 
			// toggleParameters39
			// 
			this.toggleParameters39.BackColor = System.Drawing.Color.White;
			this.toggleParameters39.DisplayName = "Perakende indirim oran yüksekse perakende oranını kullan : ";
			this.toggleParameters39.Dock = System.Windows.Forms.DockStyle.Top;
			this.toggleParameters39.Location = new System.Drawing.Point(3, 1964);
			this.toggleParameters39.Name = "toggleParameters39";
			this.toggleParameters39.ParameterName = "PerakendeOranYukseksePerakendeOranKullan";
			this.toggleParameters39.Size = new System.Drawing.Size(523, 38);
			this.toggleParameters39.TabIndex = 114;
			this.toggleParameters39.Value = false;
			// 
			// toggleParameters40
			// 
			this.toggleParameters40.BackColor = System.Drawing.Color.White;
			this.toggleParameters40.DisplayName = "Kullanıcı depo işlemlerinde kendi deposu kaynak depo olarak kullan(Iade yönetimi" +
    " sil yetkisi aktif olan kullanıcılar etkilenmeyecektir) : ";
			this.toggleParameters40.Dock = System.Windows.Forms.DockStyle.Top;
			this.toggleParameters40.Location = new System.Drawing.Point(3, 2008);
			this.toggleParameters40.Name = "toggleParameters40";
			this.toggleParameters40.ParameterName = "KaynakDepoKullaniciDeposuKullan";
			this.toggleParameters40.Size = new System.Drawing.Size(523, 38);
			this.toggleParameters40.TabIndex = 115;
			this.toggleParameters40.Value = false;
			// 
			// textParameters32
			// 
			this.textParameters32.APropertyDisplayName = "Otomatik indirim aktif alanı uygulacak evrak türleri";
			this.textParameters32.APropertyParameterDescription = "Yukarıda yazılan evrak türlerinde Otomatik Indirim Aktif detayı kontrol edilecek" +
    ". Birden fazla evrakta uygulanacaksa \',\' ile ayırabilirsiniz. Örnek : 0,2";
			this.textParameters32.APropertyParameterName = "OtomatikIndirimAktifUygulanacakEvrakTurler";
			this.textParameters32.BackColor = System.Drawing.Color.White;
			this.textParameters32.Dock = System.Windows.Forms.DockStyle.Top;
			this.textParameters32.Location = new System.Drawing.Point(3, 2052);
			this.textParameters32.Name = "textParameters32";
			this.textParameters32.Size = new System.Drawing.Size(523, 36);
			this.textParameters32.TabIndex = 116;
			this.textParameters32.Value = "";
			// 
			// toggleParameters41
			// 
			this.toggleParameters41.BackColor = System.Drawing.Color.White;
			this.toggleParameters41.DisplayName = "Taksit komisyonu için ayrı ödeme yapılsın.";
			this.toggleParameters41.Dock = System.Windows.Forms.DockStyle.Top;
			this.toggleParameters41.Location = new System.Drawing.Point(3, 2094);
			this.toggleParameters41.Name = "toggleParameters41";
			this.toggleParameters41.ParameterName = "TaksitKomisyonAyriOdensin";
			this.toggleParameters41.Size = new System.Drawing.Size(523, 38);
			this.toggleParameters41.TabIndex = 118;
			this.toggleParameters41.Value = false;
			// 
			// toggleParameters42
			// 
			this.toggleParameters42.BackColor = System.Drawing.Color.White;
			this.toggleParameters42.DisplayName = "Taksit komisyonu ödeme türü her işlemde sor.";
			this.toggleParameters42.Dock = System.Windows.Forms.DockStyle.Top;
			this.toggleParameters42.Location = new System.Drawing.Point(3, 2138);
			this.toggleParameters42.Name = "toggleParameters42";
			this.toggleParameters42.ParameterName = "TaksitKomisyonOdemeTuruSorulsun";
			this.toggleParameters42.Size = new System.Drawing.Size(523, 38);
			this.toggleParameters42.TabIndex = 119;
			this.toggleParameters42.Value = false;
			// 
			// textParameters33
			// 
			this.textParameters33.APropertyDisplayName = "Miktar sıfırlandığında satır silinmemesi gereken evrak türleri : ";
			this.textParameters33.APropertyParameterDescription = "Aralarına virgül koyarak birden fazla evrak türü yazabilirsiniz.Örnek :  9,10,11" +
    "";
			this.textParameters33.APropertyParameterName = "ZeroQuantityNotDeleteRowDocumentTypesCode";
			this.textParameters33.BackColor = System.Drawing.Color.White;
			this.textParameters33.Dock = System.Windows.Forms.DockStyle.Top;
			this.textParameters33.Location = new System.Drawing.Point(3, 2182);
			this.textParameters33.Name = "textParameters33";
			this.textParameters33.Size = new System.Drawing.Size(523, 33);
			this.textParameters33.TabIndex = 120;
			this.textParameters33.Value = "0";
			// 
			// toggleParameters43
			// 
			this.toggleParameters43.BackColor = System.Drawing.Color.White;
			this.toggleParameters43.DisplayName = "İşlem bitirildiğinde cari yoksa liste ekranını aç";
			this.toggleParameters43.Dock = System.Windows.Forms.DockStyle.Top;
			this.toggleParameters43.Location = new System.Drawing.Point(3, 2221);
			this.toggleParameters43.Name = "toggleParameters43";
			this.toggleParameters43.ParameterName = "IslemdenSonraCariYoksaListeyiAc";
			this.toggleParameters43.Size = new System.Drawing.Size(523, 38);
			this.toggleParameters43.TabIndex = 121;
			this.toggleParameters43.Value = false;
			// 
			// textParameters3
			// 
			this.textParameters3.APropertyDisplayName = "Çıkışta stok kontrolü yapılmayacak depo isimleri : ";
			this.textParameters3.APropertyParameterDescription = "Aralarına virgül koyarak birden fazla depo ismi yazabilirsiniz.";
			this.textParameters3.APropertyParameterName = "CikistaStokKontroluYapilmayacakDepolar";
			this.textParameters3.BackColor = System.Drawing.Color.White;
			this.textParameters3.Dock = System.Windows.Forms.DockStyle.Top;
			this.textParameters3.Location = new System.Drawing.Point(3, 2265);
			this.textParameters3.Name = "textParameters3";
			this.textParameters3.Size = new System.Drawing.Size(523, 33);
			this.textParameters3.TabIndex = 122;
			this.textParameters3.Value = "0";
			// 
			// textParameters36
			// 
			this.textParameters36.APropertyDisplayName = "Çıkış yapılırken minimum kabul edilecek fiyat liste id : ";
			this.textParameters36.APropertyParameterDescription = resources.GetString("textParameters36.APropertyParameterDescription");
			this.textParameters36.APropertyParameterName = "MinimumSatisFiyatListeId";
			this.textParameters36.BackColor = System.Drawing.Color.White;
			this.textParameters36.Dock = System.Windows.Forms.DockStyle.Top;
			this.textParameters36.Location = new System.Drawing.Point(3, 2304);
			this.textParameters36.Name = "textParameters36";
			this.textParameters36.Size = new System.Drawing.Size(523, 33);
			this.textParameters36.TabIndex = 126;
			this.textParameters36.Value = "0";
			// 
			// toggleParameters46
			// 
			this.toggleParameters46.BackColor = System.Drawing.Color.White;
			this.toggleParameters46.DisplayName = "Alış işlemi yapıldığında değişen fiyatların özel fiyatlarını temizle";
			this.toggleParameters46.Dock = System.Windows.Forms.DockStyle.Top;
			this.toggleParameters46.Location = new System.Drawing.Point(3, 2343);
			this.toggleParameters46.Name = "toggleParameters46";
			this.toggleParameters46.ParameterName = "GirisIslemindeDegisenUrunlerinOzelFiyatlariniTemizle";
			this.toggleParameters46.Size = new System.Drawing.Size(523, 38);
			this.toggleParameters46.TabIndex = 129;
			this.toggleParameters46.Value = false;
			// 
			// textParameters37
			// 
			this.textParameters37.APropertyDisplayName = "Arama yapılırken en az kaç karakter olmalı";
			this.textParameters37.APropertyParameterDescription = "Varsayılan değer 0 dır yazmayı bıraktığınızda aramaya başlar. Farklı bir değer g" +
    "irerseniz yazdığınız uzunluğa ulaştığında arayacaktır.";
			this.textParameters37.APropertyParameterName = "AramaMinimumKarakterSayisi";
			this.textParameters37.BackColor = System.Drawing.Color.White;
			this.textParameters37.Dock = System.Windows.Forms.DockStyle.Top;
			this.textParameters37.Location = new System.Drawing.Point(3, 2387);
			this.textParameters37.Name = "textParameters37";
			this.textParameters37.Size = new System.Drawing.Size(523, 33);
			this.textParameters37.TabIndex = 130;
			this.textParameters37.Value = "0";
			// 
			// textParameters5
			// 
			this.textParameters5.APropertyDisplayName = "Muhtelif stok kodu : ";
			this.textParameters5.APropertyParameterDescription = "";
			this.textParameters5.APropertyParameterName = "MuhtelifStokKodu";
			this.textParameters5.BackColor = System.Drawing.Color.White;
			this.textParameters5.Dock = System.Windows.Forms.DockStyle.Top;
			this.textParameters5.Location = new System.Drawing.Point(3, 2426);
			this.textParameters5.Name = "textParameters5";
			this.textParameters5.Size = new System.Drawing.Size(523, 33);
			this.textParameters5.TabIndex = 136;
			this.textParameters5.Value = "0";
			// 
			// toggleParameters50
			// 
			this.toggleParameters50.BackColor = System.Drawing.Color.White;
			this.toggleParameters50.DisplayName = "Eksi toplam tutarda muhtelif ile sıfırla";
			this.toggleParameters50.Dock = System.Windows.Forms.DockStyle.Top;
			this.toggleParameters50.Location = new System.Drawing.Point(3, 2465);
			this.toggleParameters50.Name = "toggleParameters50";
			this.toggleParameters50.ParameterName = "EksiToplamMuhtelifYansit";
			this.toggleParameters50.Size = new System.Drawing.Size(523, 38);
			this.toggleParameters50.TabIndex = 139;
			this.toggleParameters50.Value = false;
			// 
			// textParameters49
			// 
			this.textParameters49.APropertyDisplayName = "İşlem kaydı izin verilecek gün sayısı : ";
			this.textParameters49.APropertyParameterDescription = "";
			this.textParameters49.APropertyParameterName = "DayLocked";
			this.textParameters49.BackColor = System.Drawing.Color.White;
			this.textParameters49.Dock = System.Windows.Forms.DockStyle.Top;
			this.textParameters49.Location = new System.Drawing.Point(3, 2509);
			this.textParameters49.Name = "textParameters49";
			this.textParameters49.Size = new System.Drawing.Size(523, 26);
			this.textParameters49.TabIndex = 162;
			this.textParameters49.Value = "0";
			// 
			// textParameters50
			// 
			this.textParameters50.APropertyDisplayName = "İşlem silmeye izin verilecek gün sayısı : ";
			this.textParameters50.APropertyParameterDescription = "";
			this.textParameters50.APropertyParameterName = "DocumentDeleteDayLocked";
			this.textParameters50.BackColor = System.Drawing.Color.White;
			this.textParameters50.Dock = System.Windows.Forms.DockStyle.Top;
			this.textParameters50.Location = new System.Drawing.Point(3, 2541);
			this.textParameters50.Name = "textParameters50";
			this.textParameters50.Size = new System.Drawing.Size(523, 26);
			this.textParameters50.TabIndex = 163;
			this.textParameters50.Value = "0";
			// 
			// AkisParametre
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.flowLayoutPanel1);
			this.Name = "AkisParametre";
			this.Size = new System.Drawing.Size(549, 459);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private MetroFramework.Controls.MetroLabel metroLabel19;
		private ToggleParameters toggleParameters1;
		private ToggleParameters toggleParameters2;
		private ToggleParameters toggleParameters3;
		private ToggleParameters toggleParameters4;
		private ToggleParameters toggleParameters5;
		private ToggleParameters toggleParameters6;
		private ToggleParameters toggleParameters7;
		private ToggleParameters toggleParameters8;
		private ToggleParameters toggleParameters9;
		private ToggleParameters toggleParameters10;
		private ToggleParameters toogleParameters1;
		private TextParameters textParameters7;
		private ToggleParameters toggleParameters12;
		private ToggleParameters toggleParameters13;
		private ToggleParameters toggleParameters14;
		private ToggleParameters toggleParameters15;
		private ToggleParameters toggleParameters16;
		private TextParameters textParameters11;
		private ToggleParameters toggleParameters17;
		private TextParameters textParameters12;
		private ToggleParameters toggleParameters18;
		private ToggleParameters toggleParameters19;
		private TextParameters textParameters15;
		private ToggleParameters toggleParameters20;
		private ToggleParameters toggleParameters21;
		private TextParameters textParameters16;
		private TextParameters textParameters17;
		private ToggleParameters toggleParameters22;
		private ToggleParameters toggleParameters23;
		private ToggleParameters toggleParameters24;
		private ToggleParameters toggleParameters25;
		private ToggleParameters toggleParameters27;
		private TextParameters textParameters18;
		private TextParameters textParameters4;
		private TextParameters textParameters1;
		private ToggleParameters toggleParameters11;
		private ToggleParameters toggleParameters26;
		private TextParameters textParameters25;
		private TextParameters textParameters26;
		private ToggleParameters toggleParameters28;
		private ToggleParameters toggleParameters33;
		private ToggleParameters toggleParameters30;
		private ToggleParameters toggleParameters29;
		private ToggleParameters toggleParameters31;
		private TextParameters textParameters2;
		private ToggleParameters toggleParameters39;
		private ToggleParameters toggleParameters40;
		private TextParameters textParameters32;
		private ToggleParameters toggleParameters41;
		private ToggleParameters toggleParameters42;
		private TextParameters textParameters33;
		private ToggleParameters toggleParameters43;
		private TextParameters textParameters3;
		private TextParameters textParameters36;
		private ToggleParameters toggleParameters46;
		private TextParameters textParameters37;
		private TextParameters textParameters5;
		private ToggleParameters toggleParameters50;
		private TextParameters textParameters49;
		private TextParameters textParameters50;
	}
}
