using System.Windows.Forms;
using System.ComponentModel;
using Welroria.Controls.UI;
using Welroria.Business.Workflows;
using Welroria.Business.Types;
using Welroria.Services.Message;
using Welroria.Localization.Language;
using Welroria.Business.Operation;
using Welroria.Business.Basket;
using Welroria.Presentation.TotalScreen;
using Welroria.Services;
using Welroria.Services.FileService;
using Welroria.Services.LoggingService;
using Welroria.Business.Convert;
using Welroria.Services.OperationView;
using Welroria.Business.Templates.GUI;
using Welroria.Infrastructure.Models;
using Welroria.Infrastructure.Data.Model;
using Welroria.Business.BarcodeOperation;
using Welroria.Domain.Model.Models;

namespace Welroria.Modules.QuickSaleModule
{
    partial class SaleViewForm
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
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Code

        private MetroFramework.Controls.MetroGrid metroAlisverisDetay;
        private MetroFramework.Controls.MetroGrid metroKDVler;

        #endregion

        private MetroFramework.Controls.MetroButton metroCesitDetayGoster;
        private MetroFramework.Controls.MetroButton metroVergiDetayGoster;
    }
}
