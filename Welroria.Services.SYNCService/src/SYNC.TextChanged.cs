/*
 * Passes the current text of whichever control raised a text-change event to the SYNC service's
 * SetMessage method.
 */
using System;
using System.ComponentModel.Composition;
using System.Web.Services;
using System.Windows.Forms;
using Welroria.Infrastructure.Data;
using BCI = Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model;
using x = Welroria.Business.Data;
using Welroria.Business.Types;
using Welroria.SYNC.Domain.Model;
using static Welroria.SYNC.Domain.Model.Event;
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
        /// Matches the EventHandler signature and reads the text from sender, so one handler can
        /// serve any number of controls.
        /// </summary>
        private void cl_TextChanged(object sender, EventArgs e)
        {
            // The direct cast throws InvalidCastException when sender is not a Control, and a null
            // sender throws NullReferenceException.
            SetMessage(((System.Windows.Forms.Control)sender).Text);
        }
    }
}
