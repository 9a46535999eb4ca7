// Written for this build from its callers across the tree (no such part was in the first commit).
// The WinForms twin of Welroria.Business.DevExpressTemplate.DevGridViewTemplate (007): it binds a
// list or table to a DataGridView, with the column headers taken from the properties' display names
// ([LocalizedDisplayName]), and keeps the user's column layout per grid and form through
// TableDesignService (LocalSettings.GridTemplate).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Welroria.Infrastructure;
using Welroria.Localization.Properties;
using Welroria.Services;
using Welroria.Services.Message;

namespace Welroria.Business.Templates
{
    public static class GridViewTemplate
    {
        /// <summary>
        /// Binds the list through a SortableBindingList in a BindingSource, so a click on a column
        /// header sorts it. The list is wrapped, not copied. Columns named in zorunluKolonlar (by
        /// index) are shown whatever the saved layout says.
        /// </summary>
        public static void Binding<T>(this DataGridView grid, List<T> source, Form form, List<int> zorunluKolonlar = null)
        {
            Bind(grid, new SortableBindingList<T>(source), form, zorunluKolonlar);
        }

        public static void Binding(this DataGridView grid, DataTable source, Form form)
        {
            Bind(grid, source, form, null);
        }

        private static void Bind(DataGridView grid, object source, Form form, List<int> zorunluKolonlar)
        {
            // Screens that bind from a report task (055, 071, 073) reach here off the UI thread,
            // 055's before its form is shown: the task waits for the form's handle (unless the form
            // was closed first), and the grid is rebound on the form's thread, where neither painting
            // nor the grid's own binding when the UI thread makes its handle can interleave with it.
            while (!form.IsHandleCreated && !form.IsDisposed && form.DialogResult == DialogResult.None && SynchronizationContext.Current == null)
                Thread.Sleep(20);
            if (form.IsHandleCreated && form.InvokeRequired)
            {
                form.Invoke(new Action(() => Bind(grid, source, form, zorunluKolonlar)));
                return;
            }
            // A grid not yet placed on a form has no binding context and would make its columns
            // only later; with its own context they are made here, before the layout is applied.
            if (grid.BindingContext == null)
                grid.BindingContext = new BindingContext();

            BindingSource bindingSource = new BindingSource { DataSource = source };
            grid.DataSource = bindingSource;

            // Generated columns are named after the property and headed by its display name, the
            // same on every runtime; ViewColumnNames returns these header texts.
            PropertyDescriptorCollection properties = ((ITypedList)bindingSource).GetItemProperties(null);
            foreach (DataGridViewColumn column in grid.Columns)
                Name(column, properties);

            // "Tablo yazı font ölçüsü" of the local settings; 0 keeps the grid's own font.
            if (LocalSettings.GridFontSize > 0)
            {
                Font font = grid.DefaultCellStyle.Font ?? grid.Font;
                grid.DefaultCellStyle.Font = new Font(font.FontFamily, LocalSettings.GridFontSize, font.Style);
            }

            // The form's name is the panel key of the stored layout; a non-null AccessibleName
            // also marks the grid as bound.
            grid.AccessibleName = form.Name;

            // Unsubscribing first keeps repeated Binding calls from attaching the handlers twice.
            grid.KeyUp -= KeyUp;
            grid.KeyUp += KeyUp;
            // Mono makes the columns later (and again when the bound list is reset), with the name
            // and the header the other way round; they are named as above when they come.
            grid.ColumnAdded -= ColumnAdded;
            grid.ColumnAdded += ColumnAdded;
            grid.ColumnHeaderMouseDoubleClick -= ColumnHeaderMouseDoubleClick;
            grid.ColumnHeaderMouseDoubleClick += ColumnHeaderMouseDoubleClick;

            Read(grid, form.Name);

            if (zorunluKolonlar != null)
            {
                foreach (int index in zorunluKolonlar)
                {
                    if (index >= 0 && index < grid.Columns.Count)
                        grid.Columns[index].Visible = true;
                }
            }
        }

