/*
 * Binds a list to a DevExpress grid and keeps per-form column layouts through TableDesignService.
 * Binding stores the owning form in the view's Tag, hooks double-click and key-up handlers, then
 * calls Read to apply the stored widths, visibility and order. A double-click or Alt+K calls Save,
 * which replaces the stored layout with the view's current columns. Alt+D calls Delete to remove
 * it. Layouts are keyed by grid name and form name, and a grid whose name contains "Copy-" reads
 * its source grid's layout but never saves.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Welroria.Infrastructure;
using Welroria.Localization.Properties;
using Welroria.Services;
using Welroria.Services.Message;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Welroria.Business.DevExpressTemplate
{
    using Welroria.Services;
    using Welroria.Services.Message;
    using DevExpress.Utils;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using Localization.Properties;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    public class DevGridViewTemplate
    {
        public static void Binding<T>(GridControl gridControl, GridView gridView, List<T> source, Form form)
        {
            gridControl.DataSource = source;
            // The static handlers get the form back from Tag, so Tag must hold a Form or their
            // casts throw.
            gridView.Tag = form;

            // Unsubscribing first stops repeated Binding calls on the same view from attaching the
            // handlers twice, which would save twice per click.
            gridView.DoubleClick -= DoubleClick;
            gridView.DoubleClick += DoubleClick;
            gridView.KeyUp -= KeyUp;
            gridView.KeyUp += KeyUp;

            Read(gridView, form);                     
        }

        public static void Read(GridView grid, Form frm)
        {
            // Only the first stored setting is used, and Save replaces all entries for the grid
            // and form with a single one.
            GridColumnSetting ayar =
                TableDesignService.GetTableDesign(grid.Name.Replace("Copy-", ""), frm.Name).FirstOrDefault();

            if (ayar != null)
            {
                bool anyVisible = false;
                try
                {
                    int visibleCount = 0;

                    for (int i = 0; i < ayar.Kolonlar.Count; i++)
                    {
                        try
                        {
                            // Kolonlar[i].Index is the AbsoluteIndex captured by Save, so each
                            // entry maps back to the same column while the grid's column set is
                            // unchanged.
                            grid.Columns[ayar.Kolonlar[i].Index].Visible = ayar.Kolonlar[i].Visible;

                            if (ayar.Kolonlar[i].Visible)
                            {
                                // Width and position are restored only for visible columns, and
                                // hidden columns keep their current width.
                                grid.Columns[ayar.Kolonlar[i].Index].Width = ayar.Kolonlar[i].Width;
                                grid.Columns[ayar.Kolonlar[i].Index].VisibleIndex = ayar.Kolonlar[i].DisplayIndex;
                            }

                            // Only int columns reach this branch, and they are shown with group
                            // separators and no decimals, e.g. 12345 as 12,345 under an en-US
                            // culture.
                            if (grid.Columns[ayar.Kolonlar[i].Index].ColumnType != typeof(double) && grid.Columns[ayar.Kolonlar[i].Index].ColumnType == typeof(int))
                            {
                                grid.Columns[ayar.Kolonlar[i].Index].DisplayFormat.FormatType = FormatType.Numeric;
                                grid.Columns[ayar.Kolonlar[i].Index].DisplayFormat.FormatString = "N0";
                            }

                            if (ayar.Kolonlar[ayar.Kolonlar[i].Index].Visible)
                            {
                                anyVisible = true;
                                visibleCount++;
                            }
                        }
                        catch
                        {
                            // An entry that throws, for example one whose Index is beyond the
                            // grid's columns, deletes the stored setting, and the loop still
                            // applies the remaining entries from the copy already loaded.
                            TableDesignService.DeleteTableDesign(ayar);
                        }
                    }
                }
                catch
                {
                }

                // If no stored column counted as visible, every grid column up to the number of
                // stored entries (at most the grid's column count) is shown again, so the grid is
                // not left empty.
                if (!anyVisible)
                {
                    for (int i = 0; i < Math.Min(ayar.Kolonlar.Count, grid.Columns.Count); i++)
                        grid.Columns[i].Visible = true;
                }
            }
        }

        public static void Save(GridView grid, Form frm)
        {
            // Copies share the original's layout, so they never overwrite it.
            if (grid.Name.Contains("Copy-"))
                return;

            List<GridColumnSetting.Column> colm = new List<GridColumnSetting.Column>();

            foreach (GridColumn c in grid.Columns)
            {
                // AbsoluteIndex identifies the column whatever its order, while VisibleIndex
                // records the on-screen position that Read restores.
                colm.Add(new GridColumnSetting.Column
                {
                    Index = c.AbsoluteIndex,
                    Width = c.Width,
                    Visible = c.Visible,
                    DisplayIndex = c.VisibleIndex,
                });
            }

            // Existing entries for this grid and form are removed before the new one is added, so
            // Read's FirstOrDefault picks up this layout.
            List<GridColumnSetting> deletedSetting = TableDesignService.GetTableDesign(grid.Name, frm.Name);

            foreach (GridColumnSetting delElement in deletedSetting)
                TableDesignService.DeleteTableDesign(delElement);

            TableDesignService.AddTableDesign(new GridColumnSetting
            {
                Grid = grid.Name,
                Panel = frm.Name,
                Kolonlar = colm,
            });
        }

        public static void Delete(GridView grid, Form frm)
        {
            List<GridColumnSetting> deletedSetting = TableDesignService.GetTableDesign(grid.Name, frm.Name);

            foreach (GridColumnSetting delElement in deletedSetting)
                TableDesignService.DeleteTableDesign(delElement);
        }

        private static void KeyUp(object sender, KeyEventArgs e)
        {
            // Alt+D removes only the stored layout, and the columns on screen stay as they are.
            if (e.Alt && e.KeyCode == Keys.D)
                Delete((GridView)sender, (Form)((GridView)sender).Tag);

            if (e.Alt && e.KeyCode == Keys.K)
            {
                Save((GridView)sender, (Form)((GridView)sender).Tag);

                WelroriaMessage.PopUpMessage(Resources.Message_IslemBasarili);
            }
        }

        /// <summary>
        /// Any double-click on the view, including one on a data row, saves the layout.
        /// </summary>
        private static void DoubleClick(object sender, EventArgs e)
        {
            Save((GridView)sender, (Form)((GridView)sender).Tag);

            WelroriaMessage.PopUpMessage(Resources.Message_IslemBasarili);
        }
    }
}
