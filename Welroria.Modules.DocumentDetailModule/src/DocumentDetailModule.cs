/*
 * Opens a modal document detail dialog through a MEF export and, when the user confirms, returns
 * the chosen document's identifiers.
 */
using Welroria.Domain.Model;
using System.ComponentModel.Composition;
using System.Windows.Forms;

namespace Welroria.Modules.DocumentDetailModule
{
    [Export(typeof(IDocumentDetailModule))]
    public class DocumentDetailModule : IDocumentDetailModule
    {
        public RDocumentDetail OpenModule(QDocumentDetailProperty property = null)
        {
            DocumentDetailView frm = new DocumentDetailView(property);
            // ShowDialog blocks until the form closes; only an OK result builds a result.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                return new RDocumentDetail()
                {
                    DocumentId = frm.SelectedDocument.DocumentId,
                    DocumentsId = frm.SelectedDocumentId()
                };
            }
            // Cancel or any other close yields null.
            return null;
        }
    }
}