        private static void Read(DataGridView grid, string panel)
        {
            // Grids named with "Copy-" (ControlClone.CopyGridView) read the layout of the original.
            GridColumnSetting ayar = TableDesignService.GetTableDesign(grid.Name.Replace("Copy-", ""), panel).FirstOrDefault();

            if (ayar == null || ayar.Kolonlar == null)
            {
                // With no saved layout, a grid that fills its width with more columns than fit
                // readably (046's browser, 073) gives each the grid's default width, and scrolls.
                if (grid.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill && grid.Columns.Cast<DataGridViewColumn>().Count(c => c.Visible) * 60 > grid.Width)
                {
                    grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                    foreach (DataGridViewColumn column in grid.Columns)
                        column.Width = 100;
                }
                return;
            }

            bool gorunenVar = false;
            try
            {
                foreach (GridColumnSetting.Column kolon in ayar.Kolonlar)
                {
                    grid.Columns[kolon.Index].Visible = kolon.Visible;
                    if (kolon.Visible)
                    {
                        grid.Columns[kolon.Index].Width = kolon.Width;
                        gorunenVar = true;
                    }
                }
                // The visible columns are moved to the end one by one in their saved order, which
                // leaves them in that order after the hidden ones.
                foreach (GridColumnSetting.Column kolon in ayar.Kolonlar.Where(k => k.Visible).OrderBy(k => k.DisplayIndex))
                    MoveToEnd(grid.Columns[kolon.Index]);
            }
            catch
            {
                // A layout that no longer fits the grid's columns is dropped.
                TableDesignService.DeleteTableDesign(ayar);
            }

            // A layout that hides every column would leave the grid empty: all are shown again.
            if (!gorunenVar)
            {
                foreach (DataGridViewColumn column in grid.Columns)
                    column.Visible = true;
            }
        }

        private static readonly bool MonoRuntime = Type.GetType("Mono.Runtime") != null;

        /// <summary>
        /// .NET moves a column to the last place for Count - 1. Mono's grid re-sorts the columns by
        /// (DisplayIndex, Index) after each change, so a tie at Count - 1 may keep the column before
        /// the last one; it takes Count, which .NET refuses, and puts the column last.
        /// </summary>
        private static void MoveToEnd(DataGridViewColumn column)
        {
            column.DisplayIndex = MonoRuntime ? column.DataGridView.Columns.Count : column.DataGridView.Columns.Count - 1;
        }

        public static void Save(this DataGridView grid, Form form)
        {
            Save(grid, form.Name);
        }

        private static void Save(DataGridView grid, string panel)
        {
            // Copies never save, so they cannot overwrite the layout of the original grid.
            if (grid.Name.Contains("Copy-"))
                return;

            List<GridColumnSetting.Column> kolonlar = new List<GridColumnSetting.Column>();
            foreach (DataGridViewColumn column in grid.Columns)
            {
                kolonlar.Add(new GridColumnSetting.Column
                {
                    Index = column.Index,
                    Width = column.Width,
                    Visible = column.Visible,
                    DisplayIndex = column.DisplayIndex,
                });
            }

            Delete(grid, panel);

            TableDesignService.AddTableDesign(new GridColumnSetting
            {
                Grid = grid.Name,
                Panel = panel,
                Kolonlar = kolonlar,
            });
        }

        private static void Delete(DataGridView grid, string panel)
        {
            foreach (GridColumnSetting ayar in TableDesignService.GetTableDesign(grid.Name, panel))
                TableDesignService.DeleteTableDesign(ayar);
        }

        private static void ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            ITypedList source = ((DataGridView)sender).DataSource as ITypedList;
            if (source != null)
                Name(e.Column, source.GetItemProperties(null));
        }

