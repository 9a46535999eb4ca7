/*
 * Moves changes to WinForms and MetroFramework controls onto the thread that owns each control's
 * handle, so worker threads can update the UI. Each public method tests InvokeRequired on the
 * control. It then runs the change directly, or sends it through Control.Invoke, often via a
 * private delegate that matches a static Set helper taking the same arguments. Invoke is
 * synchronous: the caller waits until the UI thread has run the change, and an exception thrown
 * there comes back to the caller. The methods share no state, and the ones whose first parameter
 * is marked this can be called as extension methods.
 */
using MetroFramework.Controls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Welroria.Business.Workflows

{
    public static partial class ControlChange
    {
        /// <summary>
        /// Empties the panel on its owning thread; Clear only takes the children out of the
        /// collection, so they stay alive for the caller to reuse or dispose.
        /// </summary>
        public static void FlowPanelControlsClear(FlowLayoutPanel flp)
        {
            if (flp.InvokeRequired)
            {
                flp.Invoke(new MethodInvoker(() =>
                {
                    flp.Controls.Clear();
                }));
            }
            else
            {
                flp.Controls.Clear();
            }
        }
        /// <summary>
        /// Removes every tab page in one step; the pages are taken out, not disposed.
        /// </summary>
        public static void ClearTabPages(TabControl tabControl)
        {
            if (tabControl.InvokeRequired)
            {
                tabControl.Invoke(new MethodInvoker(() =>
                {
                    tabControl.TabPages.Clear();
                }));
            }
            else
            {
                tabControl.TabPages.Clear();
            }
        }
        /// <summary>
        /// index is the zero-based position in TabPages; a value outside 0..Count-1 makes RemoveAt
        /// throw, and under Invoke that exception reaches the calling thread.
        /// </summary>
        public static void RemoveTabPages(TabControl tabControl,int index)
        {
            if (tabControl.InvokeRequired)
            {
                tabControl.Invoke(new MethodInvoker(() =>
                {
                    tabControl.TabPages.RemoveAt(index);
                }));
            }
            else
            {
                tabControl.TabPages.RemoveAt(index);
            }
        }
        /// <summary>
        /// Signature matches SetFont, so the call can go through Invoke with an object[] holding
        /// the control and the font.
        /// </summary>
        private delegate void ChangeSetFontDelegate(Control Control, System.Drawing.Font font);
        public static void ChangeSetFont(Control Control, System.Drawing.Font font)
        {
            var control = Control as Control;
            if (control.InvokeRequired)
            {
                control.Invoke(new ChangeSetFontDelegate(SetFont), new object[] { control, font });
            }
            else
            {
                SetFont(control, font);
            }
        }
        /// <summary>
        /// Only controls that are neither MetroLabel nor MetroButton receive the font argument. For
        /// those two Metro types the size goes through FontSizeW, set from the control's current
        /// Font.Size, and a button is also put on the Large size step.
        /// </summary>
        static void SetFont(Control Control, System.Drawing.Font font)
        {
            if (Control is MetroLabel)
            {
                ((MetroLabel)Control).FontSizeW = Control.Font.Size;
            }
            else if (Control is MetroButton)
            {
                ((MetroButton)Control).FontSize= MetroFramework.MetroButtonSize.Large;
                ((MetroButton)Control).FontSizeW =Control.Font.Size;
            }
            else
            {
                Control.Font = font;
            }
            
        }
        /// <summary>
        /// Adds one child to Control's collection on the owner's thread; a child that already has a
        /// parent is moved from it to this one.
        /// </summary>
        public static void ChangeAddControl(Control Control, Control Control2)
        {
            if (Control.InvokeRequired)
            {
                Control.Invoke(new MethodInvoker(() =>
                {
                    Control.Controls.Add(Control2);
                }));
            }
            else
            {
                Control.Controls.Add(Control2);
            }
        }
        /// <summary>
        /// Adds the whole array in one call on the owner's thread, keeping the array order.
        /// </summary>
        public static void ChangeAddRangeControl(Control Control, Control[] Control2)
        {
            if (Control.InvokeRequired)
            {
                Control.Invoke(new MethodInvoker(() =>
                {
                    Control.Controls.AddRange(Control2);
                }));
            }
            else
            {
                Control.Controls.AddRange(Control2);
            }
        }
        
        /// <summary>
        /// Appends tp after the existing tabs, through SetTabControlPageAdd on the owning thread.
        /// </summary>
        public static void ChangeTabControlPageAdd(TabControl tc, TabPage tp)
        {
            if (tc.InvokeRequired)
            {
                tc.Invoke(new ChangeTabControlPageAddDelegate(SetTabControlPageAdd), new object[] { tc, tp });
            }
            else
            {
                SetTabControlPageAdd(tc,tp);
            }
        }
        private delegate void ChangeTabControlPageAddDelegate(TabControl tc, TabPage tp);

        static void SetTabControlPageAdd(TabControl tc, TabPage tp)
        {
            tc.TabPages.Add(tp);
        }
        /// <summary>
        /// Used by both ChangeGridDataSource and SetDataSource, so either can send SetDataSource
        /// through Invoke.
        /// </summary>
        private delegate void ChangeGridDataSourceDelegate(DataGridView gw, object data);

        public static void ChangeGridDataSource(DataGridView gw, object data)
        {
            if (gw.InvokeRequired)
            {
                gw.Invoke(new ChangeGridDataSourceDelegate(SetDataSource), new object[] { gw, data });
            }
            else
            {
                SetDataSource(gw, data);
            }
        }
        /// <summary>
        /// Repeats the thread test, so it also works when called straight from another thread.
        /// After Invoke it runs again on the UI thread, finds InvokeRequired false and sets the
        /// source.
        /// </summary>
        static void SetDataSource(DataGridView gw, object data)
        {
            if (gw.InvokeRequired)
            {
                gw.Invoke(new ChangeGridDataSourceDelegate(SetDataSource), new object[] { gw, data });
            }
            else
            {
                // The new source replaces what the grid showed before; with AutoGenerateColumns
                // on, columns are built from it.
                gw.DataSource = data;
            }
        }

        delegate void ChangeGridColumndisplayIndexDelegate(DataGridView gw, int columnIndex, int displayIndex);
        /// <summary>
        /// columnIndex is the position in Columns, not the on-screen order. DisplayIndex moves the
        /// column on screen, and the grid shifts the other columns' display indexes so they stay
        /// unique.
        /// </summary>
        static void SetGridColumndisplayIndex(DataGridView gw, int columnIndex, int displayIndex)
        {
            gw.Columns[columnIndex].DisplayIndex = displayIndex;
        }

        public static void ChangeGridColumndisplayIndex(DataGridView gw, int columnIndex, int displayIndex)
        {
            if (gw.InvokeRequired)
            {
                gw.Invoke(new ChangeGridColumndisplayIndexDelegate(SetGridColumndisplayIndex), new object[] { gw, columnIndex, displayIndex });
            }
            else
            {
                SetGridColumndisplayIndex(gw, columnIndex, displayIndex);
            }
        }
        delegate void ChangeGridColumnWidthDelegate(DataGridView gw, int columnIndex, int width);
        /// <summary>
        /// Width is in pixels; an index outside Columns throws.
        /// </summary>
        static void SetGridColumnWidth(DataGridView gw, int columnIndex, int width)
        {
            gw.Columns[columnIndex].Width = width;
        }

        public static void ChangeGridColumnWidth(DataGridView gw, int columnIndex, int width)
        {
            if (gw.InvokeRequired)
            {
                gw.Invoke(new ChangeGridColumnWidthDelegate(SetGridColumnWidth), new object[] { gw, columnIndex, width });
            }
            else
            {
                SetGridColumnWidth(gw, columnIndex, width);
            }
        }
        delegate void ChangeGridColumnVisibleDelegate(DataGridView gw, int columnIndex, bool visible);
        /// <summary>
        /// Hides or shows the column without removing it, so its index and values stay in place.
        /// </summary>
        static void SetGridColumnVisible(DataGridView gw, int columnIndex, bool visible)
        {
            gw.Columns[columnIndex].Visible = visible;
        }

        public static void ChangeGridColumnVisible(DataGridView gw, int columnIndex, bool visible)
        {
            if (gw.InvokeRequired)
            {
                gw.Invoke(new ChangeGridColumnVisibleDelegate(SetGridColumnVisible), new object[] { gw, columnIndex, visible });
            }
            else
            {
                SetGridColumnVisible(gw, columnIndex, visible);
            }
        }
        private delegate void ChangeControlEnableDelegate(Control cl, bool enable);

        /// <summary>
        /// Extension on Control: for example, button.ChangeControlEnable(false) from a worker
        /// thread disables the button on the UI thread, and its children appear disabled with it.
        /// </summary>
        public static void ChangeControlEnable(this Control cl, bool enable)
        {
            if (cl.InvokeRequired)
            {
                cl.Invoke(new ChangeControlEnableDelegate(SetControlEnable), new object[] { cl, enable });
            }
            else
            {
                SetControlEnable(cl, enable);
            }
        }
        static void SetControlEnable(Control cl, bool enable)
        {
            cl.Enabled = enable;
        }
        private delegate void ChangeControlVisibleDelegate(Control cl, bool visible);

        public static void ChangeControlVisible(Control cl, bool visible)
        {
            // Mono asks no Invoke for a control whose handle is not made yet (a hidden one), and
            // showing it makes the handle on the calling thread: its form is asked and invoked.
            var form = cl.TopLevelControl ?? cl;
            if (form.InvokeRequired)
            {
                form.Invoke(new ChangeControlVisibleDelegate(SetControlVisible), new object[] { cl, visible });
            }
            else
            {
                SetControlVisible(cl, visible);
            }
        }
        static void SetControlVisible(Control cl, bool visible)
        {
            cl.Visible = visible;
        }

        private delegate void ChangeFocusStateDelegate(Control button);

        /// <summary>
        /// Extension on object: the argument is cast with as, so anything that is not a Control
        /// becomes null, and reading InvokeRequired then throws NullReferenceException.
        /// </summary>
        public static void ChangeFocusState(this object control)
        {
            var cl = control as Control;

            if (cl.InvokeRequired)
            {
                cl.Invoke(new ChangeFocusStateDelegate(SetState), new object[] { cl });
            }
            else
            {
                SetState(cl);
            }
        }
        /// <summary>
        /// Focus returns false when the control cannot take focus, for example a hidden or disabled
        /// one; that result is not passed back to the caller.
        /// </summary>
        static void SetState(Control cl)
        {
            cl.Focus();
        }
        private delegate void ChangeAllSelectStateDelegate(MetroTextBox button);

        /// <summary>
        /// Same cast rule as ChangeFocusState, but for MetroTextBox: any other object gives null
        /// and throws at the thread test.
        /// </summary>
        public static void ChangeAllSelectState(object control)
        {
            var cl = control as MetroTextBox;

            if (cl.InvokeRequired)
            {
                cl.Invoke(new ChangeAllSelectStateDelegate(SetAllSelect), new object[] { cl });
            }
            else
            {
                SetAllSelect(cl);
            }
        }
        /// <summary>
        /// Focuses the box and then selects all its text, so typing replaces the current value.
        /// </summary>
        static void SetAllSelect(MetroTextBox cl)
        {
            cl.Focus();
            cl.SelectAll();
        }
        private delegate void ChangeComboBoxItemDelegate(ComboBox cl, List<string> items);
        /// <summary>
        /// Binds the combo box to the list through DataSource. List&lt;string&gt; sends no change
        /// notice, so items added to the list later do not show by themselves.
        /// </summary>
        public static void ChangeComboBoxItem(ComboBox cl, List<string> items)
        {
            var comboBox = cl as ComboBox;

            if (comboBox.InvokeRequired)
            {
                comboBox.Invoke(new ChangeComboBoxItemDelegate(SetItems), new object[] { comboBox, items });
            }
            else
            {
                SetItems(comboBox, items);
            }
        }
        private delegate void ChangeListBoxItemDelegate(ListBox cl, string item);
        /// <summary>
        /// Appends one string per call; a repeated string is added again as a separate entry.
        /// </summary>
        public static void ChangeListBoxItem(ListBox cl, string item)
        {
            var listBox = cl as ListBox;

            if (listBox.InvokeRequired)
            {
                // The arguments go through Invoke's params array instead of an explicit object[];
                // the call is the same.
                listBox.Invoke(new ChangeListBoxItemDelegate(SetItemsList), listBox, item);
            }
            else
            {
                SetItemsList(listBox, item);
            }
        }

        static void SetItemsList(ListBox cl, string item)
        {
            cl.Items.Add(item);
        }
        static void SetItems(ComboBox cl, List<string> items)
        {
            cl.DataSource = items;
        }
        private delegate void ChangeTabControlIndex(TabControl tp, int index);

        /// <summary>
        /// Selects the tab at a zero-based index on the UI thread, where the tab control's
        /// selection events are raised.
        /// </summary>
        public static void ChangeTabControl(TabControl tp, int index)
        {
            var Control = tp as TabControl;

            if (Control.InvokeRequired)
            {
                Control.Invoke(new ChangeTabControlIndex(SetTabControlIndex), new object[] { Control, index });
            }
            else
            {
                SetTabControlIndex(Control, index);
            }
        }
        static void SetTabControlIndex(TabControl tp, int index)
        {
            tp.SelectedIndex = index;
        }
        private delegate void ChangeControlTextDelegate(Control cl, string text);

        /// <summary>
        /// Extension on Control that sets Text on the owning thread, for example
        /// label.ChangeControlText(text) from a worker.
        /// </summary>
        public static void ChangeControlText(this Control cl, string text)
        {
            var Control = cl as Control;

            if (Control.InvokeRequired)
            {
                Control.Invoke(new ChangeControlTextDelegate(SetText), new object[] { Control, text });
            }
            else
            {
                SetText(Control, text);
            }
        }
        static void SetText(Control cl, string text)
        {
            cl.Text = text;
        }

        private delegate void ChangeControlColorDelegate(Control cl, System.Drawing.Color? color);

        /// <summary>
        /// A null color means no custom background; SetTextColor handles that case.
        /// </summary>
        public static void ChangeControlColor(Control cl, System.Drawing.Color? color)
        {
            var Control = cl as Control;

            if (Control.InvokeRequired)
            {
                Control.Invoke(new ChangeControlColorDelegate(SetTextColor), new object[] { Control, color });
            }
            else
            {
                SetTextColor(Control, color);
            }
        }

        /// <summary>
        /// With a color, BackColor is set, and a MetroTile is also told to paint with it through
        /// UseCustomBackColor. With null, only a MetroTile changes: the flag is cleared and Refresh
        /// repaints it at once, while other controls keep their current BackColor.
        /// </summary>
        static void SetTextColor(Control cl, System.Drawing.Color? color)
        {
            if (color != null)
            {


                cl.BackColor = color.Value;

                if (cl is MetroTile)
                {
                    ((MetroTile)cl).UseCustomBackColor = true;
                }

            }
            else
            {
                if (cl is MetroTile)
                {
                    ((MetroTile)cl).UseCustomBackColor = false;
                    ((MetroTile)cl).Refresh();
                }
            }
        }
        private delegate void ChangePictureImageDelegate(PictureBox cl, System.Drawing.Bitmap bitmap);

        /// <summary>
        /// The picture box keeps a reference to bitmap, so it must not be disposed while shown; the
        /// image it replaces is not disposed here and stays with the caller.
        /// </summary>
        public static void ChangePictureImage(PictureBox cl, System.Drawing.Bitmap bitmap)
        {
            var Control = cl as PictureBox;

            if (Control.InvokeRequired)
            {
                Control.Invoke(new ChangePictureImageDelegate(SetPictureImage), new object[] { Control, bitmap });
            }
            else
            {
                SetPictureImage(Control, bitmap);
            }
        }
        static void SetPictureImage(PictureBox cl, System.Drawing.Bitmap bitmap)
        {
            cl.Image = bitmap;
        }
    }

}
