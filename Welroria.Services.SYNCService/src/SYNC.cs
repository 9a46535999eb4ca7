/*
 * Exposes the SYNC integration service to MEF under the ISoftwareIntegrationService contract and
 * holds two public LogHandler delegate fields.
 */
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Business.Types;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model;
using Welroria.Services.ControlService;
using Welroria.Services.LoggingService;
using System.ComponentModel.Composition;
using Welroria.SYNC.Domain.Model;
using System.Windows.Forms;
using Welroria.Persistance.Data;
using System.Security;
using Welroria.Business.Convert;
using System.Web.Services;
using System.Xml.Serialization;
using Welroria.Services.Message;
using Welroria.Domain.Model;

namespace Welroria.Services.SYNCService
{
    [Export(typeof(ISoftwareIntegrationService))]
    public partial class SYNC : Welroria.SYNC.Domain.Model.ISoftwareIntegrationService
    {
        /// <summary>
        /// A plain public field rather than an event, so any holder of the instance can replace or
        /// clear the delegate; it stays null until assigned.
        /// </summary>
        public Welroria.SYNC.Domain.Model.Event.LogHandler SetMessage;
        /// <summary>
        /// Shares SetMessage's delegate type and also starts null.
        /// </summary>
        public Welroria.SYNC.Domain.Model.Event.LogHandler SetNotifyMessage;
    }
}
