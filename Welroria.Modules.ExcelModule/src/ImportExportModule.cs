/*
 * Moves tabular data between the application and Excel through COM interop. Export writes a
 * DataTable, or a list first turned into one, into a new visible workbook: optional title lines,
 * then a "--" marker row, a header row, the data rows and an appended totals row. Import reads the
 * active sheet of a chosen workbook back into a DataTable, using the "--" marker to find where the
 * header row starts, so it can read what Export writes. GetExcelColumnName turns 1-based column
 * numbers into the letters both methods need for range addresses.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel.Composition;
using System.Drawing;
using System.Threading;
using System.Runtime.InteropServices;
using System.Linq;
using System.Globalization;

using Excel = Microsoft.Office.Interop.Excel;

using Welroria.Domain.Model;
using Welroria.Services.ControlService;
using Welroria.Localization.Properties;
using Welroria.Business.Convert;
using Welroria.Services.LoggingService;
using System.Collections.Generic;
using Microsoft.CSharp.RuntimeBinder;

namespace Welroria.Modules.ExcelModule {

// ***********************************************************************

	[Export( typeof( IImportExportModule ) )]
	public class ImportExportModule : IImportExportModule {

		#region Members

		public QImportResult Import() {
			var result = new QImportResult();

			// Import runs only with an active "ExcelModule" license; otherwise the result carries
			// the license error message.
			if ( License.CheckLicense( "ExcelModule" ).ActiveLicense ) {
				try {
					OpenFileDialog file = new OpenFileDialog();

					if ( file.ShowDialog() == DialogResult.OK ) {
						string filePath = file.FileName;


						var table = new DataTable();

						var uiOld = System.Threading.Thread.CurrentThread.CurrentCulture;
						// Only the Workbooks.Open call runs under the en-US culture; the previous
						// culture is put back straight after it.
						System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo( "en-US" );

						Excel.Application app = new Excel.Application();

						Excel.Workbook workBook = app.Workbooks.Open( filePath, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "", true, false, 0, true, false, false );
						System.Threading.Thread.CurrentThread.CurrentCulture = uiOld;
						Excel.Worksheet workSheet = (Excel.Worksheet) workBook.ActiveSheet;

						// The returned array is 1-based in both dimensions: the first index is the
						// sheet row and the second is the column.
						object[,] matrix = workSheet.UsedRange.get_Value( Excel.XlRangeValueDataType.xlRangeValueDefault );

						int startCol = 0;

						// Despite its name, col walks rows of the first column, from the first row
						// up to the one before the last, looking for the "--" marker. If none is
						// found, startCol stays 0.
						for ( int col = 1; col < matrix.GetLength( 0 ); col++ ) {
							if ( ( matrix[col, 1] ?? string.Empty ).ToString() == "--" ) {
								startCol = col;
								break;
							}
						}

						// The header row follows the marker. With one title in row 1 and "--" in
						// row 2, headers come from row 3 and data from row 4. With no marker, row
						// 1 is the header.
						startCol += 1;

						var columns = new DataColumn[matrix.GetLength( 1 )];

						for ( int i = 0; i < columns.Length; i++ ) {
							columns[i] = new DataColumn( (string) matrix.GetValue( startCol, (i + 1) ) );
						}

						table.Columns.AddRange( columns );

						for ( int row = startCol + 1; row <= matrix.GetLength( 0 ); row++ ) {
							var newRow = table.NewRow();
							newRow.BeginEdit();

							for ( int col = 1; col <= matrix.GetLength( 1 ); col++ ) {
								try {
									string cellValue = ( matrix[row, col] ?? string.Empty ).ToString();

									// Export puts an apostrophe before text that starts with a
									// digit, so one leading apostrophe is removed here.
									if ( cellValue.StartsWith( "'" ) && cellValue.Length > 0 ) {
										cellValue = cellValue.Substring( 1 );
									}

									newRow[col - 1] = cellValue;
								} catch ( Exception ) {
									newRow[col - 1] = string.Empty;
								}
							}

							newRow.EndEdit();

							table.Rows.Add( newRow );
						}

						app.Workbooks.Close();

						table.Dispose();

						columns = null;
						uiOld = null;
						matrix = null;

						result.Successful = true;
						result.Temp = table;
					} else {
						result.Successful = false;
						result.ErrMessage = Resources.Message_IslemBasarisiz;
					}
				} catch ( Exception ex ) {
					Logger.WriteLog( ex, "Import Excel", "Excel import sırasında hata!", true );
					result.ErrMessage = ex.Message;
					result.Successful = false;
				}
			} else {
				result.Successful = false;
				result.ErrMessage = Resources.ErrorMessage_LicenseError;
			}

			return result;
		}

		public QExportResult Export<T>( List<T> list, string id, List<string> listViewColumnsName, params string[] title ) {
			var result = new QExportResult();

			// Column names are passed to the converter, which decides which properties of T become
			// columns.
			var dataTable = Converting.LINQToDataTable( list, listViewColumnsName );

			// A list of strings is replaced by a one-column table, with the column named " " and
			// one row per string.
			if ( typeof( T ) == typeof( string ) ) {
				dataTable = new DataTable();
				dataTable.Columns.Add( " " );

				list.ForEach( x => dataTable.Rows.Add( new object[] { x } ) );
			}

			return Export( dataTable, id, title );
		}

		public QExportResult Export( DataTable list, string id, params string[] title ) {
			var result = new QExportResult();

			var dt = list;
			// The totals row is added to the caller's own table. It fills only double columns,
			// each with the sum of its non-null values stored as text. Every other column is left
			// null.
			DataRow toplam = dt.NewRow();

			toplam.BeginEdit();

			Excel.Application oXL = null;
			Excel.Workbook oWB = null;
			Excel.Worksheet oWS = null;

			foreach ( DataColumn col in dt.Columns ) {
				if ( col.DataType == typeof( double ) ) {
					toplam[col] = dt.AsEnumerable().Where( r => r.Field<object>( col.ColumnName ) != null ).Sum( x => x.Field<double>( col.ColumnName ) ).ToString();
				}
			}
			toplam.EndEdit();

			dt.Rows.Add( toplam );

			try {
				oXL = new Excel.Application();
				oXL.Visible = false;
				oWB = oXL.Workbooks.Add( Missing.Value );
				oWS = (Excel.Worksheet) oWB.ActiveSheet;

				List<string> titleList = title.ToList();
				// Empty titles are dropped, so the first remaining title names the sheet and sets
				// the layout below.
				titleList.RemoveAll( x => x.Length == 0 );
				title = titleList.ToArray();

				if ( title.ToList().Where( x => x.Length > 0 ).ToList().Count > 0 ) {
					// The sheet name is cut to 30 characters and the characters : ? / \ * are
					// removed, since Excel rejects them in sheet names.
					oWS.Name = title[0].Length == 0 ? string.Empty :
						title[0].Length > 30 ? title[0].Substring( 0, 30 ).Replace( ":", "" ).Replace( "?", "" ).Replace( "/", string.Empty ).Replace( "\\", string.Empty ).Replace( "*", string.Empty ) :
						title[0].ToString().Replace( ":", "" ).Replace( "?", "" ).Replace( "/", string.Empty ).Replace( "\\", string.Empty ).Replace( "*", string.Empty );
				}

				// Each cell is written at excelRow - 1, so row 1 gets the first title. With two
				// titles, they fill rows 1 and 2, the marker goes in row 3, headers in row 4, and
				// data starts at row 5.
				int excelRow = 2;
				List<int> sumColumn = new List<int>();

				int regionStartRow = 0;


				if ( dt.Rows.Count > 0 ) {
					foreach ( var item in title ) {
						if ( item != null && item.Length > 0 ) {
							oWS.Cells[excelRow - 1, 1] = item;
							excelRow += 1;
						}
					}

					if ( title.Length > 0 && title[0] != null && title[0].Length > 0 ) {
						oWS.Cells[excelRow - 1, 1] = "--";
						excelRow += 1;
					}

					for ( int i = 0; i < dt.Columns.Count; i++ ) {
						oWS.Cells[excelRow - 1, i + 1] = dt.Columns[i].ColumnName;

						if ( dt.Columns[i].DataType == typeof( double ) ) {
							sumColumn.Add( i + 1 );

							string columnName = GetExcelColumnName( i + 1 );

							// The number format covers every data row, including the totals row,
							// since dt.Rows.Count already counts it.
							Excel.Range rng = oWS.Range[columnName + excelRow.ToString(), columnName + ( excelRow + dt.Rows.Count - 1 ).ToString()];
							rng.NumberFormat = "#,##0.00";
							rng.Cells.NumberFormat = rng.NumberFormat;
						} else if ( dt.Columns[i].DataType == typeof( DateTime ) ) {
							string columnName = GetExcelColumnName( i + 1 );
							oWS.Range[columnName + excelRow.ToString(), columnName + ( excelRow + dt.Rows.Count - 1 ).ToString()].NumberFormat = "d.mm.yyyy";
						}
					}
					regionStartRow = excelRow;

					for ( int i = 0; i < dt.Rows.Count; i++ ) {
						for ( int j = 0; j < dt.Columns.Count; j++ ) {
							try {
								string value = dt.Rows[i][j].ToString();
								double d = 0;
								bool isDoubleValue = false;

								Type colType = dt.Columns[j].DataType;

								// A value in a double column that parses as a number is written as
								// a number. This includes the text sum in the totals row.
								if ( colType == typeof( double ) && double.TryParse( value, out d ) ) {
									oWS.Cells[excelRow, j + 1] = d;
									isDoubleValue = true;
								} else if ( colType != typeof( DateTime ) && value.Length > 0 && char.IsNumber( value[0] ) ) {
									// The apostrophe keeps digit-led text, such as codes with
									// leading zeros, stored as text in Excel.
									value = value.Insert( 0, "'" );
								}

								if ( colType == typeof( DateTime ) && value != "" ) {
									oWS.Cells[excelRow, j + 1] = (DateTime) dt.Rows[i][j];
								} else if ( !isDoubleValue ) {
									oWS.Cells[excelRow, j + 1] = value;
								}
							} catch {
							}
						}
						excelRow += 1;
					}
					excelRow += 1;
				}
				var range = oWS.Range["A1", "IV1"];

				for ( int i = 0; i < dt.Columns.Count; i++ ) {
					string columnName = GetExcelColumnName( i + 1 );

					// The last row, which holds the totals, is made bold. The header row, one row
					// above regionStartRow, gets white bold text on a black background.
					oWS.Range[columnName + ( regionStartRow + dt.Rows.Count - 1 ).ToString(), columnName + ( regionStartRow + dt.Rows.Count - 1 ).ToString()].Font.Bold = true;

					oWS.Range[columnName + ( regionStartRow - 1 ).ToString(), columnName + ( regionStartRow - 1 ).ToString()].Interior.Color = Color.Black;
					oWS.Range[columnName + ( regionStartRow - 1 ).ToString(), columnName + ( regionStartRow - 1 ).ToString()].Font.Color = Color.White;
					oWS.Range[columnName + ( regionStartRow - 1 ).ToString(), columnName + ( regionStartRow - 1 ).ToString()].Font.Bold = true;

					oWS.Range[columnName + ( regionStartRow - 1 ).ToString(), columnName + ( regionStartRow + dt.Rows.Count ).ToString()].Columns.AutoFit();
				}

				// The workbook is left open and shown to the user instead of being saved or
				// closed. The finally block only drops the references.
				oXL.Visible = true;

				result.Successful = true;
			} catch ( Exception ex ) {
				Logger.WriteLog( ex, "Export", ex.Message, true );
				result.ErrorMessage = ex.Message;
			} finally {
				oXL = null;
				oWB = null;
				oWS = null;
			}

			return result;
		}

		/// <summary>
		/// Converts a 1-based column number to bijective base-26 letters. For 28: (28-1)%26=1 gives
		/// "B", then (28-1)/26=1 gives "A", so the result is "AB". For 26 the result is "Z". Zero
		/// or a negative number returns an empty string.
		/// </summary>
		public string GetExcelColumnName( int columnNumber ) {
			int dividend = columnNumber;
			string columnName = string.Empty;

			while ( dividend > 0 ) {
				int modulo = ( dividend - 1 ) % 26;
				columnName = Convert.ToChar( 65 + modulo ) + columnName;
				dividend = (int)( ( dividend - modulo ) / 26 );
			}

			return columnName;
		}
		#endregion

		#region Overrides

		/// <summary>
		/// Fixed display name of this module.
		/// </summary>
		public string Name {
			get {
				return "Excel";
			}
		}

		/// <summary>
		/// This module supports import.
		/// </summary>
		public bool ImportEnabled {
			get {
				return true;
			}
		}

		/// <summary>
		/// HTML export is not supported, and both HTML-based export overloads below return null.
		/// </summary>
		public bool HtmlExport {
			get {
				return false;
			}
		}

		public QExportResult Export( string html, string filePath ) {

			return null;
		}

		public QExportResult ExportMergeMultiple( List<string> htmlFiles, string filePath ) {

			return null;
		}

		#endregion
	}
// ***********************************************************************
}
