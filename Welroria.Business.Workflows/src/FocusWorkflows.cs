/*
 * Moves keyboard focus among a container's direct children by TabIndex, and fills empty fields on
 * leave. Next and Previous look only for a child one TabIndex away, skip labels and controls with
 * an empty Name, and return true when focus did not move. KeyEnter tests for the Enter key.
 */
using System.Windows.Forms;

namespace Welroria.Business.Workflows
{
    public class FocusWorkflows
    {
        /// <summary>
        /// Example: current TabIndex 3, child 4 disabled, child 5 enabled and named. The first pass
        /// raises tabIndex to 4 with control at 1, and the second pass focuses 5; 5-1 is not 3, so
        /// the result is false. With no child at 4, tabIndex stays 3 and true is returned. Among
        /// equal TabIndex values, the first in collection order wins.
        /// </summary>
        public static bool Next(Control _field, Control enabledControl)
        {
            int tabIndex = enabledControl.TabIndex;
            int control = 0;
            // Passes over Controls in collection order: a disabled match raises the target by one
            // and restarts the pass, so the next candidate is found wherever it sits in the collection.
            bool stepped = true;
            while (stepped)
            {
            stepped = false;
            foreach (Control Controls in _field.Controls)
            {
                if (!(Controls is Label))
                {
                    if (tabIndex + 1 == Controls.TabIndex)
                    {
                        if (Controls.Enabled == true)
                        {
                            if (Controls.Name.Length > 0)
                            {

                                tabIndex = Controls.TabIndex;
                                Controls.Focus();

                                break;
                            }

                        }
                        else
                        {

                            tabIndex = tabIndex + 1;
                            control = control + 1;
                            stepped = true;
                            break;
                           
                        }
                    }


                }
            }
            }

            if ((tabIndex - control) == enabledControl.TabIndex)
                return true;
            return false;
        }

        /// <summary>
        /// Except for a ComboBox, an empty Text is filled from AccessibleDescription; the literal
        /// string NULL marks controls that stay empty.
        /// </summary>
        public static void Leave(Control enabledControl)
        {
            if (enabledControl is ComboBox)
                return;
            string Accession = enabledControl.AccessibleDescription;

            if (Accession != "NULL" && enabledControl.Text.Length == 0)
            {
                enabledControl.Text = Accession;
            }


        }

        /// <summary>
        /// Steps back exactly one TabIndex and does not skip disabled controls; a null container
        /// returns true with focus unchanged.
        /// </summary>
        public static bool Previous(Control _field, Control enabledControl)
        {
            int tabIndex = enabledControl.TabIndex;
            if (_field == null)
                return true;
            foreach (Control Controls in _field.Controls)
            {
                if (!(Controls is Label))
                {
                    if (tabIndex - 1 == Controls.TabIndex && Controls.Enabled == true)
                    {
                        if (Controls.Name.Length > 0)
                        {

                            tabIndex = Controls.TabIndex;
                            Controls.Focus();

                            break;
                        }
                    }


                }
            }

            if (tabIndex == enabledControl.TabIndex)
                return true;
            return false;
        }

        /// <summary>
        /// Keys.Return and Keys.Enter have the same value. Pass KeyCode, because a KeyData value
        /// that also carries Shift or Control bits does not compare equal.
        /// </summary>
        public static bool KeyEnter(Keys key)
        {

            if (key == Keys.Return || key == Keys.Return)
            {

                return true;
            }

            return false;
        }

    }
}
