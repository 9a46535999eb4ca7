using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Print;
using Welroria.Business.Types;
using Welroria.Data.Query;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Enum;
using Welroria.Infrastructure.Data.Model;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace Welroria.Modules.EInvoiceModule
{
    public partial class EInvoiceModule : IEInvoiceOperationModule
    {
    }
}
