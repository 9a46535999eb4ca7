// Stand-in for the DevExpress WinForms grid (DevExpress.XtraGrid, DevExpress.Utils; not served):
// only what 007 DevGridViewTemplate and 072 ProductGroupSearch call, on plain WinForms. The view is a DataGridView that
// the GridControl (a panel) hosts as its MainView; the columns are proxies over the view's
// DataGridViewColumns, so a saved layout (width, visibility, order, number format) really shows.
// ExportToXls writes the visible columns as a tab-separated table, which spreadsheet programs open.
// Row handles are the DataGridView row indices (-1: none). Master-detail (072 ProductGroupSearch):
// the relations of a row are the list properties of its item; a click on a row header expands the
// first one into a detail GridView docked under the main view in the same GridControl.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.Utils
{
    public enum FormatType
    {
        None,
        Numeric,
        DateTime,
        Custom
    }

    /// <summary>The display format of one column, kept in the column's cell style.</summary>
    public class FormatInfo
    {
        private readonly DataGridViewColumn column;

        internal FormatInfo(DataGridViewColumn column)
        {
            this.column = column;
        }

        public FormatType FormatType { get; set; }

        public string FormatString
        {
            get { return column.DefaultCellStyle.Format; }
            set { column.DefaultCellStyle.Format = value; }
        }
    }
}

namespace DevExpress.XtraGrid
{
    /// <summary>Hosts its MainView, filling the control, and hands the data source on to it.</summary>
    public class GridControl : Panel, ISupportInitialize
    {
        private BaseView mainView;
        private object dataSource;

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        /// <summary>The hosted view (main or detail) that holds the focus; else the MainView.</summary>
        public BaseView FocusedView
        {
            get { return Controls.OfType<BaseView>().FirstOrDefault(v => v.ContainsFocus) ?? mainView; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView != null)
                    Controls.Remove(mainView);
                mainView = value;
                if (mainView != null)
                {
                    mainView.Dock = DockStyle.Fill;
                    Controls.Add(mainView);
                    if (dataSource != null)
                        mainView.DataSource = dataSource;
                }
            }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (mainView != null)
                    mainView.DataSource = value;
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : DataGridView
    {
        private GridControl gridControl;

        public BaseView()
        {
            ReadOnly = true;
            AllowUserToAddRows = false;
        }

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                gridControl = value;
                if (gridControl != null && gridControl.MainView == null)
                    gridControl.MainView = this;
            }
        }

