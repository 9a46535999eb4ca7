using System;
using System.ComponentModel.Composition;
using System.Web.Services;
using System.Windows.Forms;
using Welroria.Infrastructure.Data;
using BNDC = Welroria.Infrastructure.Data.Communication;
using BCI = Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model;
using x = Welroria.Business.Data;
using Welroria.Business.Types;
using Welroria.SYNC.Domain.Model;
using Welroria.SYNC.Domain.Model.Event;
using Welroria.Infrastructure;
using Welroria.Localization;
using Welroria.Services.Message;
using Welroria.Services;
using Welroria.Persistance.Data;
using Welroria.Services.LoggingService;
using Welroria.Business.Operation;
using Welroria.Business.Convert;

namespace Welroria.Services.SYNCService
{
    public partial class SYNC : ISoftwareIntegrationService
    {
        /// <summary>
        /// Callback that receives log text. Invoking it while unassigned throws
        /// NullReferenceException, so it must be set before any watched control's text changes.
        /// </summary>
        public LogHandler SetMessage;

        private void cl_TextChanged(object sender, EventArgs e)
        {
            // The sender is cast to Control, so this handler may only be attached to TextChanged
            // of a Control; any other sender throws InvalidCastException.
            SetMessage(((System.Windows.Forms.Control)sender).Text);
        }
    }
}
