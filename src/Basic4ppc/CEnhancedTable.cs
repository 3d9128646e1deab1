/*
 * Shows a DataTable in a read-only grid whose columns exist only through AddCol, which adds the
 * same name to the table and to the grid so that each grid column binds to its table column.
 * Values enter as strings through AddRow, which converts them to each column's type with b4p.cul;
 * GetCell, SaveCSV and LoadCSV use the same culture, so written files read back unchanged.
 * AddEvents attaches handlers only when a sub named name_selectionchanged exists. That sub is then
 * called with the column name and the row number as text, on a mouse click and on a keyboard move
 * of the selection.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Dbasic.EnhancedControls
{
	//a read-only grid over a DataTable; values go in and out as strings written with b4p.cul
	public class CEnhancedTable : DataGridView, IEnhancedControl
	{
		private b4p b4p;
		/// <summary>
		/// Columns must be added with AddCol before any row, because AddRow matches value i to
		/// column i.
		/// </summary>
		public DataTable dataTable = new DataTable();
		public string name { get { return Name; } set { Name = value; } }
		public Color propColor { get { return BackgroundColor; } set { BackgroundColor = value; } }
		public CEnhancedTable(b4p b4p, string name){
			this.b4p = b4p;
			this.name = name;
			ReadOnly = true;
			AllowUserToAddRows = false;
			AllowUserToDeleteRows = false;
			RowHeadersVisible = false;
			SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			// Without this the grid would also build its own columns from the table and show each
			// one twice.
			AutoGenerateColumns = false;
			DataSource = dataTable;
		}
		public void AddEvents(){ b4p.CEnhancedObject.AddEvents(this, name, "selectionchanged"); }
		//the sub gets the column name and the row that the user selects
		public void AddRunTimeEvent(string eventName, string subName){
			// Clicking row 1 in a column named "Тип" calls the sub with ("Тип", "1").
			Action<int, int> select = (col, row) => ((b4p.del2)b4p.htSubs[subName])(Columns[col].Name, row.ToString(b4p.cul));
			CellClick += delegate(object sender, DataGridViewCellEventArgs e){
				// RowIndex is -1 for a header click, which is not reported.
				if (e.RowIndex >= 0) select(e.ColumnIndex, e.RowIndex);
			};
			//and the keys that move the selection in the table
			SelectionChanged += delegate {
				// A mouse click already reports through CellClick, so this fires only when no
				// button is down and the grid has focus, as after an arrow key; selection changes
				// made while the grid is unfocused are not reported.
				if (Focused && CurrentCell != null && MouseButtons == MouseButtons.None) select(CurrentCell.ColumnIndex, CurrentCell.RowIndex);
			};
		}
		public void AddCol(Type type, string colName, int width, bool option){
			dataTable.Columns.Add(colName, type);
			DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
			col.Name = col.DataPropertyName = col.HeaderText = colName;
			col.Width = width;
			// With sorting off, DefaultView keeps the order in which rows were added, so GetCell's
			// row index matches the row the user sees.
			col.SortMode = DataGridViewColumnSortMode.NotSortable;
			Columns.Add(col);
		}
		public void AddRow(params string[] values){
			object[] row = new object[values.Length];
			// "1.68" becomes a double in a double column, read with b4p.cul; an empty string in a
			// numeric column throws a FormatException.
			for (int i = 0; i < values.Length; i++) row[i] = Convert.ChangeType(values[i], dataTable.Columns[i].DataType, b4p.cul);
			dataTable.Rows.Add(row);
		}
		//row counts in DefaultView
		public string GetCell(string colName, int row, bool option){
			// A DBNull cell comes back as an empty string.
			return Convert.ToString(dataTable.DefaultView[row][colName], b4p.cul);
		}
		public void LoadCSV(string file, char separator, bool headers, bool option){
			string[] lines = File.ReadAllLines(Path.Combine(b4p.b4pdir, file), Encoding.UTF8);
			// Each line is split at the separator and goes through AddRow, so its fields must
			// follow the column order and types; headers skips only the first line.
			for (int i = headers ? 1 : 0; i < lines.Length; i++) AddRow(lines[i].Split(separator));
		}
		public void SaveCSV(string file, char separator, bool headers){
			using (StreamWriter sw = new StreamWriter(Path.Combine(b4p.b4pdir, file), false, Encoding.UTF8)){
				if (headers){
					string[] names = new string[dataTable.Columns.Count];
					for (int i = 0; i < names.Length; i++) names[i] = dataTable.Columns[i].ColumnName;
					sw.WriteLine(string.Join(separator.ToString(), names));
				}
				// Rows are written in DefaultView order, each value formatted with b4p.cul.
				foreach (DataRowView row in dataTable.DefaultView){
					sw.WriteLine(string.Join(separator.ToString(), Array.ConvertAll(row.Row.ItemArray, v => Convert.ToString(v, b4p.cul))));
				}
			}
		}
	}
}
