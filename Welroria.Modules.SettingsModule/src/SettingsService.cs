/*
 * Exported through MEF as ISettingsModule, it opens settings dialogs modally. OpenModule shows the
 * general settings form, while YaziciAyarlar copies the table fields, screen name and table name
 * from the query into a printer settings form and shows it. For form names ending in "SMS" it
 * first needs the SMS update permission.
 */
using Welroria.Domain.Model;
using Welroria.Localization.Properties;
using Welroria.Modules.SettingsModule.UI;
using Welroria.Services;
using System;
using System.ComponentModel.Composition;
using System.Windows.Forms;

namespace Welroria.Modules.SettingsModule
{
    [Export(typeof(ISettingsModule))]
    public class SettingsService : ISettingsModule
    {
        public void OpenModule()
        {
            SettingsUI setFrm = new SettingsUI();
            setFrm.ShowDialog();
        }

        //modulden tetiklenip form açan
        public RYaziciAyarlar YaziciAyarlar(QYaziciAyarlar yaziciAyarlar)
        {
            //form açılmadan önce yetki kontrolü yapılacak
            var result = new RYaziciAyarlar();
            result.HataMesaj = null;
            // Other form names skip the permission check, and a null FormAdi throws here.
            if (yaziciAyarlar.FormAdi.EndsWith("SMS"))
            {
                if (!PermissionService.SMSYonetim.Value.Guncelle)
                {
                    // When denied, the method returns this message and no form is shown.
                    result.HataMesaj =
                        Resources.ErrorMessage_PermissionNotFound + " SMS Yönetim Güncelleme";
                    return result;

                }
            }
            
            PrinterSettingsUI printform = new PrinterSettingsUI();
            printform.TabloAlanlar = yaziciAyarlar.TabloAlanlar;
            printform.EkranAdi = yaziciAyarlar.FormAdi;
            printform.TabloAdi = yaziciAyarlar.TabloAdi;
            printform.ShowDialog();

            return result;
        }
    }
}
