/*
 * Builds new grid and label controls for screens that are put together at run time. CopyMetroGrid
 * returns a MetroGrid whose look and behaviour are fixed values set in the method. CopyGridView
 * and CopyLabel read chosen properties from the control passed in and set them on a new instance.
 * Only appearance and behaviour settings are carried over: no columns, rows, data source, text or
 * event handlers, so the caller fills and attaches each result.
 */
using MetroFramework.Controls;
using System.Drawing;
using System.Windows.Forms;

namespace Welroria.Business.Workflows
{
    public class ControlClone
    {
        public static MetroGrid CopyMetroGrid(MetroGrid grid)
        {
            // Three styles, for column headers, data cells and row headers; each is filled below
            // and then assigned to the grid.
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            // Users cannot add, delete or resize rows but can reorder columns, and every border
            // style is set to none.
            MetroGrid newGrid = new MetroGrid
            {
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToOrderColumns = true,
                AllowUserToResizeRows = false,
                BackgroundColor = Color.FromArgb(255, 255, 255),
                BorderStyle = BorderStyle.None,
                CellBorderStyle = DataGridViewCellBorderStyle.None,
                ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None,


            };

            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(0, 174, 219);
            // The header font is 9.5 in points, the default unit, while the cell and grid fonts
            // below use GraphicsUnit.Pixel, so their sizes are in pixels.
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9.5f, FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle1.SelectionForeColor = Color.FromArgb(17, 17, 17);
            // Header text wraps, and ColumnHeadersHeightSizeMode.AutoSize lets the header row grow
            // to fit it.
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            newGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            newGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = Color.FromArgb(136, 136, 136);
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle2.SelectionForeColor = Color.FromArgb(17, 17, 17);
            // Data cells do not wrap, so long values are cut off at the row height.
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            newGrid.DefaultCellStyle = dataGridViewCellStyle2;
            // Dock Fill sizes the grid to its parent's client area, so the Location and Size set
            // below only hold until it is docked in a parent.
            newGrid.Dock = DockStyle.Fill;
            newGrid.EnableHeadersVisualStyles = false;
            newGrid.Font = new Font("Segoe UI", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            newGrid.GridColor = Color.FromArgb(255, 255, 255);
            newGrid.Location = new Point(3, 3);
            newGrid.MultiSelect = false;
            newGrid.Name = "metroGrid1";
            newGrid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle3.Font = new Font("Segoe UI", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle3.SelectionForeColor = Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            newGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            newGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            // Together with MultiSelect false, only one cell can be selected at a time.
            newGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            newGrid.Size = new Size(652, 234);
            newGrid.TabIndex = 0;

            return newGrid;
        }

        /// <summary>
        /// Copies only Font, BorderStyle and TextAlign; text, size, position and colours stay at
        /// Label defaults.
        /// </summary>
        public static Label CopyLabel(Label label)
        {
            Label newLabel = new Label
            {
                Font = label.Font,
                BorderStyle = label.BorderStyle,
                TextAlign = label.TextAlign,
            };


            return newLabel;
        }
        /// <summary>
        /// Copies the listed settings onto a new DataGridView, which starts with no columns or
        /// data. The name gets a Copy- prefix, so a grid named ordersGrid yields Copy-ordersGrid.
        /// </summary>
        public static DataGridView CopyGridView(DataGridView grid)
        {


            DataGridView newGrid = new DataGridView
            {
                AllowUserToAddRows = grid.AllowUserToAddRows,
                AllowUserToDeleteRows = grid.AllowUserToDeleteRows,
                AlternatingRowsDefaultCellStyle = grid.AlternatingRowsDefaultCellStyle,
                BackgroundColor = grid.BackgroundColor,
                BorderStyle = grid.BorderStyle,
                CellBorderStyle = grid.CellBorderStyle,
                ColumnHeadersBorderStyle = grid.ColumnHeadersBorderStyle,
                ColumnHeadersDefaultCellStyle = grid.ColumnHeadersDefaultCellStyle,
                ColumnHeadersHeightSizeMode = grid.ColumnHeadersHeightSizeMode,
                DefaultCellStyle = grid.DefaultCellStyle,
                Dock = grid.Dock,
                GridColor = grid.GridColor,
                Location = grid.Location,
                MultiSelect = grid.MultiSelect,
                Name = "Copy-"+grid.Name,
                RowHeadersBorderStyle = grid.RowHeadersBorderStyle,
                RowHeadersDefaultCellStyle = grid.RowHeadersDefaultCellStyle,
                RowHeadersVisible = grid.RowHeadersVisible,
                SelectionMode = grid.SelectionMode,
                ShowCellErrors = grid.ShowCellErrors,
                ShowRowErrors = grid.ShowRowErrors,
                Size = grid.Size,
                ReadOnly=grid.ReadOnly 
               };


            return newGrid;
        }
    }
}
