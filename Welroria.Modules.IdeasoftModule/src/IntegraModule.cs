/*
 * Exports itself through MEF as an IReportView named by a fixed title; opening it shows a new
 * IdeaAktarimForm window and ignores any filter argument.
 */
using System.ComponentModel.Composition;
using Welroria.Domain.Model;
using Welroria.Modules.IdeasoftModule;

namespace Welroria.Modules.IdeasoftModule.Model
{
    [Export(typeof(IReportView))]
    public class IntegraModule : IReportView
    {
        public string Name => "IDEASOFT ENTEGRASYON";
        public void OpenReport(object filter = null)
        {
            new IdeaAktarimForm().Show();
        }
    }
}
