using System;
using System.Drawing;

namespace LotteryManager
{
	/// <summary>
	/// The collection of Rows that make up a Table
	/// </summary>
	[Serializable]
	public class RowCollection : System.Collections.CollectionBase { 
		/// <summary>
		/// Back-reference to the owning table; Add and the indexer copy it onto every row they
		/// store, so set it before adding rows.
		/// </summary>
		private Table _table;
		public RowCollection(){}
		public Table Table { get { return _table; } set { _table = value; } }
		/// <summary>
		/// Create a new <see cref="RowCollection"/> from an existing one
		/// </summary>
		public RowCollection(RowCollection value ){
			// Rows are re-added through Add, which sets each one's Table to this collection's
			// Table, so it takes the original's first and the rows keep their owner.
			this.Table = value.Table;
			this.AddRange(value);
		}
		/// <summary>
		/// Create a new <see cref="RowCollection"/> from an existing Row[] 
		/// </summary>
		public RowCollection(Row[] value){ this.AddRange(value);  }
		/// <summary>
		/// Get a certain <see cref="Row"/>
		/// </summary>
		public Row this[int index] { 
			get{ return (Row)List[index]; }
			// The row's Table is set after it is stored, so a replaced row takes this collection's
			// owner, as added and inserted rows do.
			set{ List[index] = value; ((Row)List[index]).Table = this.Table; }
		}
		/// <summary>
		/// Add a <see cref="Row"/>
		/// </summary>
		public int Add(Row value){ value.Table = this.Table; return List.Add(value); }
		/// <summary>
		/// Add a Row[] to the collection
		/// </summary>
		public void AddRange(Row[] value){ for(int i = 0; i < value.Length; i++){ Add(value[i]); }}
		/// <summary>
		/// Add a <see cref="RowCollection"/> to an existing Collection
		/// </summary>
		public void AddRange(RowCollection value){ for(int i = 0; i< value.Count;i++){Add(value[i]);}}
		/// <summary>
		/// See if a certain Row already exists in the Collection
		/// </summary>
		public bool  Contains(Row value){return(List.Contains(value));}
		/// <summary>
		/// Copy to an existing array
		/// </summary>
		public void  CopyTo(Row[] array, int index){List.CopyTo(array,index);}
		/// <summary>
		/// Index of a certain Row
		/// </summary>
		public int  IndexOf(Row value){return(List.IndexOf(value));}
		/// <summary>
		/// Insert a Row to a certain intex
		/// </summary>
		public void  Insert(int index, Row value){value.Table = this.Table; List.Insert(index,value);}
		/// <summary>
		/// new Enumerator
		/// </summary>
		public new RowEnumerator GetEnumerator()
		{
			return new RowEnumerator(this);
		}
		/// <summary>
		/// Remove a certain Row
		/// </summary>
		public void  Remove(Row value){List.Remove(value);}
		/// <summary>
		/// <see cref="RowCollection"/> Enumerator
		/// </summary>
		public class RowEnumerator : System.Collections.IEnumerator
		{
			private System.Collections.IEnumerator baseEnumerator;
			private System.Collections.IEnumerable temp;
			/// <summary>
			/// Constructor
			/// </summary>
			public RowEnumerator(RowCollection mappings)
			{
				// The cast reaches the base IEnumerable, so the underlying list is walked rather
				// than this typed GetEnumerator, which would recurse.
				this.temp = ((System.Collections.IEnumerable)(mappings));
				this.baseEnumerator = temp.GetEnumerator();
			}
			public Row Current
			{
				get
				{
					return ((Row)(this.baseEnumerator.Current));
				}
			}
			object System.Collections.IEnumerator.Current
			{
				get
				{
					return this.baseEnumerator.Current;
				}
			}
			public bool MoveNext()
			{
				return this.baseEnumerator.MoveNext();
			}
			bool System.Collections.IEnumerator.MoveNext()
			{
				return this.baseEnumerator.MoveNext();
			}
			/// <summary>
			/// reset the enumerator
			/// </summary>
			public void Reset()
			{
				this.baseEnumerator.Reset();
			}
			void System.Collections.IEnumerator.Reset()
			{
				this.baseEnumerator.Reset();
			}
		}
	}
	/// <summary>
	/// The Collection of Cells that make up a row.
	/// </summary>
	[Serializable]
	public class CellCollection : System.Collections.CollectionBase 
	{ 
		/// <summary>
		/// Back-reference to the owning row; Add and the indexer stamp it onto each cell so cells
		/// can inherit the row's colour, font and alignment.
		/// </summary>
		private Row _row;
		public CellCollection(){}
		public Row Row { get { return _row; } set { _row = value; } }
		/// <summary>
		/// Create a new <see cref="CellCollection"/> from an existing Collection
		/// </summary>
		public CellCollection(CellCollection value )
		{
			this.Row = value.Row;
			this.AddRange(value);
		}
		/// <summary>
		/// Create a new <see cref="CellCollection"/> from an existing Cell collection
		/// </summary>
		public CellCollection(Cell[] value){this.AddRange(value);} 
		/// <summary>
		/// Get a certain <see cref="Cell"/>
		/// </summary>
		public Cell this[int index] 
		{ 
			get{ return (Cell)List[index]; }
			// The cell takes this collection's Row after storing, as added and inserted cells do.
			set{ List[index] = value; ((Cell)List[index]).Row = this.Row; }
		}
		/// <summary>
		/// Add a Cell
		/// </summary>
		public int Add(Cell value){value.Row = this.Row; return List.Add(value); }

