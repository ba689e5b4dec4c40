using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ComponentPro.Documents;
using ComponentPro.Drawing;

namespace ComponentPro.PdfInspector
{
	/// <summary>
	/// Represents page and text pecices on this page.
	/// </summary>
	internal class TextDocumentPage
	{
		private readonly TextDocument _document;
		private readonly PdfViewPage _page;
		/// <summary>
		/// Lines are kept in index order, which the binary search in GetLineAt relies on.
		/// </summary>
		private readonly List<TextPieceCollection> _lines;

		/// <summary> Comparison tolerance </summary>
		private const double Tolerance = 0.00001;

		/// <summary> Maximum distance to a line </summary>
		private const double MaxDistance = 15.0;

		#region Constructor

		/// <summary>
		/// Initialize new instance of PdfPageText.
		/// </summary>
		/// <param name="document">Owning text document.</param>
		/// <param name="page">Page of this instance.</param>
		public TextDocumentPage( TextDocument document, PdfViewPage page )
		{
			this._document = document;
			this._page = page;
			_lines = new List<TextPieceCollection>();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets the page of this instance.
		/// </summary>
		public PdfViewPage Page => _page;

		/// <summary>
		/// Gets the document of this instance.
		/// </summary>
		public TextDocument Document => _document;

		/// <summary>
		/// Gets the lines in this page.
		/// </summary>
		public IEnumerable<TextPieceCollection> Lines => _lines;

		/// <summary>
		/// Gets number of lines in this page.
		/// </summary>
		public int LineCount => _lines.Count;

		public int Length { get; private set; } = 0;

		public int EndIndex { get; private set; } = 0;
		
		public TextPieceCollection LastLine => _lines.LastOrDefault();

		#endregion

		#region Operators

		/// <summary>
		/// These operators compare only PageNo and throw on a null page. Equality is not
		/// overloaded, so == still compares references.
		/// </summary>
		public static bool operator < ( TextDocumentPage left, TextDocumentPage right )
		{
			return ( left.Page.PageNo < right.Page.PageNo );
		}

		public static bool operator > ( TextDocumentPage left, TextDocumentPage right )
		{
			return ( left.Page.PageNo > right.Page.PageNo );
		}

		#endregion

		#region Functions

		/// <summary>
		/// A page with lines takes Length from their sum and EndIndex from the last line. A page
		/// without lines gets one placeholder line with a zero rectangle, so after this LastLine is
		/// never null. Length and EndIndex stay 0 in that case.
		/// </summary>
		public void Complete()
		{
			if ( LineCount > 0 ) {
				Length = Lines.Sum( l => l.Length );
				EndIndex = _lines.Last().EndIndex;
			}
			else {
				// Insert dummy
				var line = new TextPieceCollection();
				line.BuildEmpty( new Rect( 0.0, 0.0, 0.0, 0.0 ) );
				// The placeholder is added directly because AddLine refuses empty lines.
				_lines.Add( line );
			}
		}

		public void AddLine( TextPieceCollection line )
		{
			if ( line.IsEmpty )
				return;
			_lines.Add( line );
		}

		public int IndexOf( TextPieceCollection line )
		{
			return _lines.IndexOf( line );
		}

		public TextPieceCollection GetLine( int index )
		{
			return _lines[index];
		}

		#region Lookup

		/// <summary>
		/// Gets a contents collection(all pieces on the text position).
		/// </summary>
		public TextPieceCollection GetLineAt( int index )
		{
			// Callers treat a null result as no line holding the index.
			return Utils.BinarySearch<TextPieceCollection, int>( _lines, index, TextPieceCollection.CompareIndex );
		}

		/// <summary>
		/// Gets a text piece by index.
		/// </summary>
		public TextPiece GetPieceAt( int index )
		{
			var line = GetLineAt( index );
			if ( line == null )
				return null;
			return line.GetPieceAt( index );
		}

		/// <summary>
		/// Gets a glyph by index.
		/// </summary>
		public TextGlyph GetGlyphAt( int index )
		{
			var piece = GetPieceAt( index );
			if ( piece == null )
				return null;
			return piece.GetGlyphAt( index );
		}
		/// <summary>
		/// Gets a char by index.
		/// </summary>
		public TextChar GetCharAt( int index )
		{
			var piece = GetPieceAt( index );
			if ( piece == null )
				return null;
			return piece.GetCharAt( index );
		}

		#endregion

		/// <summary>
		/// Gets Content from point.
		/// </summary>
		/// <remarks>
		/// If multiple lines match, the line nearest to the point is returned.
		/// </remarks>
		/// <returns>TextPieceCollection near point.</returns>
		public TextPieceCollection GetLineFromPoint( Point point )
		{
			// The first pass only ranks lines whose bounds contain the point. It uses the distance
			// to the nearer top or bottom edge, and ties within Tolerance go to the nearer left or
			// right edge.
			double bestX, bestY;
			bestX = bestY = double.MaxValue;

			TextPieceCollection nearest = null;
			foreach ( var line in _lines ) {
				if ( !line.IsEmpty ) {
					var el = line.Bounds;
					if ( el.Contains( point ) ) {
						var temp_x = GetHorizontalEdgeDistance( el, point );
						var temp_y = GetVerticalEdgeDistance( el, point );
						if ( temp_y < bestY ) {
							bestY = temp_y;
							nearest = line;
						}
						else if ( Math.Abs( bestY - temp_y ) < Tolerance && temp_x < bestX ) {
							bestY = temp_y;
							bestX = temp_x;
							nearest = line; // y also match.
						}
					}
				}
			}
			if ( nearest != null )
				return nearest;

			// This pass runs only when no line contains the point, so bestX and bestY still hold
			// MaxValue. Bounds are grown by MaxDistance on every side, and lines are ranked by
			// distance to the centre.
			foreach ( var line in _lines ) {
				if ( !line.IsEmpty ) {
					var el = line.Bounds;
					// Example: bounds (100, 200, 50, 10) grow to (85, 185, 80, 40).
					var expanded = new Rect( el.X - MaxDistance, line.Bounds.Y - MaxDistance, line.Bounds.Width + MaxDistance * 2.0, line.Bounds.Height + MaxDistance * 2.0 );
					if ( expanded.Contains( point ) ) {
						var temp_x = GetHorizontalCenterDistance( expanded, point );
						var temp_y = GetVerticalCenterDistance( expanded, point );
						if ( temp_y < bestY ) {
							bestY = temp_y;
							bestX = temp_x;
							nearest = line;
						}
						else if ( Math.Abs( bestY - temp_y ) < Tolerance && temp_x < bestX ) {
							bestY = temp_y;
							bestX = temp_x;
							nearest = line; // y also match.
						}
					}
				}
			}
            return nearest;
		}

		public string ToText( string separator )
		{
			var builder = new StringBuilder();
			// i stays fixed at the last index, so the separator goes between lines and never after
			// the last one. An empty list gives an empty string.
			for ( int i = _lines.Count - 1, j = 0; j <= i; j++ ) {
				builder.Append( _lines[j].ToString() );
				if ( j != i )
					builder.Append( separator );
			}
			return builder.ToString();
		}

		#region functions

		/// <summary>
		/// Finds the shortest horizontal distance between rectangle edges and point.
		/// </summary>
		private static double GetHorizontalEdgeDistance( Rect rect, Point point )
		{
			// Example: Left 10, Right 30 and X 12 give 2.
			return Math.Min( Math.Abs( rect.Left - point.X ), Math.Abs( rect.Right - point.X ) );
		}

		/// <summary> 
		/// Finds the shortest vertical distance between rectangle edges and point. 
		/// </summary>
		private static double GetVerticalEdgeDistance( Rect rect, Point point )
		{
			return Math.Min( Math.Abs( rect.Top - point.Y ), Math.Abs( rect.Bottom - point.Y ) );
		}

		/// <summary>
		/// Find the horizontal distance between point and rectangle's center. 
		/// </summary>
		private static double GetHorizontalCenterDistance( Rect rect, Point point )
		{
			var center = Utils.GetCenter( rect );
			return Math.Abs( center.X - point.X );
		}

		/// <summary>
		/// Find the vertical distance between point and rectangle's center. 
		/// </summary>
		private static double GetVerticalCenterDistance( Rect rect, Point point )
		{
			var center = Utils.GetCenter( rect );
			return Math.Abs( center.Y - point.Y );
		}

		#endregion

		#endregion
	}
}
