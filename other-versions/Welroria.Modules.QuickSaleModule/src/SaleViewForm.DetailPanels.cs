/*
 * Event handlers for this form's detail panels and two buttons: each of two grids is shown only
 * while its paired button is hidden, one click replays the Insert key through the form's key
 * handler, and another records the current time before opening the barcode view when one exists.
 */
using Welroria.Business;
using Welroria.Business.Basket;
using Welroria.Business.Convert;
using Welroria.Business.Operation;
using Welroria.Business.Print;
using Welroria.Business.ModBus;
using Welroria.Business.ScaleModule;
using Welroria.Business.Templates.GUI;
using Welroria.Business.Types;
using Welroria.Business.Workflows;
using Welroria.Controls.UI;
using Welroria.Controls.UI.CustomEventArgs;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Models;
using Welroria.Localization.Language;
using Welroria.Presentation.TotalScreen;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.FileService;
using Welroria.Services.LoggingService;
using Welroria.Services.Message;
using Welroria.Services.OperationView;
using Welroria.Services.ScaleModule;
using Welroria.Infrastructure.Helpers;
using Welroria.Business.ServiceResponse;
using Welroria.Business.ServiceResponse.Facade.Sale;
using System;
using System.Windows.Forms;
using Enum = System.Enum;
using Environment = System.Environment;
using Control = System.Windows.Forms.Control;
using Keys = System.Windows.Forms.Keys;

namespace Welroria.Modules.QuickSaleModule
{
    public partial class SaleViewForm : MetroFramework.Forms.MetroForm
    {


        private void MetroCesitDetayGoster_VisibleChanged(object sender, EventArgs e)
        {
            // The grid's visibility is always the opposite of the button's, so exactly one of the
            // two is shown.
            this.metroAlisverisDetay.Visible = !metroCesitDetayGoster.Visible;
            // The data source is cleared on every change, whether the grid is shown or hidden.
            metroAlisverisDetay.DataSource = null;
        }

        private void MetroAlisverisDetayGoster_VisibleChanged(object sender, EventArgs e)
        {
            this.metroKDVler.Visible = !metroVergiDetayGoster.Visible;
            metroKDVler.DataSource = null;
        }
        private void metroButton29_Click(object sender, EventArgs e)
        {
            // Sends the click through the KeyDown handler so the button and the Insert key take
            // one path.
            SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.Insert));
        }
        private void metroUyari_Click(object sender, EventArgs e)
        {
            // Stored as text in the current culture's date format.
            AppServices.ParametreService.FiyatUyariOnayTarih = DateTime.Now.ToString();
            // Without this check, opening would throw when no barcode view is registered.
            if (AddonService.BarcodeOperationView != null)
            {
                AddonService.BarcodeOperationView.OpenBarcodeView();
            }

        }


    }
}