		/// <summary>
		/// Add a collection of cells
		/// </summary>
		public void AddRange(Cell[] value){for(int i = 0; i < value.Length;i++){Add(value[i]);}}

		/// <summary>
		/// Add a <see cref="CellCollection"/> to a CellCollection
		/// </summary>
		public void AddRange(CellCollection value)
		{
			for(int i = 0; i< value.Count;i++)
			{
				Add(value[i]);
			}
		}
		/// <summary>
		/// Check to see if a certain <see cref="Cell"/> already exists in the collection
		/// </summary>
		public bool  Contains(Cell value){return(List.Contains(value));}
		/// <summary>
		/// Copy to an array
		/// </summary>
		public void  CopyTo(Cell[] array, int index){List.CopyTo(array,index);}
		/// <summary>
		/// Return the index of a certainn <see cref="Cell"/>
		/// </summary>
		public int  IndexOf(Cell value){return(List.IndexOf(value));}
		/// <summary>
		/// Insert a Cell into a specific index
		/// </summary>
		public void  Insert(int index, Cell value){value.Row = this.Row; List.Insert(index,value);}
		/// <summary>
		/// new enumerator
		/// </summary>
		public new CellEnumerator GetEnumerator()
		{
			return new CellEnumerator(this);
		}
		/// <summary>
		/// Remove a certain Cell
		/// </summary>
		public void  Remove(Cell value){List.Remove(value);}
		/// <summary>
		/// <see cref="CellCollection"/> enumerator
		/// </summary>
		public class CellEnumerator : System.Collections.IEnumerator
		{
			private System.Collections.IEnumerator baseEnumerator;
			private System.Collections.IEnumerable temp;
			/// <summary>
			/// Constructr
			/// </summary>
			public CellEnumerator(CellCollection mappings)
			{
				// The cast reaches the base IEnumerable so the underlying list is walked rather
				// than this typed GetEnumerator.
				this.temp = ((System.Collections.IEnumerable)(mappings));
				this.baseEnumerator = temp.GetEnumerator();
			}
			public Cell Current
			{
				get
				{
					return ((Cell)(this.baseEnumerator.Current));
				}
			}
			object System.Collections.IEnumerator.Current
			{
				get
				{
					return this.baseEnumerator.Current;
				}
			}
			public bool MoveNext()
			{
				return this.baseEnumerator.MoveNext();
			}
			bool System.Collections.IEnumerator.MoveNext()
			{
				return this.baseEnumerator.MoveNext();
			}
			/// <summary>
			/// Reset the Enumerator
			/// </summary>
			public void Reset()
			{
				this.baseEnumerator.Reset();
			}
			void System.Collections.IEnumerator.Reset()
			{
				this.baseEnumerator.Reset();
			}
		}
	}
	/// <summary>
	/// A table row, contains CellCollection.
	/// </summary>
	public class Row
	{
		private FontSetter _fontSetter;
		private Color _backColor = Color.Empty;
		private Alignment _align = Alignment.Default;
		private CellCollection _cells;
		private bool _overrideCellAdornments;
		private Table _table;
		private int _rowIndex;
		/// <summary>
		/// Constructor
		/// </summary>
		public Row(){_fontSetter = new FontSetter(); _cells = new CellCollection(); _cells.Row = this; }
		public Table Table { get { return _table; } set { _table = value; } }
		/// <summary>
		/// The row index
		/// </summary>
		public int RowIndex 
		{
			get
			{ 
				// An index of 0 is treated as not yet assigned, so while it stays 0 every read
				// asks the table to renumber its rows.
				if(this.Table != null)
				{
					if(_rowIndex == 0)
					{
						this.Table.SetRowIndex();
					}
				}
				return _rowIndex;
			}
			set{ _rowIndex = value; }
		}
		/// <summary>
		/// Back color of the row
		/// </summary>
		public Color BackColor 
		{
			get
			{
				if(this.Table != null)
				{
					if(_backColor == Color.Empty)
					{
						// With no own colour, even row indexes take the table's alternate colour
						// and odd ones its normal colour. For example, rows 0 and 2 alternate and
						// row 1 is plain.
						if(RowIndex %2 == 0)
							return this.Table.AlternateRowBackColor;
						else
							return this.Table.BackColor;
					}
					else
						return _backColor;
				}
				else
					return _backColor;
			}
			set
			{
				// When the row overrides its cells, their own colours are cleared first, so every
				// cell falls back to this row's colour.
				if(OverrideCellAdornments)
				{
					for(int i = 0; i < Cells.Count;i++)
					{
						Cells[i].BackColor = Color.Empty;
					}
				}
				_backColor = value;
			}
		}
		/// <summary>
		/// FontSetter of the row
		/// </summary>
		public FontSetter FontSetter 
		{
			get
			{
				if(this.Table != null)
				{
					// A font still equal to the defaults is treated as unset and is overwritten in
					// place with the table's font. After that it stays as copied, even if the
					// table font changes later.
					if(_fontSetter.Equals(FontSetter.Default))
						_fontSetter.CopyFrom(this.Table.FontSetter);
					return _fontSetter;
				}
				else
					return _fontSetter;
			}
			set
			{
				// Cells are reset to the default font, which their getter then replaces with this
				// row's font.
				if(OverrideCellAdornments)
				{
					for(int i = 0; i < Cells.Count;i++)
					{
						Cells[i].FontSetter = FontSetter.Default;
					}
				}
				_fontSetter = value;
			}	
		}
		/// <summary>
		/// Alignment of the Row
		/// </summary>
		public Alignment Align 
		{
			get
			{
				if(this.Table != null)
				{
					// Default alignment means inherit the table's alignment.
					if(_align == Alignment.Default)
						return this.Table.Align;
					return _align;
				}
				else
					return _align;
			}
			set
			{
				if(OverrideCellAdornments)
				{
					// Cells are reset to Default so that they inherit this row's alignment.
					for(int i = 0; i < Cells.Count;i++)
					{
						Cells[i].Align = Alignment.Default;
					}
				}
				_align = value;
			}	
		}
		/// <summary>
		/// <see cref="CellCollection"/> of the row
		/// </summary>
		public CellCollection Cells 
		{
			get{ return _cells; }
			set
			{
				_cells = value; 
				// A replacement collection has each of its cells re-pointed at this row. A null
				// collection is accepted and is left as null.
				if(_cells !=  null)
				{
					for(int i = 0; i < _cells.Count;i++)
					{
						_cells[i].Row = this;
					}
				}
			}
		}
		/// <summary>
		/// Wether or not to override the cell aesthetic
		/// </summary>
		public bool OverrideCellAdornments { get { return _overrideCellAdornments; } set { _overrideCellAdornments = value; } }
	}
	/// <summary>
	/// A column of cells
	/// </summary>
	public class Column
	{
		private FontSetter _fontSetter;
		private int _columnIndex;
		private Table _table;
		private Alignment _align = Alignment.Left;
		private bool _isLinkColumn;
		private Color _backColor = Color.Empty;
		/// <summary>
		/// Constructor
		/// </summary>
		public Column(int columnIndex, Table table)
		{
			// The table must be non-null. The column starts with the table's alignment, colour and
			// font; the font object is shared with the table, not copied.
			_columnIndex = columnIndex;
			_table = table;
			_align = _table.Align;
			_backColor = _table.BackColor;
			_fontSetter = _table.FontSetter;
			_isLinkColumn = false;
		}
		/// <summary>
		/// Alignment of the column
		/// </summary>
		public Alignment Align 
		{ 
			get{ return _align; }
			set
			{ 
				_align = value;
				// Every row must have a cell at ColumnIndex, or this throws. The same rule applies
				// to the colour, font and link setters below.
				for(int i = 0; i < _table.Rows.Count;i++)
				{
					_table.Rows[i].Cells[ColumnIndex].Align = _align;
				}
			}
		}
		/// <summary>
		/// BackColor of the column
		/// </summary>
		public Color BackColor 
		{ 
			get{ return _backColor; }
			set
			{ 
				_backColor = value;
				for(int i = 0; i < _table.Rows.Count;i++)
				{
					_table.Rows[i].Cells[ColumnIndex].BackColor = _backColor;
				}
			}

		}
		/// <summary>
		/// FontSetter of the column
		/// </summary>
		public FontSetter FontSetter 
		{ 
			get{ return _fontSetter; }
			set
			{ 
				_fontSetter = value; 
				for(int i = 0; i < _table.Rows.Count;i++)
				{
					// All cells in the column receive the same FontSetter instance, so a later
					// change to one cell's font affects them all.
					_table.Rows[i].Cells[ColumnIndex].FontSetter = _fontSetter;
				}
			}
		}
		/// <summary>
		/// The columnIndex of the column
		/// </summary>
		public int ColumnIndex { get { return _columnIndex; } set { _columnIndex = value; } }
		/// <summary>
		/// Is youe link columns
		/// </summary>
		public bool IsLinkColumn 
		{
			get{ return _isLinkColumn; }
			set
			{
				_isLinkColumn = value;
				for(int i = 0; i < _table.Rows.Count;i++)
				{
					_table.Rows[i].Cells[ColumnIndex].IsLink = value;
				}
			}
		}
	}
	/// <summary>
	/// A table cell
	/// </summary>
	public class Cell
	{
		private Row _row;
		private string _text = string.Empty;
		private Alignment _align = Alignment.Default;
		private FontSetter _fontSetter = FontSetter.Default;
		private Color _backColor = Color.Empty;
		private bool _isLink = false;
		private string _url = string.Empty;
		/// <summary>
		/// Constructor
		/// </summary>
		public Cell(){_fontSetter = new FontSetter(); _isLink = false; }
		/// <summary>
		/// Constructor
		/// </summary>
		public Cell(string text){_fontSetter = new FontSetter(); _isLink = false; _text = text; }
		public Row Row { get { return _row; } set { _row = value; } }
		/// <summary>
		/// Aligment of the cell
		/// </summary>
		public Alignment Align 
		{
			get
			{
				if(this.Row != null)
				{
					// Default alignment defers to the row, which may in turn defer to the table.
					if(_align == Alignment.Default)
						return this.Row.Align;
					return _align;
				}
				else
					return _align;
			}
			set{ _align = value; }
		}
		/// <summary>
		/// The backcolor of the cell
		/// </summary>
		public Color BackColor 
		{
			get
			{
				if(this.Row != null)
				{
					// Color.Empty means unset, so the row's colour (possibly the alternating table
					// colour) is used.
					if(_backColor == Color.Empty)
						return this.Row.BackColor;
					return _backColor;
				}
				else
					return _backColor;
			}
			set{ _backColor = value; }
		}
		/// <summary>
		/// FontSetter of the cell
		/// </summary>
		public FontSetter FontSetter 
		{ 
			get
			{ 
				if(this.Row != null)
				{
					// A font equal to the defaults counts as unset and is filled from the row in
					// place. As a result, a cell deliberately given the default font still ends up
					// with the row's font.
					if(_fontSetter.Equals(FontSetter.Default))
						_fontSetter.CopyFrom(this.Row.FontSetter);
					return _fontSetter;
				}
				else
					return _fontSetter; 
			}
			set
			{ 
				_fontSetter = value;
			}
		}
		/// <summary>
		/// The text of the cell
		/// </summary>
		public string Text 
		{
			get{ return _text; }
			set{ _text = value; }
		}
		/// <summary>
		/// True if the cell is a link
		/// </summary>
		public bool IsLink 
		{
			get{ return _isLink; }
			set{ _isLink = value; }
		}
		/// <summary>
		/// Url to go to when clicked on (if IsLink = true)
		/// </summary>
		public string Url 
		{
			get{ return _url; }
			set{ _url = value; }
		}
	}
}
