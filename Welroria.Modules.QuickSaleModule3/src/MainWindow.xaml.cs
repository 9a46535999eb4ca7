/*
 * Runs a point-of-sale window that holds several baskets at once, each in its own tab with its own
 * DataGrid, and a product picker built from product groups. basketList runs parallel to
 * TabControlCon.Items: the basket at index i belongs to tab i, and SelectedBasket resolves through
 * the selected tab index. Each basket is given the window's shared input and total controls, and
 * reports back through events that refresh the status bar and menus. Menu buttons, the close
 * button and the on-screen keypad send synthetic key presses, so F1, F8 and Escape are handled in
 * one place, MainWindow_KeyDown. The menu set switches between basketOnFill and basketOnNull, and
 * AlışverişAktif reads that state back from menuBitir's visibility.
 */
using System;
using MaterialDesignThemes.Wpf;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Linq;
using Welroria.Business.Basket;
using Welroria.Business.Data;
using Welroria.Business.Print;
using System.Collections.Generic;
using Welroria.Business.Types;
using Welroria.Business.Convert;
using Welroria.Business.Operation;
using Welroria.Business.Templates;
using System.Windows.Threading;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.ComponentModel;
using Welroria.Modules.QuickSaleModule3.user_control;
using Welroria.Infrastructure;
using Welroria.Persistance.Data;
using Welroria.Services;
using System.IO;
using System.Windows.Media.Imaging;
using System.Diagnostics;
using Welroria.Services.AddonService;
using Microsoft.Win32;
using System.Windows.Documents;
using Welroria.Domain.Model;
using Welroria.Controls.WPFScaleControl;
using Welroria.Infrastructure.Data.Model.Kullanıcı;
using Welroria.Infrastructure.Data.Model.Urun;
using uc_popupButton = Welroria.Modules.WPFSimpleProductModule.uc_popupButton;

