using System.Drawing;

namespace LotteryManager
{
	/// <summary>
	/// Sets the font used on a <see cref="Cell"/>, <see cref="Row"/>, <see cref="Table"/> or other object where it is allowed.
	/// </summary>
	public class FontSetter
	{
		
		private string _fontFace = "Tahoma";
		private Color _fontColor = Color.Black;
		private int _fontSize = 8;
		private bool _bold  = false;
		private bool _italic  = false;

		/// <summary>
		/// A single shared instance holds the defaults that Default hands out copies of.
		/// </summary>
		private static FontSetter _default =new FontSetter();

		/// <summary>
		/// Constructor
		/// </summary>
		public FontSetter(){}

		/// <summary>
		/// The face of the font eg. Arial, Tahoma etc.
		/// </summary>
		public string FontFace { get { return _fontFace; } set { _fontFace = value; } }
		/// <summary>
		/// Sets the color of the font
		/// </summary>
		public Color FontColor { get { return _fontColor; } set { _fontColor = value; } }
		/// <summary>
		/// Sets the size of the font
		/// </summary>
		public int FontSize { get { return _fontSize; } set { _fontSize = value; } }
		/// <summary>
		/// Sets the font in bold
		/// </summary>
		public bool Bold { get { return _bold; } set { _bold = value; } }
		/// <summary>
		/// Set the font in italic
		/// </summary>
		public bool Italic { get { return _italic; } set { _italic = value; } }


		/// <summary>
		/// Default settings
		/// </summary>
		public static FontSetter Default 
		{
			get
			{
				// Every read restores the default values and returns a copy, so a caller's changes
				// stay its own.
				_default.FontColor = Color.Black;
				_default.FontSize = 8;
				_default.FontFace = "Tahoma";
				_default.Bold = false;
				_default.Italic = false; 
				FontSetter copy = new FontSetter();
				copy.CopyFrom(_default);
				return copy; 
			}
		}

		/// <summary>
		/// Check to see if a certain <see cref="FontSetter"/> is equal to another
		/// </summary>
		public bool Equals(FontSetter fs)
		{
			// Compares values only; a null argument throws.
			if(Bold != fs.Bold) return false;
			if(FontColor != fs.FontColor) return false;
			if(FontFace != fs.FontFace)	return false;
			if(FontSize != fs.FontSize) return false;
			if(Italic != fs.Italic) return false;
			return true;
		}
		/// <summary>
		/// Copy from another <see cref="FontSetter"/>
		/// </summary>
		public void CopyFrom(FontSetter fs)
		{
			// Copies values, so later changes to fs do not propagate to this instance.
			Bold = fs.Bold;
			FontColor = fs.FontColor;
			FontFace = fs.FontFace;
			FontSize = fs.FontSize;
			Italic = fs.Italic;
		}
	}
}
