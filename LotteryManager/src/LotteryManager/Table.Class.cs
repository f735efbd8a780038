using System.Drawing;

namespace LotteryManager
{
	/// <summary>
	/// A table of rows and cells that <see cref="HtmlTable"/> turns into html. Rows, and
	/// through them cells, that leave their colour, font or alignment unset take the
	/// table's values.
	/// </summary>
	/// <example>
	/// Table t = new Table();
	/// t.Title = "Results";
	/// t.ColumnHeader.Cells.Add(new Cell("Date"));
	/// Row r = new Row();
	/// r.Cells.Add(new Cell("2009-01-01"));
	/// t.Rows.Add(r);
	/// string html = new HtmlTable().GetHtml(t);
	/// </example>
	public class Table
	{
		private string _title = string.Empty;
		private int _border = 0;
		private int _cellSpacing = 0;
		private int _cellPadding = 0;
		private int _columnCount = 0;
		private Color _backColor = Color.White;
		private Color _alternateRowBackColor = Color.WhiteSmoke;
		private Alignment _align = Alignment.Left;
		private FontSetter _fontSetter;
		private Row _columnHeader;
		private RowCollection _rows;

		/// <summary>
		/// Constructor
		/// </summary>
		public Table()
		{
			_fontSetter = new FontSetter();
			// The collection's Table is set before any row is added, so every added row gets
			// this table as its owner.
			_rows = new RowCollection();
			_rows.Table = this;
			// The header row also belongs to this table, so its cells take the table's
			// colour, font and alignment.
			_columnHeader = new Row();
			_columnHeader.Table = this;
		}

		/// <summary>
		/// The title shown above the table
		/// </summary>
		public string Title { get { return _title; } set { _title = value; } }
		/// <summary>
		/// Width of the table border in pixels
		/// </summary>
		public int Border { get { return _border; } set { _border = value; } }
		/// <summary>
		/// Space between the cells in pixels
		/// </summary>
		public int CellSpacing { get { return _cellSpacing; } set { _cellSpacing = value; } }
		/// <summary>
		/// Space between a cell's border and its text in pixels
		/// </summary>
		public int CellPadding { get { return _cellPadding; } set { _cellPadding = value; } }
		/// <summary>
		/// Number of columns; callers that fill the table set it to the number of header cells
		/// </summary>
		public int ColumnCount { get { return _columnCount; } set { _columnCount = value; } }
		/// <summary>
		/// Back color of the odd rows and of rows that set none
		/// </summary>
		public Color BackColor { get { return _backColor; } set { _backColor = value; } }
		/// <summary>
		/// Back color of the even rows (0, 2, 4, ...) that set none
		/// </summary>
		public Color AlternateRowBackColor { get { return _alternateRowBackColor; } set { _alternateRowBackColor = value; } }
		/// <summary>
		/// Alignment of the rows and cells that set none
		/// </summary>
		public Alignment Align { get { return _align; } set { _align = value; } }
		/// <summary>
		/// FontSetter copied by the rows and cells that keep the default font
		/// </summary>
		public FontSetter FontSetter { get { return _fontSetter; } set { _fontSetter = value; } }
		/// <summary>
		/// The row holding the column names
		/// </summary>
		public Row ColumnHeader { get { return _columnHeader; } }
		/// <summary>
		/// The data rows of the table
		/// </summary>
		public RowCollection Rows { get { return _rows; } }

		/// <summary>
		/// Numbers the rows by their position, starting at 0, so the row colours alternate in
		/// row order.
		/// </summary>
		public void SetRowIndex()
		{
			for(int i = 0; i < _rows.Count; i++)
			{
				_rows[i].RowIndex = i;
			}
		}
	}
}
