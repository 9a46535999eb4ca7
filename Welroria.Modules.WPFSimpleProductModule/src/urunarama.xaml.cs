/*
 * Searches and manages products in a window built around the metroProductList grid. Pressing Enter
 * in the search box runs RefreshData, which checks the text, passes it through
 * URUNLER.ScaleBarcodeControl, fetches rows with URUNLER.ReadAll and binds them with
 * DataGridTemplate.Binding. The "fetch all" button puts "*" in the box and sends a synthetic
 * Enter, so it takes the same path. Delete and edit act on the selected QProductView row, while
 * add and edit hand off to AddonService.ProductModule. Right-clicking the grid builds a popup with
 * one checkbox per column; toggling a checkbox changes the column's visibility at once, and the
 * popup's save control stores the layout through DataGridTemplate.Save.
 */
using Welroria.Business.Data;
using Welroria.Business.Templates;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Services.AddonService;
using MaterialDesignThemes.Wpf;
using Welroria.Localization.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;

namespace Welroria.Modules.WPFSimpleProductModule
{
    /// <summary>
    /// UrunArama.xaml etkileşim mantığı
    /// </summary>
    public partial class UrunArama : Window
    {
        /// <summary>
        /// Holds the column popup from the latest right-click so kaydetBtn_MouseLeftButtonDown can
        /// close it; it is null until the grid is first right-clicked, and each right-click
        /// replaces it.
        /// </summary>
        public PopupBox popupBox;

        /// <summary>
        /// A true theme picks the dark MaterialDesign dictionary and dark button brushes, and false
        /// picks the light ones; all styling is done before the event handlers are attached.
        /// </summary>
        public UrunArama(bool theme)
        {
            InitializeComponent();

            //Theme Section
            if (theme)
            {
                // Must Be 1st Code Line
                var resources = this.Resources.MergedDictionaries[0];
                // Setting Source on the first merged dictionary swaps the whole base theme, so the
                // XAML must declare at least one merged dictionary or index 0 throws.
                resources.Source = new Uri("pack://application:,,,/MaterialDesignThemes.Wpf;component/Themes/MaterialDesignTheme.Dark.xaml", UriKind.RelativeOrAbsolute);

                btnKeyboard.Foreground = Brushes.White;

                // Each of the five action buttons gets the same fill, border and white text, while
                // btnKeyboard gets only a foreground colour.
                btnSec.Background = new SolidColorBrush(Color.FromRgb(0x41, 0x41, 0x41));
                btnSec.BorderBrush = new SolidColorBrush(Color.FromRgb(0x4f, 0x4f, 0x4f));
                btnSec.Foreground = Brushes.White;

                btnEkle.Background = new SolidColorBrush(Color.FromRgb(0x41, 0x41, 0x41));
                btnEkle.BorderBrush = new SolidColorBrush(Color.FromRgb(0x4f, 0x4f, 0x4f));
                btnEkle.Foreground = Brushes.White;

                btnDuzenle.Background = new SolidColorBrush(Color.FromRgb(0x41, 0x41, 0x41));
                btnDuzenle.BorderBrush = new SolidColorBrush(Color.FromRgb(0x4f, 0x4f, 0x4f));
                btnDuzenle.Foreground = Brushes.White;

                btnSil.Background = new SolidColorBrush(Color.FromRgb(0x41, 0x41, 0x41));
                btnSil.BorderBrush = new SolidColorBrush(Color.FromRgb(0x4f, 0x4f, 0x4f));
                btnSil.Foreground = Brushes.White;


                HepsiGetir.Background = new SolidColorBrush(Color.FromRgb(0x41, 0x41, 0x41));
                HepsiGetir.BorderBrush = new SolidColorBrush(Color.FromRgb(0x4f, 0x4f, 0x4f));
                HepsiGetir.Foreground = Brushes.White;
            }
            else
            {
                // Must Be 1st Code Line
                var resources = this.Resources.MergedDictionaries[0];
                resources.Source = new Uri("pack://application:,,,/MaterialDesignThemes.Wpf;component/Themes/MaterialDesignTheme.Light.xaml", UriKind.RelativeOrAbsolute);

                // This mirrors the dark branch, with light fills and borders and dark text on the
                // same five buttons.
                btnKeyboard.Foreground = new SolidColorBrush(Color.FromRgb(0x9E, 0x9E, 0x9E));

                btnSec.Background = new SolidColorBrush(Color.FromRgb(0xff, 0xff, 0xff));
                btnSec.BorderBrush = new SolidColorBrush(Color.FromRgb(0xee, 0xee, 0xee));
                btnSec.Foreground = new SolidColorBrush(Color.FromRgb(0x3c, 0x3c, 0x3c));

                btnDuzenle.Background = new SolidColorBrush(Color.FromRgb(0xff, 0xff, 0xff));
                btnDuzenle.BorderBrush = new SolidColorBrush(Color.FromRgb(0xee, 0xee, 0xee));
                btnDuzenle.Foreground = new SolidColorBrush(Color.FromRgb(0x3c, 0x3c, 0x3c));

                btnEkle.Background = new SolidColorBrush(Color.FromRgb(0xff, 0xff, 0xff));
                btnEkle.BorderBrush = new SolidColorBrush(Color.FromRgb(0xee, 0xee, 0xee));
                btnEkle.Foreground = new SolidColorBrush(Color.FromRgb(0x3c, 0x3c, 0x3c));

                btnSil.Background = new SolidColorBrush(Color.FromRgb(0xff, 0xff, 0xff));
                btnSil.BorderBrush = new SolidColorBrush(Color.FromRgb(0xee, 0xee, 0xee));
                btnSil.Foreground = new SolidColorBrush(Color.FromRgb(0x3c, 0x3c, 0x3c));

                HepsiGetir.Background = new SolidColorBrush(Color.FromRgb(0xff, 0xff, 0xff));
                HepsiGetir.BorderBrush = new SolidColorBrush(Color.FromRgb(0xee, 0xee, 0xee));
                HepsiGetir.Foreground = new SolidColorBrush(Color.FromRgb(0x3c, 0x3c, 0x3c));
            }

            //Add Events
            metroTextBox.KeyDown += new KeyEventHandler(MetroTextBox_KeyDown);
            // Every right-click on the grid builds a new column popup; see
            // dataGrid_MouseRightButtonDown.
            metroProductList.MouseRightButtonDown += new MouseButtonEventHandler(dataGrid_MouseRightButtonDown);
        }

