// Stand-in for the DevExpress WinForms grid (DevExpress.XtraGrid, DevExpress.Utils; not served):
// only what 007 DevGridViewTemplate calls, on plain WinForms. The view is a DataGridView that
// the GridControl (a panel) hosts as its MainView; the columns are proxies over the view's
// DataGridViewColumns, so a saved layout (width, visibility, order, number format) really shows.
// ExportToXls writes the visible columns as a tab-separated table, which spreadsheet programs open.
using System;
using System.Collections;
using System.Collections.Generic;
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
    public class GridControl : Panel
    {
        private BaseView mainView;
        private object dataSource;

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
    }

    public class ColumnView : BaseView
    {
        public new GridColumnCollection Columns
        {
            get { return new GridColumnCollection(base.Columns); }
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
    public class GridView : ColumnView
    {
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
