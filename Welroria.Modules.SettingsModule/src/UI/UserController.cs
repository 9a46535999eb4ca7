/*
 * Binds settings controls to stored parameters. LoadUserControl walks a container's direct
 * children, fills each recognised control from ParametreService by parameter name, and then
 * attaches a handler that writes edits back. Text edits go through TexChanged, which reads an
 * optional save flag after a pipe in AccessibleName. Toggles go through CheckedChanged, which
 * stores true or false under the whole AccessibleName. Each save is wrapped in Wait.Show and
 * Wait.Close.
 */
using Welroria.Business.Convert;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.Message;
using MetroFramework.Controls;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Welroria.Modules.SettingsModule
{
    public class UserController
    {
        public static void LoadUserControl(Control controllers)
        {
            // Holds the position among all direct children, counted for every control whether it
            // matches a type or not, and is given to parameter controls as Id; for example, a
            // TextParameters third in the list gets Id 2.
            int Sort = 0;

            // Only direct children are visited; controls nested inside panels are not bound.
            foreach (Control item in controllers.Controls)
            {
                if (item is UC.Parameters.ToggleParameters)
                {
                    string parameterName = (item as UC.Parameters.ToggleParameters).ParameterName;

                    var value = AppServices.ParametreService.GetValue(parameterName);

                    (item as UC.Parameters.ToggleParameters).Value = value.ToBoolean();
                    (item as UC.Parameters.ToggleParameters).ValueChanged = CheckedChanged;
                    (item as UC.Parameters.ToggleParameters).Id = Sort;
                }

                if (item is UC.Parameters.TextParameters)
                {
                    // Only the part before the first pipe is the lookup key, so Name|false reads
                    // the parameter Name.
                    var parameterAccessibleName = (item as UC.Parameters.TextParameters).APropertyParameterName.Split('|')[0];

                    var value = AppServices.ParametreService.GetValue(parameterAccessibleName);
                    (item as UC.Parameters.TextParameters).Value = value;
                    (item as UC.Parameters.TextParameters).ValueChanged = TexChanged;
                    (item as UC.Parameters.TextParameters).Id = Sort;

                }

                // The value is applied before the handler is added, so loading does not write the
                // value straight back.
                if (item is MetroToggle)
                {
                    var value = AppServices.ParametreService.GetValue(item.AccessibleName);

                    (item as MetroToggle).Checked = value.ToBoolean();
                    (item as MetroToggle).CheckedChanged += CheckedChanged;
                }

                if (item is MetroTextBox)
                {
                    var value = AppServices.ParametreService.GetValue(item.AccessibleName);
                    // A null or empty stored value leaves the box empty.
                    if (value != null && value.Length > 0)
                    {
                        item.Text = value;
                    }
                    else
                    {
                        item.Text = "";
                    }

                    item.TextChanged += TexChanged;
                }

                Sort++;
            }

        }

        private static void ColorClick(object sender, EventArgs e)
        {
            var colorDialog = new ColorDialog();
            colorDialog.ShowDialog();
            colorDialog.AllowFullOpen = true;
            colorDialog.AnyColor = true;
            colorDialog.SolidColorOnly = true;
            (sender as Control).Text = colorDialog.Color.Name;
        }

        private static void TexChanged(object sender, EventArgs e)
        {
            var control = (Control)sender;

            //AccessibleName Property'sini kullanarak, yapılan ayarı ilgili Formlara aktar.
            //Kullanıcı hesabı ile ilgili ayarlar B_KullaniciHesapParametre tablosunda
            //Sistem Ayarlarıyla ilgili ayarlar B_Parametre tablosunda, Kategori Adı "Welroria" olarak belirlenmiştir.

            var parameterList = control.AccessibleName.Split('|').ToList();

            var parameterName = parameterList[0];

            // A name with no pipe gets an empty flag, which fails to parse and so defaults to
            // saving with merkez true; for example, Theme saves with true, Theme|false with false,
            // and Theme|abc with true.
            if (parameterList.Count < 2)
            {
                parameterList.Add("");
            }

            bool isSave;

            if (!bool.TryParse(parameterList[1].ToString(), out isSave))
                isSave = true;

            Wait.Show();
            AppServices.ParametreService.ParametreKaydet(parameterName, control.Text, merkez: isSave);
            Wait.Close();

        }

        private static void CheckedChanged(object sender, EventArgs e)
        {
            var control = (MetroToggle)sender;

            //AccessibleName Property'sini kullanarak, yapılan ayarı ilgili Formlara aktar.
            //Kullanıcı hesabı ile ilgili ayarlar B_KullaniciHesapParametre tablosunda
            //Sistem Ayarlarıyla ilgili ayarlar B_Parametre tablosunda, Kategori Adı "Welroria" olarak belirlenmiştir.

            Wait.Show();
            // Unlike TexChanged, this uses the full AccessibleName as the key, with no pipe split.
            AppServices.ParametreService.ParametreKaydet(control.AccessibleName, control.Checked == true ? "true" : "false");
            Wait.Close();

        }

    }
}
