/*
 * Lists product groups in a data grid and opens GrupEkle to add or edit them. RefreshData sets up
 * the grid columns, loads the groups from GRUPLAR.GetGroupsV2 and binds them, with a loading
 * indicator shown around those steps. It runs on construction and again after each add or edit
 * dialog closes. Because ShowDialog blocks until GrupEkle closes, the refresh sees any change that
 * dialog saved.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Input;
using Welroria.Business.Data;
using Welroria.Business.Templates;
using Welroria.Infrastructure;
using Welroria.Services.AddonService;

namespace Welroria.Modules.WPFSimpleProductModule
{
  /// <summary>
  /// Interaction logic for Gruplar.xaml
  /// </summary>
  public partial class Gruplar : Window
  {
    public Gruplar()
    {
      InitializeComponent();
      RefreshData();
    }

    private void RefreshData()
    {
      AddonService.WPFMessageView.ShowLoading();
      // Columns are set up before the results are bound, on every refresh.
      DataGridTemplate.ViewColumnNames(metroProductList);
      var results = GRUPLAR.GetGroupsV2();
      DataGridTemplate.Binding(metroProductList,results,this);
      AddonService.WPFMessageView.CloseLoading();
    }

    private void WindowTopFluid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
      DragMove();
    }

    private void WinCloseButton_Click(object sender, RoutedEventArgs e)
    {
      Close();
    }

    private void WinMinimizeButton_Click(object sender, RoutedEventArgs e)
    {
      WindowState = WindowState.Minimized;
    }

    private void WinMaximizeButton_Click(object sender, RoutedEventArgs e)
    {
      if (WindowState == WindowState.Maximized)
      {
        ResizeMode = ResizeMode.CanResizeWithGrip;
        // Corner radius is 5 at normal size and 0 when maximized, changed together with the resize
        // mode.
        _container.CornerRadius = new CornerRadius(5);
        WindowState = WindowState.Normal;
      }
      else
      {
        ResizeMode = ResizeMode.NoResize;
        _container.CornerRadius = new CornerRadius(0);
        WindowState = WindowState.Maximized;
      }
    }

    private void btnKeyboard_Click(object sender, RoutedEventArgs e)
    {
      Process.Start(new ProcessStartInfo(Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\osk.exe"));
    }

    private void Border_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
      DragMove();
    }

    private void btnEkle_Click(object sender, RoutedEventArgs e)
    {
      // Id 0 opens GrupEkle in add mode; the grid is reloaded after it closes whether or not
      // anything was saved.
      new GrupEkle(0).ShowDialog();
      RefreshData();
    }

    private void btnDuzenle_Click(object sender, RoutedEventArgs e)
    {
      // Nothing happens when no row is selected or when the selected row is not a ViewGroup.
      if (metroProductList.SelectedItem != null)
      {
        var select = metroProductList.SelectedItem as ViewGroup;
        if (select != null)
        {
          // The selected group's Id puts GrupEkle in edit mode, so it pre-fills that group's name.
          new GrupEkle(select.Id).ShowDialog();
          RefreshData();
        }
      }
    }

    private void btnSil_Click(object sender, RoutedEventArgs e)
    {
      
    }
  }
}