        /// <summary>The item bound to the row, or null for a handle outside the rows.</summary>
        public object GetRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < Rows.Count ? Rows[rowHandle].DataBoundItem : null;
        }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class ColumnView : BaseView
    {
        public new GridColumnCollection Columns
        {
            get { return new GridColumnCollection(base.Columns); }
        }

        private int focusedRowHandle = -1;

        public event FocusedRowChangedEventHandler FocusedRowChanged;

        /// <summary>The row of the current cell; setting it moves the current cell to that row.</summary>
        public int FocusedRowHandle
        {
            get { return CurrentCellAddress.Y; }
            set
            {
                var cell = value >= 0 && value < Rows.Count ? Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible) : null;
                if (cell != null)
                    CurrentCell = cell;
            }
        }

        public int DataRowCount
        {
            get { return Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow); }
        }

        /// <summary>The handle of the row shown at the given visible position, or -1.</summary>
        public int GetRowHandle(int visibleIndex)
        {
            var row = Rows.Cast<DataGridViewRow>().Where(r => r.Visible && !r.IsNewRow).ElementAtOrDefault(visibleIndex);
            return row == null ? -1 : row.Index;
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            int previous = focusedRowHandle;
            focusedRowHandle = CurrentCellAddress.Y;
            if (focusedRowHandle != previous && FocusedRowChanged != null)
                FocusedRowChanged(this, new FocusedRowChangedEventArgs(previous, focusedRowHandle));
        }

        /// <summary>Writes the visible columns, in display order, and every row as tab-separated text.</summary>
        public void ExportToXls(string filePath)
        {
            var columns = base.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            var text = new StringBuilder();
            text.AppendLine(string.Join("\t", columns.Select(c => c.HeaderText)));
            foreach (DataGridViewRow row in Rows)
            {
                if (row.IsNewRow)
                    continue;
                text.AppendLine(string.Join("\t", columns.Select(c => Convert.ToString(row.Cells[c.Index].FormattedValue))));
            }
            File.WriteAllText(filePath, text.ToString(), Encoding.UTF8);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class CustomMasterRowEventArgs : EventArgs
    {
        public CustomMasterRowEventArgs(int rowHandle, int relationIndex)
        {
            RowHandle = rowHandle;
            RelationIndex = relationIndex;
        }

        public int RowHandle { get; }
        public int RelationIndex { get; }
    }

    public delegate void CustomMasterRowEventHandler(object sender, CustomMasterRowEventArgs e);

    public class GridView : ColumnView
    {
        private readonly Dictionary<int, GridView> details = new Dictionary<int, GridView>();

        public event CustomMasterRowEventHandler MasterRowExpanded;

        /// <summary>The expanded detail view of the row for the relation, or null.</summary>
        public BaseView GetDetailView(int rowHandle, int relationIndex)
        {
            GridView detail;
            return relationIndex == 0 && details.TryGetValue(rowHandle, out detail) ? detail : null;
        }

        /// <summary>A click on the row header (the expand button) expands the row's first list property, or collapses it.</summary>
        protected override void OnRowHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnRowHeaderMouseClick(e);
            GridView detail;
            if (details.TryGetValue(e.RowIndex, out detail))
            {
                details.Remove(e.RowIndex);
                detail.Dispose();
                return;
            }
            var item = GetRow(e.RowIndex);
            var relation = item == null ? null : item.GetType().GetProperties()
                .FirstOrDefault(p => typeof(IList).IsAssignableFrom(p.PropertyType) && p.GetIndexParameters().Length == 0);
            var list = relation == null ? null : relation.GetValue(item);
            if (list == null || GridControl == null)
                return;
            detail = new GridView { Name = Name + "-" + relation.Name, Dock = DockStyle.Bottom };
            details[e.RowIndex] = detail;
            GridControl.Controls.Add(detail);
            detail.GridControl = GridControl;
            detail.DataSource = list;
            if (MasterRowExpanded != null)
                MasterRowExpanded(this, new CustomMasterRowEventArgs(e.RowIndex, 0));
        }

        /// <summary>Rebinding drops the detail views of the old rows.</summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            foreach (var detail in details.Values)
                detail.Dispose();
            details.Clear();
            base.OnDataSourceChanged(e);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>A view column: a proxy over the DataGridViewColumn of the same index.</summary>
    public class GridColumn
    {
        private readonly DataGridViewColumn column;
        private static readonly ConditionalWeakTable<DataGridViewColumn, Utils.FormatInfo> formats = new ConditionalWeakTable<DataGridViewColumn, Utils.FormatInfo>();

        internal GridColumn(DataGridViewColumn column)
        {
            this.column = column;
        }

        public int AbsoluteIndex
        {
            get { return column.Index; }
        }

        public int Width
        {
            get { return column.Width; }
            set { column.Width = value; }
        }

        public bool Visible
        {
            get { return column.Visible; }
            set { column.Visible = value; }
        }

        /// <summary>The display position; -1 for a hidden column.</summary>
        public int VisibleIndex
        {
            get { return column.Visible ? column.DisplayIndex : -1; }
            set
            {
                if (value < 0)
                    column.Visible = false;
                else if (column.DataGridView != null && value < column.DataGridView.Columns.Count)
                    column.DisplayIndex = value;
            }
        }

        public Type ColumnType
        {
            get { return column.ValueType; }
        }

        public Utils.FormatInfo DisplayFormat
        {
            get { return formats.GetValue(column, c => new Utils.FormatInfo(c)); }
        }
    }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        private readonly DataGridViewColumnCollection columns;

        internal GridColumnCollection(DataGridViewColumnCollection columns)
        {
            this.columns = columns;
        }

        public int Count
        {
            get { return columns.Count; }
        }

        public GridColumn this[int index]
        {
            get { return new GridColumn(columns[index]); }
        }

        public GridColumn this[string fieldName]
        {
            get { return columns[fieldName] == null ? null : new GridColumn(columns[fieldName]); }
        }

        public IEnumerator<GridColumn> GetEnumerator()
        {
            return columns.Cast<DataGridViewColumn>().Select(c => new GridColumn(c)).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