namespace Welroria.Modules.QuickSaleModule3
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Set only on the Escape path, when the first tab's basket is empty and the user confirms
        /// the prompt. WinCloseButton_Click checks it before and after sending Escape, so the
        /// process exits only once that path has set it.
        /// </summary>
        private bool Close = false;
        /// <summary>
        /// Recomputed as basketList.Count + 1 each time a tab is added and used in the tab header
        /// and grid name. The constructor copies its starting value into CurrentBasketValue.Tag.
        /// </summary>
        public int basketNumber = 1;
        DispatcherTimer timer = new DispatcherTimer();
        DispatcherTimer SystemTime = new DispatcherTimer();
        /// <summary>
        /// Kept in step with TabControlCon.Items by index: menuAlisveris_Click appends to both and
        /// TabRemove removes from both at the same position.
        /// </summary>
        List<BasketWPF> basketList = new List<BasketWPF>();
        /// <summary>
        /// Stays -1 until an F1 or F8 save returns a document id. menuYazdir_Click prints it only
        /// when it is greater than zero.
        /// </summary>
        int RecentDocumentId = -1;
        private Button categoryButton;
        private Process process;
        public IEnumerable<Control> Controls { get; private set; }
        public DataGrid aktifDataGrid;
        /// <summary>
        /// Indexes basketList by the tab index, so it throws if the list is shorter than that
        /// index. menuAlisveris_Click checks basketList.Count against TabSelectedIndex before it
        /// relies on this property.
        /// </summary>
        private BasketWPF SelectedBasket { get { return basketList[TabSelectedIndex]; } }
        /// <summary>
        /// Falls back to 0 when no tab is selected (SelectedIndex -1), so the first basket is used
        /// in that case.
        /// </summary>
        private int TabSelectedIndex => TabControlCon.SelectedIndex != -1 ? TabControlCon.SelectedIndex : 0;
        public PopupBox popupBox;
        /// <summary>
        /// The state lives in the UI rather than in a field. The getter is true exactly when
        /// basketOnFill has made menuBitir Visible, and the setter calls basketOnFill or
        /// basketOnNull.
        /// </summary>
        public bool AlışverişAktif
        {
            get { return menuBitir.Visibility == Visibility.Visible ? true : false; }
            set { if (value) basketOnFill(); else basketOnNull(); }
        }

        public MainWindow()
        {
            InitializeComponent();

            // Stores the starting basket number on the label's Tag before the first tab is
            // created.
            CurrentBasketValue.Tag = basketNumber;

            // Ticks once a second to refresh the clock label through Systemtime.
            SystemTime.Interval = TimeSpan.FromSeconds(1);
            SystemTime.IsEnabled = true;
            SystemTime.Tick += Systemtime;
            menuBitir.Click += menuBitir_Click;
            lbIslemTuru.Click += LbIslemTuru_Click;
            menuStok.Click += menuStok_Click;
            menuCari.Click += menuCari_Click;
            menuIade.Click += MenuIade_Click;
            menuIskonto.Click += MenuIskonto_Click;

            // Creates the first tab and basket. It runs before anything else touches
            // SelectedBasket, because basketList is empty until this call.
            menuAlisveris_Click(this, null);
            this.Closing += MainWindow_Closing;
            this.KeyDown += MainWindow_KeyDown;

            // Builds the category buttons last. It also clicks the first group, which fills the
            // product area and puts focus in the barcode box.
            GrupOlustur();
        }

        private void MenuIskonto_Click(object sender, RoutedEventArgs e)
        {
            SelectedBasket.ApplyDiscount(
                Translate.ToDouble(txt_barcode.Text)
                , -1);
        }

        private void MenuIade_Click(object sender, RoutedEventArgs e)
        {
            // Re-applies the basket's current document type, passing 1 when GetReturnType is true
            // and 0 otherwise.
            SelectedBasket.ApplyDocumentType(
                SelectedBasket.GetDocumentType,
                SelectedBasket.GetReturnType ? 1 : 0
            );
        }

        private void LbIslemTuru_Click(object sender, RoutedEventArgs e)
        {
            // Passes null event args, which is fine because lbIslemTuru_MouseDown never reads
            // them.
            lbIslemTuru_MouseDown(this, null);
        }

        private void MainWindow_Closing(object sender, CancelEventArgs e)
        {

        }

        private void menuCari_Click(object sender, RoutedEventArgs e)
        {
            // The basket handles customer selection itself. Its CustomerChanged event then updates
            // statusCari through the CustomerChanged handler.
            SelectedBasket.SelectCustomer();
        }

        private void menuStok_Click(object sender, RoutedEventArgs e)
        {
            //Stok
            if (AppServices.ProductModule != null)
            {
                // Groups are counted before and after the product list is opened, because new
                // groups may be created there. The categories are rebuilt only when the count
                // changes, for example 5 before and 6 after. A change that keeps the count the
                // same does not trigger a rebuild.
                int groupCountBefore = Dao.Count<TBL_URUN_GRUP>(a => a.Id > 0);

                var p = AppServices.ProductModule.ProductList();
                if (p != null)
                {
                    // A null list or a single entry adds p.ProductCode. Any other list adds each
                    // of its codes, so two codes mean two Add calls. An empty, non-null list takes
                    // the loop branch and adds nothing.
                    if (p.ProductCodes == null || p.ProductCodes.Count == 1)
                    {
                        SelectedBasket.Add(p.ProductCode);
                    }
                    else if (p.ProductCodes != null)
                    {
                        foreach (var item in p.ProductCodes)
                        {
                            SelectedBasket.Add(item);
                        }
                    }
                }

                int groupCountAfter = Dao.Count<TBL_URUN_GRUP>(a => a.Id > 0);
                if (groupCountBefore != groupCountAfter)
                {
                    GrupOlustur();
                }

            }
        }

        private void numericButton_Click(object sender, RoutedEventArgs e)
        {
            var button = (Button)sender;
            // The Enter key on the keypad is turned into a real Return key event through
            // InputManager. The focused element's KeyDown handlers therefore react exactly as they
            // would to a physical keyboard.
            if (button.Uid == "Enter")
            {
                InputManager.Current.ProcessInput(new KeyEventArgs(
                    Keyboard.PrimaryDevice, Keyboard.PrimaryDevice.ActiveSource, 0, Key.Return)
                { RoutedEvent = Keyboard.KeyDownEvent });
                return;
            }
            // Digits go into a grid cell only while the active grid holds keyboard focus.
            // Otherwise, and always for "*", focus moves to the barcode box first.
            if (button.Content.ToString() == "*" || !aktifDataGrid.IsKeyboardFocusWithin)
            {
                txt_barcode.Focus();
            }

            var focusedElement = FocusManager.GetFocusedElement(this);
            // Raises TextInput on whatever element now has focus, using the button's caption as
            // the typed text.
            focusedElement.RaiseEvent(new TextCompositionEventArgs(
                InputManager.Current.PrimaryKeyboardDevice,
                new TextComposition(InputManager.Current, focusedElement, button.Content.ToString())) { RoutedEvent = TextCompositionManager.TextInputEvent });
        }

        private void lbIslemTuru_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // With add permission on IslemSatırYonetim the basket opens transaction type
            // selection. Without it, the document type is applied directly, and a false result
            // leads to the login prompt below.
            if (PermissionService.IslemSatırYonetim.Value.Ekle)
                SelectedBasket.TransactionTypeSelected();
            else
                if (SelectedBasket.ApplyDocumentType(null, SelectedBasket.GetReturnType ? 1 : 0))
            {
            }
            else
            {
                //Yetkisiz erişim uyarı
                string sube = AppServices.AktifSube.Sube_Adi;
                // The current user is captured before the login view opens, so the same user can
                // be logged back in afterwards with the saved name and password. The retry of
                // ApplyDocumentType happens between those two steps.
                string company = LocalSettings.EnabledCompany.CompanyName;
                TBL_KULLANICI user = AppServices.CurrentLoggedInUser;
                if (AddonService.LoginView != null)
                {
                    //firma şube seçimi açıyor
                    AddonService.LoginView.Login(new QLoginQuery { Company = company, Branch = sube });
                    SelectedBasket.ApplyDocumentType(null, SelectedBasket.GetReturnType ? 1 : 0);
                    AppServices.LoginUser(user.KullaniciAdi, user.Sifre);
                }
            }
        }

        private void menuBitir_Click(object sender, RoutedEventArgs e)
        {
            // Sends F8, so finishing a sale runs through the F8 branch of MainWindow_KeyDown.
            InputManager.Current.ProcessInput(new KeyEventArgs(
                    Keyboard.PrimaryDevice, Keyboard.PrimaryDevice.ActiveSource, 0, Key.F8) { RoutedEvent = Keyboard.KeyDownEvent });
        }
        private void GrupOlustur()
        {
            // If any group has Hizli_Tus_Sabit set, only those groups get buttons; otherwise every
            // group does. With 10 groups of which 3 are flagged, 3 buttons are built.
            CategoryCon.Children.Clear();
            var groups = GRUPLAR.GetGroups();
            if (groups.Where(r => r.Hizli_Tus_Sabit).Count() > 0)
            {
                groups = groups.Where(r => r.Hizli_Tus_Sabit).ToList();
            }

            Button firstButton = null;
            int index = 0;
            foreach (var group in groups)
            {
                var uc = new uc_categoryButton(new QCategoryButtonQuery
                {
                    CategoryName = group.Grup_Isim,
                    CategoryId = group.Id,
                    Click = GroupClick
                });
                CategoryCon.Children.Add(uc);

                // The first button is remembered so that it can be clicked once the loop ends.
                // When there are no groups, the product area is left as it was.
                if (index == 0) firstButton = uc.CategoryButton;
                index++;
            }

            if (firstButton != null)
            {
                GroupClick(firstButton, null);
            }
        }
        private void GroupClick(object sender, RoutedEventArgs e)
        {
            // The sender must be a Button whose Tag is a QCategoryButtonQuery. The button is also
            // stored in categoryButton so Text_MouseDown can redisplay the same group later.
            Button s = (Button)sender;
            if (s == null) return;

            categoryButton = s;
            var tg = (QCategoryButtonQuery)(s).Tag;
            var groupProducts = Dao.Query<TBL_URUN>(r => r.Grup_Id == tg.CategoryId).ToList();
            // Products with a shelf number come first, ordered by that number as an integer; allGroupProducts
            // keeps the full list so the ones without a shelf number can be appended after them.
            var allGroupProducts = groupProducts;; groupProducts = groupProducts.Where(r => r.RafNo != null && r.RafNo.Length > 0).OrderBy(x => Translate.ToInt(x.RafNo)).ToList();

            // Shelf numbers "10", "2", "" and null give the order "2", "10", followed by the two
            // products without a number in their original order.
            groupProducts.AddRange(allGroupProducts.Where(r => r.RafNo == null || r.RafNo.Length == 0));

            ProductCon.Children.Clear();

            int prod = 0;

            // Each product becomes a 107 by 130 card. Inside is a two-row grid: a 90 px image area
            // above a 40 px name row.
            foreach (var item in groupProducts)
            {
                prod++;
                var card = new Card();
                card.Height = 130;
                card.Width = 107;
                card.Margin = new Thickness(1.5, 1.5, 1.5, 1.5);
                card.SetValue(ShadowAssist.ShadowDepthProperty, ShadowDepth.Depth1);
                card.Padding = new Thickness(0, 0, 0, 0);
                card.Cursor = Cursors.Hand;

                var dockC = new Grid();
                dockC.Height = 130;
                dockC.Name = "ProductCard";
                // Clicks are handled on the inner grid, whose Tag carries the product's name and
                // code to ProductClick.
                dockC.MouseLeftButtonDown += ProductClick;
                dockC.Tag = new QProductButtonQuery
                {
                    ProductName = item.UrunAdi,
                    ProductCode = item.StokKod
                };

                //row1
                RowDefinition row1 = new RowDefinition();
                row1.Height = new GridLength(90, GridUnitType.Pixel);
                dockC.RowDefinitions.Add(row1);

                //row2
                RowDefinition row2 = new RowDefinition();
                row2.Height = new GridLength(40, GridUnitType.Pixel);
                dockC.RowDefinitions.Add(row2);

                // The top-right plus button opens InfoClick. Its Uid "special" keeps it out of the
                // recoloring in themeToggle_Click.
                Button specialButton = new Button(); specialButton.VerticalAlignment = VerticalAlignment.Top;
                specialButton.HorizontalAlignment = HorizontalAlignment.Right;
                specialButton.HorizontalContentAlignment = HorizontalAlignment.Right;
                specialButton.VerticalContentAlignment = VerticalAlignment.Top;
                specialButton.Width = 25;
                specialButton.Height = 25;
                specialButton.Click += InfoClick;
                specialButton.Background = Brushes.Transparent;
                specialButton.Padding = new Thickness(0, 0, 0, 0);
                specialButton.BorderBrush = Brushes.Transparent;
                specialButton.Uid = "special";
                var special_icon = new PackIcon { Kind = PackIconKind.Plus };
                special_icon.Foreground = new SolidColorBrush(Color.FromRgb(117, 117, 117));
                specialButton.Content = special_icon;

                ColorZone colorZone = new ColorZone();
                colorZone.Mode = ColorZoneMode.PrimaryLight;
                colorZone.VerticalAlignment = VerticalAlignment.Stretch;
                colorZone.Width = 102;
                colorZone.Background = Brushes.White;
                colorZone.Margin = new Thickness(0, 0, 0, 0);
                colorZone.Padding = new Thickness(0, 0, 0, 0);

                var imgSource = new Image();
                var imgUrl = $"{LocalSettings.ProductPicturePath}\\{item.ResimYolu}";
                // A picture is shown only when ResimYolu is non-empty and the file exists.
                // Otherwise colorZone.Content stays null, which InfoClick reads as "no picture
                // yet". Icon visibility is set only in this branch, so without a picture the icon
                // keeps its default visibility.
                if (item.ResimYolu != null && item.ResimYolu.Length > 0 && System.IO.File.Exists(imgUrl))
                {
                    imgSource.Source = new BitmapImage(new Uri(imgUrl));
                    colorZone.Content = imgSource;

                    //edit button
                    if (PermissionService.UrunYonetim.Value.Guncelle)
                        special_icon.Visibility = Visibility.Visible;
                    else 
                        special_icon.Visibility = Visibility.Hidden;
                }
                // The name text sits in grid row 1, below the image row.
                var stack1 = new StackPanel(); stack1.SetValue(Grid.RowProperty, 1);
                stack1.VerticalAlignment = VerticalAlignment.Center;
                stack1.HorizontalAlignment = HorizontalAlignment.Center;
                TextBlock text = new TextBlock();
                text.VerticalAlignment = VerticalAlignment.Center;
                text.HorizontalAlignment = HorizontalAlignment.Center;
                text.Text = item.UrunAdi;
                text.TextWrapping = TextWrapping.Wrap;
                stack1.Children.Add(text);

                // This add order fixes the child indices: the name panel is 0, colorZone is 1 and
                // the button is 2. InfoClick reads Children[1] as the ColorZone.
                dockC.Children.Add(stack1);
                dockC.Children.Add(colorZone);
                dockC.Children.Add(specialButton);

                card.Content = dockC;
                ProductCon.Children.Add(card);
            }
            // Fills the rest of the visible area with placeholder cards after the real products.
            AddProdPlus(groupProducts.Count, tg.CategoryName);

            // Focus goes back to the barcode box so the next scan or keypad entry lands there.
            txt_barcode.Focus();
        }

        private void AddProdPlus(int _prod, string kategoriAdi)
        {
            var dockHeight = body;
            int areaWidth = (int)ProductCon.ActualWidth;
            // Fits slots using 132 px per row and 111 px per column. Example: a height of 660 and
            // a width of 555 give 5 rows and 5 columns, so 25 slots; with 18 products, 7
            // placeholders are added. Before layout both sizes are 0, so the slot count is 0.
            int rowCount = (int) dockHeight.ActualHeight / 132;
            int columnCount = areaWidth / 111;

            int toplamalanAlan = rowCount * columnCount;
            int fark = toplamalanAlan - _prod;
            // When the products fill or exceed the slots, or there are no slots yet, exactly one
            // placeholder is still added.
            if (fark <= 0)
            {
                fark = 1;
            }
            for (int i = 0; i < fark; i++)
            {
                var card = new Card();
                card.Height = 130;
                card.Width = 107;
                card.Margin = new Thickness(1.5, 1.5, 1.5, 1.5);
                card.SetValue(ShadowAssist.ShadowDepthProperty, ShadowDepth.Depth1);
                card.Padding = new Thickness(0, 0, 0, 0);
                card.Cursor = Cursors.Hand;
                // A placeholder click goes to Text_MouseDown. The category name is stored in the
                // card's Tag for it.
                card.MouseDown += Text_MouseDown;
                card.Tag = kategoriAdi;

                var stackCon = new StackPanel();
                stackCon.VerticalAlignment = VerticalAlignment.Center;
                stackCon.HorizontalAlignment = HorizontalAlignment.Center;
                // Without add permission on UrunYonetim the card stays empty, but its click
                // handler is still attached.
                if (PermissionService.UrunYonetim.Value.Ekle)
                {
                    var icon = new PackIcon
                    {
                        Kind = PackIconKind.Plus,
                        HorizontalAlignment = HorizontalAlignment.Center,
                        VerticalAlignment = VerticalAlignment.Center,
                        Width = 30,
                        Height = 30
                    };
                    icon.Foreground = new SolidColorBrush(Color.FromRgb(160, 160, 160));

                    var tb = new TextBlock();
                    tb.HorizontalAlignment = HorizontalAlignment.Center;
                    tb.VerticalAlignment = VerticalAlignment.Center;
                    tb.Text = "Ürün Ekle";
                    tb.FontSize = 12;
                    tb.Margin = new Thickness(0, 10, 0, 0);

                    stackCon.Children.Add(icon);
                    stackCon.Children.Add(tb);
                }
                card.Content = stackCon;
                ProductCon.Children.Add(card);
            }
        }

        private void Text_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (AddonService.ProductModule != null)
            {
                var tag = ((Card)sender).Tag;
                // A unique barcode is generated, and the product module receives the category name
                // and barcode joined by "|". When NewProduct returns true, the remembered category
                // is clicked again so the new product shows up.
                string barcode = URUNLER.GetUniqueBarcodeGenerate("");
                if (AddonService.ProductModule.NewProduct(tag.ToString() + "|" + barcode))
                {
                    GroupClick(categoryButton, null);
                }
            }
        }

        private void InfoClick(object sender, RoutedEventArgs e)
        {
            // The button's parent is the card's grid. Children[1] is the ColorZone placed there by
            // GroupClick.
            var dockC = (Grid)((Button)sender).Parent;
            var content = ((ContentControl)((ColorZone)dockC.Children[1])).Content;
            var productQuery = dockC.Tag as QProductButtonQuery;
            // An empty ColorZone means the card has no picture, so a file picker is offered. A
            // card that has a picture opens the product editor for its code instead.
            if (content == null)
            {
                var imgSource = new Image();
                OpenFileDialog openFileDlg = new OpenFileDialog();
                openFileDlg.DefaultExt = "*.jpg";
                openFileDlg.Filter = "Resim dosyası uzantıları|*.jpg;*.jpeg;*.png|" +
                    "JPEG (*.jpg;*.jpeg)|*.jpg;*.jpeg|" +
                    "PNG (*.png)|*.png";

                // ShowDialog returns a nullable bool, and only true continues. If the dialog is
                // cancelled, the card stays unchanged.
                var result = openFileDlg.ShowDialog();
                if (result == true)
                {
                    if(productQuery != null)
                    {
                        var qr = URUNLER.AddProductPicture(new QAddProductPicture
                        {
                            ProductCode = productQuery.ProductCode,
                            ProductPictureURL = openFileDlg.FileName
                        });
                        // The image appears only after the picture was stored successfully. It is
                        // loaded from the path the user picked.
                        if (qr.Successful)
                        {
                            imgSource.Source = new BitmapImage(new Uri(openFileDlg.FileName));
                            ((ContentControl)((ColorZone)dockC.Children[1])).Content = imgSource;
                        }
                    }
                }
            }
            else
            {
                AddonService.ProductModule.NewProduct(productQuery.ProductCode);
            }

            // Marks the Click as handled so ancestor elements do not receive it.
            e.Handled = true;
        }
        private void ProductClick(object sender, RoutedEventArgs e)
        {
            Grid s = (Grid)sender;
            if (s == null) return;

            var tg = (QProductButtonQuery)s.Tag;
            if (tg != null)
            {
                double miktar = -1;
                // The barcode box supplies the quantity. Empty text or text that is not a number
                // gives -1, and "3" gives 3. The parse uses double.TryParse with the current
                // culture.
                if (txt_barcode.Text.Length > 0 && !double.TryParse(txt_barcode.Text, out miktar)) miktar = -1;
                SelectedBasket.Add(tg.ProductCode, miktar);
            }
        }

        private void MainWindow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F1)
            {
                // F1 saves with both flags false and remembers the returned document id for later
                // printing.
                var bm = SelectedBasket.SaveChanges(false, false);
                RecentDocumentId = bm.DocumentId;
                if(Translate.NullToString(bm.InvoiceNo).Length > 0)
                {
                    var splitted = bm.InvoiceNo.Split('-');
                }
                
            }
            if (e.Key == Key.F8)
            {
                //Ödeme
                if (AlışverişAktif)
                {
                    // F8 saves with the first flag true while a basket is active. With no active
                    // basket it opens the product report instead, provided the report module
                    // exists and the user has the Incele permission.
                    var ss = SelectedBasket.SaveChanges(true, false);
                    RecentDocumentId = ss.DocumentId;
                }
                else
                {
                    //Ürün Raporunu gösterir
                    if (AddonService.ProductReportView != null)
                    {
                        if (PermissionService.UrunAnalizRaporYonetim.Value.Incele)
                            AddonService.ProductReportView.OpenView();
                    }
                }
            }
            if (e.Key == Key.Escape)
            {
                // Escape on a basket with products clears it, which requires IslemTemizleme.
                // Without that permission, beklet starts false and the login prompt below offers
                // an authorized user a chance.
                if (basketList[TabSelectedIndex].Urunler.Count > 0)
                {
                    bool beklet = true;
                    if(!PermissionService.IslemTemizleme)
                    {
                        beklet = false;
                        AddonService.WPFMessageView.Show("İşlem temizleme yetkiniz dahilinde değil. Temizleme yetkisi bulunan yöneticinizden giriş yapmasını talep edin.");

                        // The branch, company and current user are captured before the login view
                        // opens. Permission is checked again after that login. The saved user is
                        // then logged back in, and if that fails, a login with the settings button
                        // is opened.
                        string sube = AppServices.AktifSube.Sube_Adi;
                        string company = LocalSettings.EnabledCompany.CompanyName;
                        TBL_KULLANICI user = AppServices.CurrentLoggedInUser;
                        if (AddonService.LoginView != null)
                        {
                            //firma şube seçimi açıyor
                            AddonService.LoginView.Login(new QLoginQuery { Company = company, Branch = sube });
                            //Yeniden yetki kontrolü yapılması
                            if (PermissionService.IslemTemizleme)
                            {
                                beklet = true;
                            }
                            if (AppServices.LoginUser(user.KullaniciAdi, user.Sifre) != LoginStatus.Success)
                            {
                                AddonService.LoginView.Login(new QLoginQuery { SettingsButtonVisible = true });
                            }
                        }
                    }
                    if (beklet)
                    {
                        // If the basket is empty after clearing, its tab is removed and the
                        // handler returns at once.
                        SelectedBasket.ClearAll(SelectedBasket.Urunler.Count > 0);
                        if (SelectedBasket.Urunler.Count == 0)
                        {
                            TabRemove();
                            return;
                        }
                    }
                }
                else if (TabControlCon.SelectedIndex == 0)
                {
                    // An empty basket on the first tab asks whether to close the program. On
                    // confirmation Close is set, so WinCloseButton_Click exits the process.
                    if (AddonService.WPFMessageView.Show(string.Format(Localization.Properties.Resources.ErrorMessage_ProgramKapat,"")))
                    {
                        Close = true;
                        WinCloseButton_Click(null, null);
                    }
                }
                else
                {
                    // An empty basket on any other tab simply has its tab removed.
                    TabRemove();
                }
            }
        }

        private void TabRemove()
        {
            // The first tab is never removed. For any other tab, the tab and its basket are
            // removed at the same index, and the last tab is selected.
            int selectedIndex = TabControlCon.SelectedIndex;
            if (selectedIndex > 0)
            {
                //pop tabItem
                TabControlCon.Items.Remove(TabControlCon.SelectedItem);
                basketList.RemoveAt(selectedIndex);
                TabControlCon.SelectedIndex = TabControlCon.Items.Count - 1;
                // Closes any open column popup, the same as a tab focus change.
                TabItem_GotFocus(TabControlCon.SelectedItem, null);
                // Example: with three tabs, removing index 1 leaves two tabs. The last one, index
                // 1, is selected, so the label shows "0".
                CurrentBasketValue.Text = (TabSelectedIndex - 1).ToString();
            }
            // Whatever tab is now selected, the menus switch to the empty state if its basket has
            // no products.
            if (SelectedBasket.Urunler.Count == 0)
            {
                basketOnNull();
            }
        }

        private void PaymentTypeChanged()
        {
            // Payment types other than these three leave the label unchanged.
            switch (SelectedBasket.GetPaymentType)
            {
                case PaymentType.Cash:
                    statusBarOdemeTipi.Content = Localization.Properties.Resources.Ekran_AnaEkran_StatusPesin;
                    break;
                case PaymentType.Check:
                    statusBarOdemeTipi.Content = Localization.Properties.Resources.Ekran_AnaEkran_StatusKrediKarti;
                    break;
                case PaymentType.Credit:
                    statusBarOdemeTipi.Content = Localization.Properties.Resources.Ekran_AnaEkran_StatusVeresiye;
                    break;
            }
        }

        private void CustomerChanged()
        {
            var name = basketList[TabSelectedIndex].GetCustomerUnvan;
            var adress = basketList[TabSelectedIndex].GetCustomerAddress;
            // The status text is the customer's title and address joined by "-".
            statusCari.Content = name + "-" + adress;
        }

        private void NewProductEvent(object sender, EventArgs e)
        {
            // Acts only when the basket reports a product name. It can switch the menus to the
            // filled state, but never back to the empty state.
            if (SelectedBasket.LastProductName != null && SelectedBasket.LastProductName.Length > 0)
            {
                lbUrunAdi.Text = SelectedBasket.LastProductName;
                if (SelectedBasket.Urunler.Count > 0)
                {
                    basketOnFill();
                }
            }
        }

        private void ClearChanged()
        {
            // A basket's ClearChanged event ends in TabRemove, the same as Escape on a basket that
            // has been emptied.
            TabRemove();
        }

        private void DocumentTypeChanged()
        {
            // The label shows the document name for both the current document type and the return
            // flag.
            statusBarIslemTipi.Content = Business.Operation.Document.GetDocumentName(SelectedBasket.GetDocumentType, SelectedBasket.GetReturnType);
        }

        private void Systemtime(object sender, EventArgs e)
        {
            // Shows local time in the current culture's default format.
            lbSystemTime.Text = DateTime.Now.ToString();
        }

        public void basketOnFill()
        {
            // The menus for editing a basket are shown and menuBitir is enabled. The customer,
            // collection and print menus are hidden. menuBitir's visibility is what AlışverişAktif
            // reports.
            menuBitir.Visibility = Visibility.Visible;
            menuAlisveris.Visibility = Visibility.Visible;
            menuIade.Visibility = Visibility.Visible;
            menuSil.Visibility = Visibility.Visible;
            menuIskonto.Visibility = Visibility.Visible;
            menuFiyatDegis.Visibility = Visibility.Visible;
            menuBitir.IsEnabled = true;
            menuCari.Visibility = Visibility.Collapsed;
            menuTahsilat.Visibility = Visibility.Collapsed;
            menuYazdir.Visibility = Visibility.Collapsed;
        }

        public void basketOnNull()
        {
            // The exact reverse of basketOnFill: menuBitir is disabled and hidden, and the
            // customer, collection and print menus come back.
            menuBitir.IsEnabled = false;
            menuCari.Visibility = Visibility.Visible;
            menuTahsilat.Visibility = Visibility.Visible;
            menuYazdir.Visibility = Visibility.Visible;

            menuBitir.Visibility = Visibility.Collapsed;
            menuAlisveris.Visibility = Visibility.Collapsed;
            menuIade.Visibility = Visibility.Collapsed;
            menuSil.Visibility = Visibility.Collapsed;
            menuIskonto.Visibility = Visibility.Collapsed;
            menuFiyatDegis.Visibility = Visibility.Collapsed;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            txt_barcode.Focus();
            // User and company details are shown only when a user is logged in.
            if(AppServices.LoggedUser)
            {
                userInfo.Content = AppServices.CurrentLoggedInUser.Ad + " " + AppServices.CurrentLoggedInUser.Soyad;
                companyInfo.Content = AppServices.AktifSube.Unvan + " " + AppServices.AktifSube.Sube_Adi;
            }
        }

        /// <summary>
        /// Walks the visual tree depth first, yielding each matching child before its descendants.
        /// A null root yields nothing. Results are produced lazily, so the tree is read as the
        /// caller iterates.
        /// </summary>
        public static IEnumerable<T> FindVisualChildren<T>(DependencyObject depObj) where T : DependencyObject
        {
            if (depObj != null)
                for (int i = 0; i < VisualTreeHelper.GetChildrenCount(depObj); i++)
                {
                    DependencyObject child = VisualTreeHelper.GetChild(depObj, i);
                    if (child != null && child is T)
                    {
                        yield return (T)child;
                    }

                    foreach (T childOfChild in FindVisualChildren<T>(child))
                    {
                        yield return childOfChild;
                    }
                }
        }

       private void WindowTopFluid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Lets the window be dragged by its top area.
            this.DragMove();
        }

        private void WinMinimizeButton_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }

        private void WinMaximizeButton_Click(object sender, RoutedEventArgs e)
        {
            // Leaving the maximized state restores the resize grip and the rounded corners.
            // Maximizing turns off resizing and squares the corners.
            if (this.WindowState == WindowState.Maximized)
            {

                this.ResizeMode = ResizeMode.CanResizeWithGrip;
                _container.CornerRadius = new CornerRadius(5);
                WindowState = WindowState.Normal;
            }
            else
            {
                this.ResizeMode = ResizeMode.NoResize;
                _container.CornerRadius = new CornerRadius(0);
                WindowState = WindowState.Maximized;
            }
        }

        private void menuYazdir_Click(object sender, RoutedEventArgs e)
        {
            // While a basket is active, it is saved with the second flag true. Otherwise the last
            // saved document is printed, if there is one.
            if (AlışverişAktif)
            {
                //sepet yazdırma
                SelectedBasket.SaveChanges(false, true);
            }
            else
            {
                if (RecentDocumentId > 0)
                    BPrint.PrintTicket(RecentDocumentId);
            }
        }

        private void WinCloseButton_Click(object sender, RoutedEventArgs e)
        {
            // Sends Escape to run the Escape branch of MainWindow_KeyDown. Only the path for an
            // empty first tab, confirmed by the user, sets Close, so the second check exits the
            // process only in that case. Other states clear a basket or remove a tab instead.
            if (!Close)
            {
                InputManager.Current.ProcessInput(new KeyEventArgs(
                        Keyboard.PrimaryDevice, Keyboard.PrimaryDevice.ActiveSource, 0, Key.Escape)
                { RoutedEvent = Keyboard.KeyDownEvent });
            }
            if (Close)
            {
                System.Environment.Exit(0);
            }
        }

        private void kaydetBtn_MouseLeftButtonDown(object sender, RoutedEventArgs e)
        {
            // Only reachable from the popup built in dataGrid_MouseRightButtonDown, which also
            // sets popupBox and aktifDataGrid.
            DataGridTemplate.Save(aktifDataGrid, this);
            popupBox.IsPopupOpen = false;
        }

        private void themeToggle_Click(object sender, RoutedEventArgs e)
        {
            // Assumes the first merged dictionary holds the theme. Its Source is swapped between
            // the dark and light theme files.
            var uri = this.Resources.MergedDictionaries[0];
            if (themeToggle.IsChecked == true)
            {
                special_icon3.Foreground = Brushes.White;
                footer.BorderBrush = new SolidColorBrush(Color.FromRgb(117, 117, 117));
                uri.Source = new Uri("pack://application:,,,/MaterialDesignThemes.Wpf;component/Themes/MaterialDesignTheme.Dark.xaml", UriKind.RelativeOrAbsolute);
                // Every Button in the visual tree at this moment is recolored, except those with
                // Uid "special". Buttons created afterwards keep their own styling.
                foreach (var btn in FindVisualChildren<System.Windows.Controls.Button>(this))
                {
                    if (btn.Uid != "special")
                    {
                        btn.Background = new SolidColorBrush(Color.FromRgb(65, 65, 65));
                        btn.BorderBrush = new SolidColorBrush(Color.FromRgb(79, 79, 79));
                        btn.Foreground = Brushes.White;
                    }
                }
            }
            else
            {
                special_icon3.Foreground = new SolidColorBrush(Color.FromRgb(65, 65, 65));
                footer.BorderBrush = new SolidColorBrush(Color.FromRgb(218, 218, 218));
                uri.Source = new Uri("pack://application:,,,/MaterialDesignThemes.Wpf;component/Themes/MaterialDesignTheme.Light.xaml", UriKind.RelativeOrAbsolute);
                foreach (var btn in FindVisualChildren<System.Windows.Controls.Button>(this))
                {
                    if (btn.Uid != "special")
                    {
                        btn.Background = new SolidColorBrush(Color.FromRgb(255, 255, 255));
                        btn.BorderBrush = new SolidColorBrush(Color.FromRgb(238, 238, 238));
                        btn.Foreground = new SolidColorBrush(Color.FromRgb(60, 60, 60));
                    }
                }
            }
        }

        private void setting_button_Click(object sender, RoutedEventArgs e)
        {
            setting_popup.IsPopupOpen = true;
        }

        public void dataGrid_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The right-clicked grid becomes the active grid that the popup handlers edit.
            aktifDataGrid = (DataGrid)sender;
            var dataGrid_Name = aktifDataGrid.Name;
            // GridCon keeps at most one popup host, at index 1, so the canvas from an earlier
            // right-click is removed first.
            if (GridCon.Children.Count > 1)
                GridCon.Children.RemoveAt(1);
            var pos = Mouse.GetPosition(GridCon);
            var posX = pos.X;
            var posY = pos.Y;

            Canvas canvas = new Canvas();
            canvas.HorizontalAlignment = HorizontalAlignment.Left;
            canvas.VerticalAlignment = VerticalAlignment.Top;
            // A zero-size canvas, positioned by its margin at the mouse point, anchors the popup
            // where the user clicked.
            canvas.Margin = new Thickness(posX, posY, 0, 0);
            canvas.Width = 0;
            canvas.Height = 0;

            GridCon.Children.Add(canvas);

            uc_gridPopup uc = new uc_gridPopup();
            var ucStack = uc.stackPanel;
            uc.popupSaveBtn.MouseLeftButtonDown += kaydetBtn_MouseLeftButtonDown;

            foreach (var column in aktifDataGrid.Columns)
            {
                var uc2 = new uc_popupButton();
                var grid = uc2.p_gridCon;
                var tx = uc2.popupGridHeadName;
                var chck = uc2.popupCheck;
                var columnHeader = column.Header;
                // The column's position in Columns is stored as the tag and later used as the
                // index into Columns, so reordered columns still map to the right one.
                grid.Tag = aktifDataGrid.Columns.IndexOf(column);
                chck.Tag = aktifDataGrid.Columns.IndexOf(column);
                grid.MouseLeftButtonDown += popupColumnSelect;
                chck.Click += popupChecked;
                tx.Text = columnHeader.ToString();
                // Each checkbox starts out reflecting whether its column is currently visible.
                if (column.Visibility == Visibility.Visible)
                    chck.IsChecked = true;
                else
                    chck.IsChecked = false;
                ucStack.Children.Add(uc2);
            }

            popupBox = uc.popupBox;
            canvas.Children.Add(uc);
            popupBox.IsPopupOpen = true;
        }
        public void popupChecked(object sender, RoutedEventArgs e)
        {
            CheckBox s = (CheckBox)sender;
            // The Tag holds the column's index. Unchecking collapses that column and checking
            // shows it.
            int tG = (int)s.Tag;
            if (s.IsChecked == false)
                aktifDataGrid.Columns[tG].Visibility = Visibility.Collapsed;
            else
                aktifDataGrid.Columns[tG].Visibility = Visibility.Visible;
        }

        public void popupColumnSelect(object sender, MouseButtonEventArgs e)
        {
            Grid s = (Grid)sender;
            var tG = (int)s.Tag;
            // Depends on the uc_popupButton layout: the checkbox must be the first child of a
            // DockPanel that is the grid's first child. Setting IsChecked in code does not raise
            // Click, so the column is updated here directly.
            var chck = (CheckBox)((DockPanel)s.Children[0]).Children[0];
            if (chck.IsChecked == true)
            {
                chck.IsChecked = false;
                aktifDataGrid.Columns[tG].Visibility = Visibility.Collapsed;
            }
            else
            {
                chck.IsChecked = true;
                aktifDataGrid.Columns[tG].Visibility = Visibility.Visible;
            }
        }
        private void menuAlisveris_Click(object sender, RoutedEventArgs e)
        {
            // Example: with two baskets, the new tab is headed "Alışveriş-3" and its grid is named
            // "metroGrid13".
            basketNumber = basketList.Count + 1;

            TabItem tabItem = new TabItem();
            tabItem.Padding = new Thickness(10, 4, 10, 4);
            tabItem.Foreground = new SolidColorBrush(Color.FromRgb(97, 97, 97));
            tabItem.Header = "Alışveriş-" + basketNumber;
            tabItem.GotFocus += TabItem_GotFocus;
            // LostFocus goes to the same handler, so the column popup closes when focus enters or
            // leaves a tab.
            tabItem.LostFocus += TabItem_GotFocus;
            TabControlCon.Items.Add(tabItem);
            DataGrid innerTabGrid = new System.Windows.Controls.DataGrid();
            innerTabGrid.KeyDown += İnnerTabdataGrid_KeyDown;
            innerTabGrid.Name = "metroGrid1" + basketNumber;
            innerTabGrid.VerticalAlignment = VerticalAlignment.Stretch;
            innerTabGrid.HorizontalAlignment = HorizontalAlignment.Stretch;
            innerTabGrid.Padding = new Thickness(0, 0, 0, 27);
            innerTabGrid.IsReadOnly = false;
            innerTabGrid.CanUserAddRows = false;
            innerTabGrid.Tag = GridCon;
            innerTabGrid.MouseRightButtonDown += dataGrid_MouseRightButtonDown;

            tabItem.Content = innerTabGrid;

            //Önceki sepete event ekleme iptal
            int silinecek = TabSelectedIndex;
            try
            {
                basketList[silinecek].ProductChanged -= null;
                basketList[silinecek].CustomerChanged -= null;
                basketList[silinecek].PaymentTypeChanged -= null;
                basketList[silinecek].DocumentTypeChanged -= null;
                basketList[silinecek].ClearChanged -= ClearChanged;
                basketList[silinecek].CancelChanges();
            }
            catch (Exception)
            {


            }

            // After focusing, TabSelectedIndex decides below whether a basket already exists for
            // the selected tab.
            tabItem.Focus();

            TabItem tabContent = tabItem;
            aktifDataGrid = (DataGrid)tabContent.Content;
            // An existing basket at the selected index is wired to the new grid and the shared
            // controls again, and its changes are re-applied.
            if (basketList.Count > TabSelectedIndex)
            {
                SelectedBasket.ActiveMainWindow = this;
                SelectedBasket.Controller.ScaleBox = scaleBox;
                SelectedBasket.Controller.ProTextBox = txt_barcode;
                SelectedBasket.Controller.DiscountBox = null;
                SelectedBasket.Controller.DataGrid = aktifDataGrid;
                SelectedBasket.Controller.TutarBox = lbCost;
                SelectedBasket.Controller.CesitBox = lbCesit;
                SelectedBasket.Controller.PriceBox = null;
                SelectedBasket.DocumentTypeChanged += DocumentTypeChanged;
                SelectedBasket.ClearChanged += ClearChanged;
                SelectedBasket.ProductChanged += NewProductEvent;
                SelectedBasket.CustomerChanged += CustomerChanged;
                SelectedBasket.PaymentTypeChanged += PaymentTypeChanged;
                SelectedBasket.ApplyChanges();
            }
            else
            {
                // A new basket shares the scale box, the barcode box and the total and count
                // labels with every other basket, but gets its own grid. Its Index is the current
                // tab index.
                BasketWPF basket = new BasketWPF();
                basket.ActiveMainWindow = this;
                basket.Controller.ScaleBox = scaleBox;
                basket.Controller.ProTextBox = txt_barcode;
                basket.Controller.DiscountBox = null;
                basket.Controller.DataGrid = aktifDataGrid;
                basket.Controller.TutarBox = lbCost;
                basket.Controller.CesitBox = lbCesit;
                basket.Controller.PriceBox = null;
                basket.DocumentTypeChanged += DocumentTypeChanged;
                basket.ClearChanged += ClearChanged;
                basket.ProductChanged += NewProductEvent;
                basket.CustomerChanged += CustomerChanged;
                basket.PaymentTypeChanged += PaymentTypeChanged;
                basket.Index = TabSelectedIndex;
                basketList.Add(basket);
                // After the basket is appended, the calls run in this order: apply changes, clear
                // without prompts, load the stored temporary document, then refresh.
                basketList[basketList.Count - 1].ApplyChanges();
                basketList[basketList.Count - 1].ClearAll(false, false);
                basketList[basketList.Count - 1].DocumentTempLoad();
                basketList[basketList.Count - 1].Update(true);
            }


            // The menus are set from the selected basket's product count.
            if (SelectedBasket.Urunler.Count > 0)
            {
                basketOnFill();
            }
            else
            {
                basketOnNull();
            }
        }

        private void İnnerTabdataGrid_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void TabItem_GotFocus(object sender, RoutedEventArgs e)
        {
            if (popupBox != null && popupBox.IsPopupOpen)
            {
                popupBox.IsPopupOpen = false;
            }
        }

        private void menuFiyatDegis_Click(object sender, RoutedEventArgs e)
        {
            // Uses the current row, or row 0 when none is current. An empty grid makes Items[0]
            // throw.
            int selectedIndex = aktifDataGrid.Items.IndexOf(aktifDataGrid.CurrentItem);
            if (selectedIndex == -1) selectedIndex = 0;

            // Single needs exactly one column whose header equals the localized Sepet_KdvliFiyat
            // text; no match, or more than one, throws.
            DataGridColumn column = aktifDataGrid.Columns.Single(c => c.Header.ToString() == Localization.Properties.Resources.Sepet_KdvliFiyat);
            aktifDataGrid.SelectedIndex = selectedIndex;
            ((DataGridRow)aktifDataGrid.ItemContainerGenerator.ContainerFromIndex(selectedIndex)).MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            aktifDataGrid.CurrentCell = new DataGridCellInfo(aktifDataGrid.Items[selectedIndex], column);
            // Selects the row, makes that column's cell current and opens it for editing.
            aktifDataGrid.BeginEdit();
        }

        private void backspaceBtn_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Sends a Back key to the focused element, as a physical Backspace would.
            InputManager.Current.ProcessInput(new KeyEventArgs(
                Keyboard.PrimaryDevice, Keyboard.PrimaryDevice.ActiveSource, 0, Key.Back)
            { RoutedEvent = Keyboard.KeyDownEvent });
        }

        private void keyboardToggle_Click(object sender, RoutedEventArgs e)
        {
            if (keyboardToggle.IsChecked == true)
            {
                // Starts the on-screen keyboard from the System folder. Unchecking the toggle
                // kills it if it is still running.
                process = Process.Start(new System.Diagnostics.ProcessStartInfo($@"{Environment.GetFolderPath(Environment.SpecialFolder.System)}\osk.exe"));
            }
            else
            {
                if (!process.HasExited)
                {
                    process.Kill();
                    process.Dispose();
                    process = null;
                }
            }
        }

        private void menuTahsilat_Click(object sender, RoutedEventArgs e)
        {
            // The barcode box text is passed as the input for the payment receipt.
            SelectedBasket.PaymentReceipt(txt_barcode.Text);
        }

        private void backspaceBtn_Click(object sender, RoutedEventArgs e)
        {
            if (txt_barcode.Text.Length > 0)
            {
                // Removes the last character, so "123" becomes "12", and puts the caret at the
                // end.
                txt_barcode.Text = txt_barcode.Text.Substring(0, txt_barcode.Text.Length - 1);
                txt_barcode.CaretIndex = txt_barcode.Text.Length;
            }
        }

        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            // Like the handlers below it, opens its module only when the service provides one;
            // otherwise the click does nothing.
            if (AddonService.DocumentDetailModule != null)
                AddonService.DocumentDetailModule.OpenModule();
        }

        private void MenuItem_Click_1(object sender, RoutedEventArgs e)
        {
            if (AppServices.SimpleReportModule != null)
                AppServices.SimpleReportModule.OpenModule();
        }

        private void MenuItem_Click_2(object sender, RoutedEventArgs e)
        {
            if (AddonService.ProductReportZView != null)
                AddonService.ProductReportZView.OpenModule();
        }

        private void MenuItem_Click_3(object sender, RoutedEventArgs e)
        {
            if (AddonService.SafeModule != null)
                AddonService.SafeModule.OpenModule();
        }

        private void MenuItem_Click_4(object sender, RoutedEventArgs e)
        {
            if (AddonService.UserModule != null)
                AddonService.UserModule.OpenUsersList();
        }

        private void MenuItem_Click_5(object sender, RoutedEventArgs e)
        {
            if (AddonService.StoreModule != null)
                AddonService.StoreModule.OpenModule();
        }

        private void MenuItem_Click_6(object sender, RoutedEventArgs e)
        {
            // Sends Escape, so this menu item behaves exactly like the Escape key in
            // MainWindow_KeyDown.
            InputManager.Current.ProcessInput(new KeyEventArgs(
                    Keyboard.PrimaryDevice, Keyboard.PrimaryDevice.ActiveSource, 0, Key.Escape)
            { RoutedEvent = Keyboard.KeyDownEvent });
        }

        private void menuSil_Click(object sender, RoutedEventArgs e)
        {
            // Removes the basket's selected product if there is one. The refresh runs either way.
            if (SelectedBasket.SelectedProduct != null)
                SelectedBasket.Urunler.Remove(SelectedBasket.SelectedProduct);
            SelectedBasket.Update(true);
        }
    }
}