        private static void Name(DataGridViewColumn column, PropertyDescriptorCollection properties)
        {
            PropertyDescriptor property = string.IsNullOrEmpty(column.DataPropertyName) ? null : properties.Find(column.DataPropertyName, false);
            if (property == null)
                return;
            column.Name = property.Name;
            column.HeaderText = string.IsNullOrEmpty(property.DisplayName) ? property.Name : property.DisplayName;
        }

        private static void KeyUp(object sender, KeyEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;

            // Alt+D deletes the stored layout and Alt+K saves it, as on the DevExpress grids.
            if (e.Alt && e.KeyCode == Keys.D)
                Delete(grid, grid.AccessibleName);

            if (e.Alt && e.KeyCode == Keys.K)
            {
                Save(grid, grid.AccessibleName);
                WelroriaMessage.PopUpMessage(Resources.Message_IslemBasarili);
            }
        }

        /// <summary>
        /// A double click on a column header saves the layout; a double click on a row is left to
        /// the screens, which use it to pick the row.
        /// </summary>
        private static void ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            Save(grid, grid.AccessibleName);
            WelroriaMessage.PopUpMessage(Resources.Message_IslemBasarili);
        }

        /// <summary>
        /// The bound objects of the rows the grid shows, in the order it shows them.
        /// </summary>
        public static List<T> ToClass<T>(this DataGridView grid)
        {
            List<T> list = new List<T>();
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (row.IsNewRow || !row.Visible)
                    continue;
                if (row.DataBoundItem is T)
                    list.Add((T)row.DataBoundItem);
            }
            return list;
        }

        /// <summary>
        /// Header texts of the visible columns, in display order.
        /// </summary>
        public static List<string> ViewColumnNames(this DataGridView grid)
        {
            return grid.Columns.Cast<DataGridViewColumn>()
                .Where(c => c.Visible)
                .OrderBy(c => c.DisplayIndex)
                .Select(c => c.HeaderText)
                .ToList();
        }

        /// <summary>
        /// Header texts of the visible columns whose values are of the given type (or its nullable
        /// form), in display order.
        /// </summary>
        public static List<string> ViewColumnNameDetail(this DataGridView grid, Type type)
        {
            return grid.Columns.Cast<DataGridViewColumn>()
                .Where(c => c.Visible && c.ValueType != null && (Nullable.GetUnderlyingType(c.ValueType) ?? c.ValueType) == type)
                .OrderBy(c => c.DisplayIndex)
                .Select(c => c.HeaderText)
                .ToList();
        }

        /// <summary>
        /// A BindingList over the caller's list that sorts by a column's property: the grid sorts
        /// it on a header click, and the caller's list is reordered with it.
        /// </summary>
        public class SortableBindingList<T> : BindingList<T>
        {
            private bool isSorted;
            private ListSortDirection sortDirection;
            private PropertyDescriptor sortProperty;

            public SortableBindingList(List<T> list) : base(list)
            {
            }

            protected override bool SupportsSortingCore { get { return true; } }

            protected override bool IsSortedCore { get { return isSorted; } }

            protected override ListSortDirection SortDirectionCore { get { return sortDirection; } }

            protected override PropertyDescriptor SortPropertyCore { get { return sortProperty; } }

            protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
            {
                List<T> items = (List<T>)Items;
                int yon = direction == ListSortDirection.Ascending ? 1 : -1;
                items.Sort((a, b) => yon * Compare(prop.GetValue(a), prop.GetValue(b)));

                sortProperty = prop;
                sortDirection = direction;
                isSorted = true;
                OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
            }

            /// <summary>
            /// Empty values sort first; values that cannot compare themselves sort by their text.
            /// </summary>
            private static int Compare(object a, object b)
            {
                if (a == null || b == null)
                    return (a == null ? 0 : 1) - (b == null ? 0 : 1);
                if (a is IComparable && a.GetType() == b.GetType())
                    return Comparer.Default.Compare(a, b);
                return Comparer.Default.Compare(a.ToString(), b.ToString());
            }

            protected override void RemoveSortCore()
            {
                isSorted = false;
                sortProperty = null;
            }
        }
    }
}
