/*
 * Product entry window that creates or updates one product by its code. The constructor splits an
 * optional group prefix off the code, applies the dark or light MaterialDesign theme and fills the
 * group and unit lists. It then calls LoadProduct, which fills the fields when URUNLER.Read finds
 * the code. btnEkle_Click builds a QProductView from the fields, writes it with
 * URUNLER.AddOrUpdate and then attaches any picture chosen in imageAdd_Click. It also sets the
 * public Save flag, which callers read after ShowDialog returns.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Services.AddonService;
using Microsoft.Win32;

namespace Welroria.Modules.WPFSimpleProductModule
{
  /// <summary>
  /// Interaction logic for Urun.xaml
  /// </summary>
  public partial class Urun : Window
  {
    /// <summary>
    /// Group name taken from a code of the form group|code; it stays empty when no '|' is present.
    /// </summary>
    private string GrupAdi = "";
    private QNewProductQuery productNewQuery;
    public  bool Save = false;
    /// <summary>
    /// Full path of a picture chosen in this session; empty means no picture is uploaded on save.
    /// </summary>
    private string pictureURL = "";
    public Urun(QNewProductQuery newProductQuery)
    {
      InitializeComponent();
      productNewQuery = newProductQuery;
      // Example: "Drinks|8690001" gives group "Drinks" and code "8690001", and only the first two
      // split segments are used. The caller's query object is changed too, since productNewQuery
      // refers to it.
      if (productNewQuery.ProductCode.Contains("|"))
      {
        GrupAdi = productNewQuery.ProductCode.Split('|')[0];
        productNewQuery.ProductCode = productNewQuery.ProductCode.Split('|')[1];
      }

      var thema = newProductQuery.Theme;
     
      // Replaces the source of the first merged resource dictionary, so the window's XAML must
      // declare at least one; the light branch also sets both buttons' foreground to a fixed grey.
      var res = this.Resources.MergedDictionaries[0];
      if (thema)
      {
        res.Source = new Uri("pack://application:,,,/MaterialDesignThemes.Wpf;component/Themes/MaterialDesignTheme.Dark.xaml", UriKind.RelativeOrAbsolute);
        btnEkle.Foreground = Brushes.White;
        btnKeyboard.Foreground = Brushes.White;
      }
      else
      {
        btnEkle.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF9E9E9E");
        btnKeyboard.Foreground = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF9E9E9E");
        res.Source = new Uri("pack://application:,,,/MaterialDesignThemes.Wpf;component/Themes/MaterialDesignTheme.Light.xaml", UriKind.RelativeOrAbsolute);
      }

      // Both lists are filled before any selection is set, because selections are found with
      // IndexOf over these items.
      lbProductGroup.ItemsSource= GRUPLAR.GetGroups().Select(r=>r.Grup_Isim).ToList();
			lbProductUnit.ItemsSource= URUN_BIRIMLER.Get().Select(r=>r.BirimAdi).ToList();
      lbProductUnit.SelectedIndex = 0;
      if (GrupAdi != "")
      {
        // IndexOf returns -1 when the name is not in the list, which leaves no group selected.
        lbProductGroup.SelectedIndex = lbProductGroup.Items.IndexOf(GrupAdi);
      }

      LoadProduct();
    }

    private void LoadProduct()
    {
      // Three cases follow: a known code shows its stored fields; an unknown but non-empty code
      // fills only the barcode box; no code leaves the form blank.
      RProductResponse result = URUNLER.Read(productNewQuery.ProductCode);
      if (result.Successful && result.Product != null)
      {
        QProductView product = result.Product;
        lbProductBarkod.Text = productNewQuery.ProductCode;
        lbProductName.Text = product.UrunAdi;
        lbProductPrice.Text = product.Satis_Fiyat_Kdvli.ToString();
        lbProductTax.Text = product.Alis_KDV.ToString();
        // A stored product's group replaces any group taken from the code prefix.
        lbProductGroup.SelectedIndex = lbProductGroup.Items.IndexOf(product.Grup);
        lbProductUnit.Text = product.BirimAdi;
       
        if (product.ResimYolu != null && product.ResimYolu.Length > 0)
        {
          // Stored picture names are relative to LocalSettings.ProductPicturePath.
          string resimYolu = LocalSettings.ProductPicturePath + "\\" + product.ResimYolu;
          prodImage.Source =new System.Windows.Media.Imaging.BitmapImage(new Uri(resimYolu));
        }
        
        lbProductPrice.Focus();
      }
      else if (productNewQuery.ProductCode != null && productNewQuery.ProductCode.Length > 0)
      {
        lbProductBarkod.Text=productNewQuery.ProductCode;
        lbProductName.Focus();
      }
      lbProductBarkod.Focus();
    }

    private void btnKeyboard_Click(object sender, RoutedEventArgs e)
    {
      Process.Start(new ProcessStartInfo(Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\osk.exe"));
    }

    private void WinCloseButton_Click(object sender, RoutedEventArgs e)
    {
      Close();
    }


    private void Border_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
      DragMove();
    }

    private void imageAdd_Click(object sender, RoutedEventArgs e)
    {
      OpenFileDialog openFileDialog = new OpenFileDialog();
      openFileDialog.DefaultExt = "*.jpg";
      openFileDialog.Filter = "Resim dosyası uzantıları|*.jpg;*.jpeg;*.png|JPEG (*.jpg;*.jpeg)|*.jpg;*.jpeg|PNG (*.png)|*.png|GIF (*.gif)|*.gif";
      bool? result = openFileDialog.ShowDialog();
      if (result == true)
      {
        // The picture is only previewed here; btnEkle_Click uploads it after the product is saved.
        prodImage.Source=new System.Windows.Media.Imaging.BitmapImage(new Uri(openFileDialog.FileName));
        pictureURL = openFileDialog.FileName;
      }
    }

    private void btnEkle_Click(object sender, RoutedEventArgs e)
    {
      QProductView qProductView = new QProductView();
      // Stock code and barcode are both the code the window was opened with; the barcode box is
      // used only when the window was opened without a code.
      string kod = string.IsNullOrEmpty(productNewQuery.ProductCode) ? lbProductBarkod.Text : productNewQuery.ProductCode;
      qProductView.StokKod=kod;
      qProductView.Barkod=kod;
      qProductView.UrunAdi=lbProductName.Text;
      qProductView.Grup=lbProductGroup.Text;
      qProductView.Satis_Fiyat_Kdvli = Translate.ToDouble(lbProductPrice.Text);
      // The single tax box supplies both Alis_KDV and Satis_KDV.
      qProductView.Alis_KDV = Translate.ToInt(lbProductTax.Text);
      qProductView.Satis_KDV = Translate.ToInt(lbProductTax.Text);

      // The currency name comes from PARA_BIRIMI.GetMainCurrency, not from the form, and every
      // product saved here is marked active.
      qProductView.Para_Birimi_Adi = PARA_BIRIMI.GetMainCurrency.Para_Birimi_Ad;
			qProductView.BirimAdi=lbProductUnit.Text;
      qProductView.Aktif = true;
      ProductCommitResult result = URUNLER.AddOrUpdate(qProductView);
      if (result.Successful)
      {
        // The picture is uploaded only after the product record exists, keyed by its StokKod. If
        // the upload fails, its message is shown, but the product stays saved and the window still
        // closes.
        if (pictureURL.Length>0)
        {
          RAddProductPicture pictureResult = URUNLER.AddProductPicture(new QAddProductPicture { ProductCode = qProductView.StokKod,ProductPictureURL = pictureURL });
          if (!pictureResult.Successful)
          {
            AddonService.WPFMessageView.Show(pictureResult.ErrorMessage);
          }
        }
        Save = true;
        Close();
      }
      else
      {
        AddonService.WPFMessageView.Show(result.ErrorMessage);
      }
    }

  }
}
