using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ComponentPro.Drawing;

namespace ComponentPro.PdfInspector
{
	/// <summary>
	/// Represents a collection of <see cref="TextPiece"/> objects.
	/// </summary>
	internal class TextPieceCollection
	{
		/// <summary> Elements </summary>
		private readonly List<TextPiece> _pieces = new List<TextPiece>();

		/// <summary>
		/// Initializes a new instance of the <see cref="TextPieceCollection"/> class.
		/// </summary>
		public TextPieceCollection()
		{
		}



		#region Static Members

		/// <summary> Space </summary>
		internal static readonly string Space = " ";
		/// <summary> Comparison tolerance </summary>
		internal static readonly double Tolerance = 0.00001;

		/// <summary>
		/// returns 0, if index is in range of rangeBegin and rangeEnd.
		/// returns -1, if index &lt; rangeBegin.
		/// returns 1, if index &gt; rangeEnd.
		/// </summary>
		public static int CompareIndex( TextPieceCollection collection, int index )
		{
			// Both ends are inclusive, so an index equal to EndIndex belongs to this line. A
			// binary search needs lines sorted by index without overlap.
			if ( collection.StartIndex <= index && index <= collection.EndIndex )
				return 0;
			else if ( index > collection.EndIndex )
				return 1;
			else
				return -1;
		}

		/// <summary> Line separator </summary>
		internal static readonly string NewLine = Environment.NewLine;

		#endregion

		#region Properties

		/// <summary>
		/// Gets the number of items in collection.
		/// </summary>
		internal int Count => _pieces.Count;

		internal int StartIndex { get; private set; }

		internal int EndIndex { get; private set; }

		internal int Length { get; private set; }

		internal bool IsEmpty => ( Count == 0 );

		internal TextPiece First => _pieces.FirstOrDefault();

		internal TextPiece Last => _pieces.LastOrDefault();

		internal Rect Bounds { get; private set; }

		#endregion

		#region private functions

		/// <summary>
		/// This stays null until Complete or BuildEmpty runs, and ToString returns it unchanged.
		/// </summary>
		private string _text; // combined text


		/// <summary>
		/// Builds string inside collection.
		/// </summary>
		private void BuildText()
		{
			// Combines the contents.
			var builder = new StringBuilder();
			foreach ( TextPiece piece in _pieces ) {
				builder.Append( piece.ToString() );
				// Each piece flagged HasSpaceAfter gets one space, the last piece included.
				if ( piece.HasSpaceAfter )
					builder.Append( Space );
			}

			// finally, build string
			_text = builder.ToString();
		}

		private void CalculateBounds()
		{
			Rect pieceBounds;

			double left, top;
			// The bounds start from the extremes so the first piece sets every edge. Complete
			// never calls this without pieces, so MaxValue and MinValue never reach Bounds.
			left = top = double.MaxValue;

			var min = double.MinValue;
			double right, bottom;
			bottom = right = min;

			for ( var i = 0; i < _pieces.Count; i++ ) {
				pieceBounds = _pieces[i].Bounds;
				left = Math.Min( pieceBounds.Left, left );
				top = Math.Min( pieceBounds.Top, top );
				right = Math.Max( pieceBounds.Right, right );
				bottom = Math.Max( pieceBounds.Bottom, bottom );
			}
			// Example: pieces (0,0)-(10,5) and (12,1)-(20,6) give (0,0)-(20,6).
			Bounds = new Rect( new Point( left, top ), new Point( right, bottom ) );
		}

		#endregion

		#region public functions

		/// <summary>
		/// Gets text piece item whose range contains index.
		/// </summary>
		internal TextPiece GetPieceAt( int index )
		{
			return Utils.BinarySearch<TextPiece, int>( _pieces, index, TextPiece.CompareIndex );
		}

		/// <summary>
		/// Gets text piece item.
		/// </summary>
		internal TextPiece GetPiece( int index )
		{
			return _pieces[index];
		}

		/// <summary>
		/// Adds new element ignoring empty ones.
		/// </summary>
		internal void Add( TextPiece piece )
		{
			// Ignore empty PdfPagePiece.
			if ( piece.IsEmpty )
				return;

			_pieces.Add( piece );
		}

		/// <summary>
		/// Calculate text piece's start and end index.
		/// </summary>
		internal void Complete()
		{

			// An empty collection keeps StartIndex, EndIndex and Length at 0 and its text null.
			if ( IsEmpty ) {
				return;
			}

			Length = _pieces.Sum( w => w.Length );
			// StartIndex comes from the first piece and EndIndex from the last, so pieces must be
			// added in index order.
			StartIndex = this[0].StartIndex;
			EndIndex = this[Count - 1].EndIndex;

			// bounding rectangles of piece text should be combined to union.
			CalculateBounds();
			// string contents are contantenated together.
			BuildText();
		}

		/// <summary>
		/// Build an empty draw-only piece.
		/// </summary>
		internal void BuildEmpty( Rect bounds )
		{
			// Only a collection with no pieces becomes a placeholder; otherwise this does nothing.
			if ( !IsEmpty )
				return;

			Length = 0;
			StartIndex = 0;
			EndIndex = 0;
			Bounds = bounds;

			// An empty string, not null, so Substring and indexing on this line still work.
			_text = "";
		}


		#endregion

		#region Indexer

		/// <summary>
		/// Gets PdfPagePiece instance by index.
		/// </summary>
		internal TextPiece this[int index] => _pieces[index];

		#endregion

		#region Other functions

		/// <summary>
		/// Gets the index of value.
		/// </summary>
		internal int IndexOf( TextPiece piece )
		{
			return _pieces.IndexOf( piece );
		}

		internal IEnumerator<TextPiece> GetEnumerator()
		{
			return _pieces.GetEnumerator();
		}

		/// <summary>
		/// Gets the index of the char at horizontal location x.
		/// </summary>
		/// <param name="x">Horizontal location.</param>
		/// <returns>Index of the char.</returns>
		internal int GetCharIndexAt( double x )
		{
			if ( IsEmpty ) {
				return 0;
			}
			// The search by x assumes pieces are ordered left to right.
			TextPiece piece = Utils.BinarySearch<TextPiece, double>( _pieces, x, TextPiece.CompareX );

			return piece.GetCharIndexAt( x );
		}

		#endregion

		public override string ToString()
		{
			return _text;
		}

	}
}
