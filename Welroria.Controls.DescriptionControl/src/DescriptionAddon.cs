/*
 * Exports a MEF IDescriptionView whose Show opens a fresh DescriptionView each call and returns an
 * RDescription that carries the typed text only when the dialog closes with OK.
 */
using Welroria.Domain.Model;
using System.ComponentModel.Composition;
using System.Windows.Forms;

namespace Welroria.Controls.DescriptionControl
{
    [Export(typeof(IDescriptionView))]
    public class DescriptionAddon : IDescriptionView
    {
        public RDescription Show()
        {
            DescriptionView frmDescriptionView = new DescriptionView();
            if (frmDescriptionView.ShowDialog() == DialogResult.OK)
                return new RDescription { Successful = true, Description = frmDescriptionView.Description };
            else
                return new RDescription { Successful = false };
        }
    }
}
