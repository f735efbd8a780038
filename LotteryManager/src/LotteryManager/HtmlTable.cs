/*
 * Renders a Table as a single HTML string. GetHtml(Table) stores the table in _table, then joins
 * four pieces in order: the title and opening table tag, a column header row, one row per Row, and
 * the closing tag. Each cell is written by GetCell from its resolved back color, alignment and
 * FontSetter, and GetHexColor turns colors into hex strings. The DataGrid overload copies a
 * DataTable data source into a new Table and renders it through the same path.
 */
using System.Drawing;
using System.Security.Policy;
using System.Data;

namespace LotteryManager
{
	public class HtmlTable
	{
		/// <summary>
		/// Set only by GetHtml(Table); every private builder reads it, so they need that call to
		/// run first.
		/// </summary>
		private Table _table;
		string sTable = string.Empty;

		public HtmlTable(){}
		/// <summary>
		/// Get the html formatted string for a certain <see cref="Table"/>
		/// </summary>
		public string GetHtml(Table table)
		{
			// Cleared before the null check so a null table returns an empty string instead of the
			// previous result.
			sTable = string.Empty;
			if(table == null)
				return sTable;
			_table = table;

			// The header opens the table tag and the footer closes it, so the pieces must be
			// joined in this order.
			sTable = GetHeader();
			sTable += GetColumnHeader();
			sTable += GetRows();
			sTable += GetFooter();
			return sTable;
		}

		private string GetHeader()
		{
			string s = string.Empty;

			s = "<b><font size=1 face=Tahoma color=#880000>" + 
				"<span style='font-size:8pt;font-family:Tahoma;font-weight:bold;'>" + 
				_table.Title + "</span></font></b>\n\n";
			s += "<table class=MsoNormalTable border=" + 
				_table.Border.ToString() + " cellspacing=" +
				_table.CellSpacing.ToString() + " cellpadding=" + 
				_table.CellPadding.ToString() + 
				" style='border-top:solid gray 1.0pt;border-left:solid gray " +
				"1.0pt;border-bottom:none;border-right:none'></br>\n\n";
			return s;
		}
		private string GetColumnHeader()
		{
			string s = string.Empty;
			s = "<tr>\n";
			for(int i = 0; i < _table.ColumnHeader.Cells.Count;i++)
			{
				s += GetCell(_table.ColumnHeader.Cells[i]);
			}
			s += "</tr>\n\n" ;
			return s;
		}
		private string GetRows()
		{
			string s = string.Empty;
			for(int i = 0; i < _table.Rows.Count;i++)
			{
				s += "<tr>";
				for(int j = 0; j < _table.Rows[i].Cells.Count;j++)
				{
					s += GetCell(_table.Rows[i].Cells[j]);
				}
				s += "</tr>\n\n";
			}
			return s;
		}
		private string GetCell(Cell c)
		{
			string s = string.Empty;
			// BackColor falls back to the row's color when the cell has none, and a row in a table
			// falls back to one of the table's alternating colors.
			s = "<td bgcolor=" + this.GetHexColor(c.BackColor) + " align=" + 
				c.Align.ToString() + " style='border-top:none;border-left:none;border-bottom:solid " + 
				"gray 1.0pt;border-right:solid gray 1.0pt;background:" + this.GetHexColor(c.BackColor) + 
				";padding:1.5pt 1.5pt 1.5pt 1.5pt'><p class=MsoNormal>";

			if(c.FontSetter.Bold)
				s += "<b>";

			s += "<font size=" + c.FontSetter.FontSize.ToString() + " face=" + 
				c.FontSetter.FontFace.ToString() + " color=" + this.GetHexColor(c.FontSetter.FontColor) +  
				"><span style='font-size:" + c.FontSetter.FontSize.ToString() + "pt;font-family:" + 
				c.FontSetter.FontFace.ToString();
			if(c.FontSetter.Bold)
				s += ";font-weight:bold";
			if(c.FontSetter.Italic)
				s += ";font-style:italic";
			s += "'>";
			
			if(c.IsLink)
				s += "<a href=" + c.Url + " target=\"_blank\">";
			s += c.Text;
			// Plain cells get a trailing non-breaking space, so a cell with empty text still has
			// content.
			if(c.IsLink)
				s += "</a>";
			else 
				s += "&nbsp;";
			s += "</span></font>";

			if(c.FontSetter.Bold)
				s += "</b>";

			s += "</p></td>\n";
		
			return s;
		}
		private string GetFooter()
		{
			return "</table>";
		}
		/// <summary>
		/// Color.FromArgb(10, 200, 5) gives "A", "C8" and "5", each padded to two digits, so the
		/// result is "#0AC805".
		/// </summary>
		private string GetHexColor(Color c)
		{
			if(c == Color.Empty)
				return "#000000";
			string ret = "#";
			
			if(c.R.ToString("X").Length == 1)
				ret += "0";
			ret += c.R.ToString("X");

			if(c.G.ToString("X").Length == 1)
				ret += "0";
			ret += c.G.ToString("X");
			if(c.B.ToString("X").Length == 1)
				ret += "0";
			ret += c.B.ToString("X");

			return ret;
		}

		/// <summary>
		/// Get the Html format of a System.Windows.Forms.DataGrid
		/// </summary>
		public string GetHtml(System.Windows.Forms.DataGrid dataGrid, string tableTitle)
		{
			try
			{
				if(dataGrid == null)
					return string.Empty;
				Table t = new Table();
				t.Title = tableTitle;
				// The data source is cast to DataTable here; if it is any other type the cast
				// throws, and the outer catch returns null.
				t.ColumnCount = ((DataTable)dataGrid.DataSource).Columns.Count;
				for(int i = 0; i < t.ColumnCount; i++)
				{
					Cell cell = new Cell();
					cell.Text = ((DataTable)dataGrid.DataSource).Columns[i].ColumnName;
					t.ColumnHeader.Cells.Add(cell);
				}
				for(int i = 0; i < ((DataTable)dataGrid.DataSource).Rows.Count; i++)
				{
					Row r = new Row();
					for(int j = 0; j < t.ColumnCount;j++)
					{
						Cell c = new Cell();
						// If a value can't be read, the cell keeps its empty text, so the row
						// still has one cell per column.
						try
						{
							c.Text = ((DataTable)dataGrid.DataSource).Rows[i][j].ToString();
						}
						catch
						{
						}
						r.Cells.Add(c);
					}
					t.Rows.Add(r);
				}
			
				return this.GetHtml(t);
			}
			catch
			{
				// Any failure returns null, while a null grid returns an empty string.
				return null;
			}
		
				

		}
	}
}