        /// <summary>
        /// Only Enter starts a search, so typing itself never queries; HepsiGetir_Click also lands
        /// here through a synthetic Enter.
        /// </summary>
        private void MetroTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                RefreshData();
            }
        }

        /// <summary>
        /// Walks depth-first and yields a matching element before its descendants, and it still
        /// descends into the children of matches. Because it uses yield, the tree is read only
        /// while the caller enumerates, and a null root yields nothing.
        /// </summary>
        public static IEnumerable<T> FindVisualChildren<T>(DependencyObject depObj) where T : DependencyObject
        {
            if (depObj != null)
            {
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
        }

        public IEnumerable<Control> Controls { get; private set; }

        private void WindowTopFluid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove only works while the left button is down, which is why it is called from a
            // MouseLeftButtonDown handler.
            DragMove();
        }

        private void WinCloseButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void WinMinimizeButton_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }

        private void WinMaximizeButton_Click(object sender, RoutedEventArgs e)
        {
            // Leaving the maximized state brings back the resize grip and 5-unit rounded corners
            // on _container, and maximizing squares the corners and turns off resizing so the
            // window fills the screen edge to edge.
            if (WindowState == System.Windows.WindowState.Maximized)
            {
                ResizeMode = System.Windows.ResizeMode.CanResizeWithGrip;
                _container.CornerRadius = new CornerRadius(5);
                WindowState = System.Windows.WindowState.Normal;
            }
            else
            {
                ResizeMode = System.Windows.ResizeMode.NoResize;
                _container.CornerRadius = new CornerRadius(0);
                WindowState = System.Windows.WindowState.Maximized;
            }
        }

        private void Border_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }

        private void btnKeyboard_Click(object sender, RoutedEventArgs e)
        {
            // Start OSK
            ProcessStartInfo psi = new ProcessStartInfo(Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\osk.exe");
            // Starts the Windows on-screen keyboard from the system folder; the process handle is
            // not kept.
            Process.Start(psi);
        }

        /// <summary>
        /// Holds the result of the last successful search; a failed search leaves both this list
        /// and the grid's binding as they were.
        /// </summary>
        List<QProductView> Products { get; set; }
        void RefreshData()
        {

             
            string barcode = "";
            barcode = this.metroTextBox.Text;
          
            // The checks run in this order: empty text, then the minimum length (which "*" skips),
            // then the '_' prefix. With a minimum of 3, "ab" stops here, while "abc" and "*" go
            // on. Reading barcode[0] is safe because empty text has already returned.
            if (barcode.Length == 0)
                return;

            // Eğer karekter sayısı 's'ten az ise arama yapma
            if (barcode != "*" && barcode.Length < Welroria.Services.AppServices.ParametreService.AramaMinimumKarakterSayisi)
                return;

            //Önizleme değeri verilmiş ise arama yapma
            if (barcode[0] == '_')
            {
                return;
            }

            // Every early return comes before ShowLoading, so none of them leaves a loading
            // indicator open.
            AddonService.WPFMessageView.ShowLoading("");

            //Datagrid dan gerekli kolamları al
            List<string> selectDataGridColumnsNames = DataGridTemplate.ViewColumnNames(metroProductList);

            // ScaleBarcodeControl may turn the typed value into a different barcode, and the query
            // then uses that value, while the text box keeps what was typed.
            QScaleBarcode qScale = URUNLER.ScaleBarcodeControl(barcode);
            if (qScale.Barcode != barcode)
                barcode = qScale.Barcode;

            // The column names read from the grid just above go along with the barcode, so the
            // query gets the grid's current column set.
            ProductsResponse productsResponse = URUNLER.ReadAll(barcode,  selectDataGridColumnsNames);

            if (productsResponse.Successful)
            {
                Products = productsResponse.Products;
                // The window is passed along with the grid and the rows.
                DataGridTemplate.Binding(metroProductList, Products, this);
            }
            else
            {
                // An error is shown only when the message is non-empty, so a failure without a
                // message leaves the screen silent apart from the loading indicator closing.
                if (productsResponse.ErrorMessage != null && productsResponse.ErrorMessage != "")
                    AddonService.WPFMessageView.Show(productsResponse.ErrorMessage, null);
            }

            AddonService.WPFMessageView.CloseLoading();

        }

        private void HepsiGetir_Click(object sender, RoutedEventArgs e)
        {
            metroTextBox.Text = "*";
            // The text box must have focus first, because the synthetic key event goes to the
            // focused element, and only the text box's KeyDown handler runs RefreshData.
            metroTextBox.Focus();
            InputManager.Current.ProcessInput(new KeyEventArgs(Keyboard.PrimaryDevice, Keyboard.PrimaryDevice.ActiveSource, 0, Key.Enter) { RoutedEvent = Keyboard.KeyDownEvent });
        }

        private void btnSil_Click(object sender, RoutedEventArgs e)
        {

            // Runs only for a selected QProductView row and only after the dialog returns true. On
            // success the box is reset to "*" and the full list is reloaded so the deleted row
            // disappears, and on failure the grid is left untouched.
            if (metroProductList.SelectedItem != null)
            {
                QProductView metroProduct = metroProductList.SelectedItem as QProductView;
                if (metroProduct != null)
                {
                    if (AddonService.WPFMessageView.Show("Ürün silinecektir. Kabul ediyormusunuz?", null) == true)
                    {
                        if (URUNLER.Delete(metroProduct.StokKod).Successful)
                        {
                            AddonService.WPFMessageView.Show(Welroria.Localization.Properties.Resources.Message_IslemBasarili, null);
                            metroTextBox.Text = "*";
                            RefreshData();
                        }
                        else
                        {
                            AddonService.WPFMessageView.Show(Welroria.Localization.Properties.Resources.Message_IslemBasarisiz, null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a fresh popup each time: a zero-size Canvas is placed in GridCon at the pointer,
        /// and a uc_gridPopup inside it lists every grid column.
        /// </summary>
        public void dataGrid_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            var senderGrid = metroProductList;
            string dataGridName = senderGrid.Name;

            // Datagrid Konumu
            Point relativePosition = Mouse.GetPosition(GridCon);
            double anchorx = relativePosition.X;
            double anchory = relativePosition.Y;

            // Popup Menü Konumlandırma
            Canvas cnvs = new Canvas();
            cnvs.HorizontalAlignment = HorizontalAlignment.Left;
            cnvs.VerticalAlignment = VerticalAlignment.Top;
            // The top-left alignment plus this margin turns the GridCon-relative pointer position
            // into the popup's anchor; a click at (120, 40) gives a margin of 120, 40, 0, 0.
            cnvs.Margin = new Thickness(anchorx, anchory, 0, 0);
            cnvs.Width = 0;
            cnvs.Height = 0;

            GridCon.Children.Add(cnvs);

            // Popup Menu Creator   
            uc_gridPopup popupGridUser = new uc_gridPopup();
            var popupGrid = popupGridUser.popupGrid;
            var stackPanel = popupGridUser.stackPanel;
            popupGridUser.popupSaveBtn.MouseLeftButtonDown += new MouseButtonEventHandler(kaydetBtn_MouseLeftButtonDown);

            //x is the Columns
            foreach (var x in senderGrid.Columns)
            {
                uc_popupButton popupBtn = new uc_popupButton();
                var popupGridRow = popupBtn.p_gridCon;
                var popupGridRowName = popupBtn.popupGridHeadName;
                var popupColumnCheck = popupBtn.popupCheck;

                var headerName = x.Header;

                // The column index is stored in the Tag of both the row and its checkbox, so
                // either handler can find the matching entry in metroProductList.Columns.
                popupGridRow.Tag = senderGrid.Columns.IndexOf(x);
                popupColumnCheck.Tag = senderGrid.Columns.IndexOf(x);

                //Event Assign
                popupGridRow.MouseLeftButtonDown += new MouseButtonEventHandler(popupColumnSelect);
                popupColumnCheck.Click += new RoutedEventHandler(popupChecked);
                popupGridRowName.Text = headerName.ToString();

                // Only Visible counts as checked; Hidden and Collapsed columns both start
                // unchecked.
                if (x.Visibility == System.Windows.Visibility.Visible) { popupColumnCheck.IsChecked = true; } else { popupColumnCheck.IsChecked = false; }

                stackPanel.Children.Add(popupBtn);
            }

            popupBox = popupGridUser.popupBox;


            cnvs.Children.Add(popupGridUser);

            popupBox.IsPopupOpen = true;
            

        }

        private void kaydetBtn_MouseLeftButtonDown(object sender, RoutedEventArgs e)
        {
            // Checkbox toggles already change the grid live, and this call is what writes the
            // layout through DataGridTemplate.Save before closing the popup.
            DataGridTemplate.Save(metroProductList, this);
            popupBox.IsPopupOpen = false;
        }

        /// <summary>
        /// By the time Click fires, IsChecked already holds the new state. Only an explicit false
        /// collapses the column, so that it takes no space, and a null (indeterminate) state counts
        /// as visible.
        /// </summary>
        public void popupChecked(object sender, RoutedEventArgs e)
        {
            CheckBox senderCheck = (CheckBox)sender;
            int senderTag = (int)senderCheck.Tag;

            if (senderCheck.IsChecked == false)
            {
                metroProductList.Columns[senderTag].Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                metroProductList.Columns[senderTag].Visibility = System.Windows.Visibility.Visible;
            }
        }

        public void popupColumnSelect(object sender, MouseButtonEventArgs e)
        {
            Grid senderGrid = (Grid)sender;
            int senderGridTag = (int)senderGrid.Tag;
            // Expects the uc_popupButton layout to be Grid, then DockPanel as its first child,
            // then CheckBox as that panel's first child; a different layout makes these casts
            // throw.
            CheckBox senderGridCheck = (CheckBox)((DockPanel)((Grid)sender).Children[0]).Children[0];

            // Clicking the row flips the checkbox and the column together; setting IsChecked in
            // code does not raise Click, so popupChecked does not also run.
            if (senderGridCheck.IsChecked == true)
            {
                senderGridCheck.IsChecked = false;
                metroProductList.Columns[senderGridTag].Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                senderGridCheck.IsChecked = true;
                metroProductList.Columns[senderGridTag].Visibility = System.Windows.Visibility.Visible;
            }
        }

        private void btnEkle_Click(object sender, RoutedEventArgs e)
        {
            // The new product starts with a generated unique barcode, and the grid is not
            // refreshed here afterwards.
            AddonService.ProductModule.NewProduct(URUNLER.GetUniqueBarcodeGenerate(""));
        }

        private void btnDuzenle_Click(object sender, RoutedEventArgs e)
        {
            if (metroProductList.SelectedItem != null)
            {                             
                QProductView metroProduct = metroProductList.SelectedItem as QProductView;
                if (metroProduct != null)
                {
                    // Editing reuses NewProduct, passing the selected row's existing StokKod
                    // instead of a new barcode.
                    AddonService.ProductModule.NewProduct(metroProduct.StokKod);
                }
            }
        }

        private void BtnGrup_Click(object sender, RoutedEventArgs e)
        {
            var gruplar = new Gruplar();
            // ShowDialog is modal, so this handler does not return until the groups window closes.
            gruplar.ShowDialog();
        }
    }
}
