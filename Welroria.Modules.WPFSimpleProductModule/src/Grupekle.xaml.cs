/*
 * Dialog for entering one product group name, used both to add a group and to rename an existing
 * one. A positive GroupId passed to the constructor selects edit mode: loading fills the name box
 * from GRUPLAR.GetGroupId, and saving calls GRUPLAR.UpdateGroup. Zero or a negative id loads
 * nothing and saves through GRUPLAR.AddGroup. The window closes only when the save reports
 * success.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Input;
using Welroria.Services;
using Welroria.Business.Data;
using Welroria.Services.AddonService;

namespace Welroria.Modules.WPFSimpleProductModule
{
  /// <summary>
  /// Interaction logic for GrupEkle.xaml
  /// </summary>
  public partial class GrupEkle : Window
  {
    /// <summary>
    /// Zero means a new group; any value above zero is the id of the group being edited.
    /// </summary>
    private int GroupId = 0;
    public GrupEkle(int GroupId)
    {
      InitializeComponent();
      this.GroupId = GroupId;
      // Called directly with null arguments rather than raised as an event, so the name box is
      // filled before the window is shown.
      ProductGroupNew_Load(null, null);
    }

    private void ProductGroupNew_Load(object sender, EventArgs e)
    {
      lbGrupAdi.Focus();
      if (GroupId > 0)
      {
        var Group = GRUPLAR.GetGroupId(GroupId);
        if (Group != null)
        {
          lbGrupAdi.Text = Group.Grup_Isim;
        }

      }
    }
    private void WindowTopFluid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
      DragMove();
    }

    private void WinCloseButton_Click(object sender, RoutedEventArgs e)
    {
      this.Close();
    }

    private void WinMinimizeButton_Click(object sender, RoutedEventArgs e)
    {
      WindowState = WindowState.Minimized;
    }

    private void Border_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
      DragMove();
    }

    private void btnKeyboard_Click(object sender, RoutedEventArgs e)
    {
      // Starts osk.exe from the Windows system folder, the same way the other windows of this
      // module do.
      Process.Start(new ProcessStartInfo(Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\osk.exe"));
    }


    private void WinMaximizeButton_Click(object sender, RoutedEventArgs e)
    {
      if (WindowState == WindowState.Maximized)
      {
        // A maximized window drops the resize grip; returning to normal size restores it.
        ResizeMode = ResizeMode.CanResizeWithGrip;
        WindowState = WindowState.Normal;
      }
      else
      {
        ResizeMode = ResizeMode.NoResize;
        WindowState = WindowState.Maximized;
      }
    }

    private void Add()
    {
      GRUPLAR.AddGroupResponse result = null;
      if (GroupId > 0)
      {
        result = GRUPLAR.UpdateGroup(new ViewGroup() { Id = GroupId, Grup_Isim = lbGrupAdi.Text });
      }
      else
      {
        result = GRUPLAR.AddGroup(lbGrupAdi.Text, 0);
      }
       
      // On failure the dialog stays open with the typed name intact, so the user can correct it
      // and save again.
      if (result.Successful)
      {
        Close();
      }
      else
      {
        AddonService.WPFMessageView.Show(result.ErrorMessage);
      }
    }

    private void btnEkle_Click(object sender, RoutedEventArgs e)
    {
      Add();
    }
  }
}
