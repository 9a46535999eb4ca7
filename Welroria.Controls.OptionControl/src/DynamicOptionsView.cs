// Written for this build from its callers: the tree names this plug-in (namespace
// Welroria.Controls.OptionControl) and calls it through AddonService.OptionsView, but holds no
// implementation of IDynamicOptionsView.

using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows.Forms;
using Welroria.Domain.Model;

namespace Welroria.Controls.OptionControl
{
    /// <summary>
    /// MEF exports this class under IDynamicOptionsView, so the screens reach it through
    /// AddonService.OptionsView and never construct it directly.
    /// </summary>
    [Export(typeof(IDynamicOptionsView))]
    public class DynamicOptionsView : IDynamicOptionsView
    {
        /// <summary>
        /// Offers the two options and returns 0 for the first, 1 for the second and 2 when the
        /// choice is cancelled (the cancel entry, Esc, or closing the window).
        /// </summary>
        public int OpenTwoOption(string firstOption, string secondOption)
        {
            using (DynamicOptionsList optionsList = new DynamicOptionsList(new List<string>() { firstOption, secondOption }))
            {
                if (optionsList.ShowDialog() == DialogResult.OK && optionsList.SelectedIndex < 2)
                    return optionsList.SelectedIndex;
                return 2;
            }
        }

        /// <summary>
        /// Returns the option the user picked. The cancel entry and Esc return its caption
        /// (Ekran_ProductEdit_EscIptal); closing the window returns null, and so does an empty
        /// list, where there is nothing to choose.
        /// </summary>
        public string OpenDynamicOptions(List<string> options)
        {
            if (options == null || options.Count == 0)
                return null;

            using (DynamicOptionsList optionsList = new DynamicOptionsList(options))
            {
                if (optionsList.ShowDialog() == DialogResult.OK)
                    return optionsList.SelectedCardName;
                return null;
            }
        }

        /// <summary>
        /// Asks for one value under the given caption. Returns the typed text on OK (possibly
        /// empty) and null on cancel.
        /// </summary>
        public string OpenDynamicInput(string displayName)
        {
            using (DynamicInput input = new DynamicInput(displayName))
            {
                if (input.ShowDialog() == DialogResult.OK)
                    return input.Value;
                return null;
            }
        }
    }
}
