/*
 * Base for PDF font dictionaries: FromFontDictionary builds the subclass named by Subtype and
 * populates it, and PlaceCharacters turns a string operand into positioned glyphs. Each string is
 * decoded into character codes through the ToUnicode CMap or byte by byte. Then c_OK copies the
 * current text and graphics state onto each glyph, loads its outline, and sets its Unicode text
 * and width before advancing the text matrix. Each font instance loads its ToUnicode map on first
 * use and caches outlines per character code.
 */
using System.Collections.Generic;
using System.Drawing;

namespace ComponentPro.PdfInspector
{
  /// <summary>
  /// Base class for PDF font types.
  /// </summary>
  abstract class PdfFontBase : PdfModelObject
  {
    /// <summary>
    /// This value is passed to every glyph lookup made through SourceFont.
    /// </summary>
    public const int EmSize = 100;

    #region Font type strings

    private const string Type0Subtype = "Type0";
    private const string Type1Subtype = "Type1";
    private const string Type3Subtype = "Type3";
    private const string TrueTypeSubtype = "TrueType";
    private const string MMType1Subtype = "MMType1";

    #endregion

    private readonly c_X1B<CMapStreamObject> toUnicode;
    /// <summary>
    /// Outlines are keyed by character code alone and always loaded at EmSize, so one cached
    /// outline serves every text size.
    /// </summary>
    private readonly Dictionary<CharacterCode, GlyphPathCollection> glyphCache;

    private CharacterCodeMap toUnicodeMap;

    protected abstract PdfFontProgram SourceFont { get; }

    public PdfFontBase(PdfDocumentFile document)
      : base(document)
    {
      toUnicode = CreateEagerProperty<CMapStreamObject>(new PdfEntryDescriptor { c_YA = "ToUnicode" },
        EntryValueConverters.c_PQD);
      glyphCache = new Dictionary<CharacterCode, GlyphPathCollection>();
    }

    public CMapStreamObject MapToUnicode
    {
      get { return toUnicode.GetEntryValue(); }
      set { toUnicode.TrySetEntryValue(value); }
    }

    protected c_Q9B DocumentCatalog
    {
      get { return OwnerDocument.DocumentCatalog; }
    }

    protected CharacterCodeMap ToUnicodeCMap
    {
      get
      {
        if (toUnicodeMap == null)
        {
          // A null result is not remembered, so the load is tried again on the next access.
          toUnicodeMap = DocumentCatalog.LoadToUnicodeMap(this);
        }

        return toUnicodeMap;
      }
    }

    public static PdfFontBase FromFontDictionary(PdfDocumentFile document, PdfDictionary dictionary)
    {
      PdfFontBase f;
      c_K3B st = dictionary.GetValueAs<c_K3B>("Subtype");
      switch (st.PrimitiveValue)
      {
        case Type0Subtype: f = new Type0Font(document); break;
        case Type1Subtype: f = new Type1FontDictionary(document); break;
        case Type3Subtype: f = new Type3FontDictionary(document); break;
        case MMType1Subtype: f = new MMType1FontDictionary(document); break;
        case TrueTypeSubtype: f = new TrueTypeFontDictionary(document); break;
        // Any other Subtype yields null, and nothing is populated.
        default: return null;
      }

      f.Populate(dictionary);
      return f;
    }

    public virtual double GetCharacterWidth(CharacterGlyph character)
    {
      if (SourceFont != null)
      {
        // The font program stores the advance in c_H4 on the character, and that value is
        // returned; without a program every width is 1.
        SourceFont.ComputeAdvanceWidth(character);
      }
      else
      {
        character.c_H4 = 1;
      }

      return character.c_H4;
    }

    public virtual IList<CharacterGlyph> PlaceCharacters(ContentStreamProcessor state, PdfString text)
    {
      List<CharacterGlyph> dd = new List<CharacterGlyph>();
      // Characters are placed one after another, so each starts where the previous one's text
      // matrix advance left off.
      foreach (CharacterGlyph d in DecodeCharacterCodes(text))
      {
        c_OK(state, d);
        dd.Add(d);
      }

      return dd;
    }

    protected virtual IEnumerable<CharacterGlyph> DecodeCharacterCodes(PdfString text)
    {
      if (text != null && text.PrimitiveValue != null)
      {
        if (ToUnicodeCMap != null)
        {
          // use ToUnicode cmap
          foreach (Pair<string, CharacterCode> x in ToUnicodeCMap.MapToUnicode(text.PrimitiveValue))
          {
            yield return new CharacterGlyph { CharCode = x.Second, ToUnicode = x.First };
          }
        }
        else
        {
          // no ToUnicode cmap; use 1:1 char mapping
          foreach (byte c in text.PrimitiveValue)
          {
            // Each byte is one code whose text is that value cast to a char, so byte 0x41 gives
            // code 65 and text "A".
            yield return new CharacterGlyph { CharCode = new CharacterCode(c), ToUnicode = ((char)c).ToString() };
          }
        }
      }
    }

    protected void LoadGlyphOutline(CharacterGlyph character)
    {
      if (SourceFont != null)
      {
        GlyphPathCollection glyph;
        // A cache hit reuses the stored outline without calling the font program.
        if (glyphCache.TryGetValue(character.CharCode, out glyph))
        {
          character.GlyphOutlines = glyph;
        }
        else
        {
          SourceFont.LoadGlyphOutline(character, EmSize);
          glyphCache[character.CharCode] = character.GlyphOutlines;
        }
      }
    }

    protected virtual void c_OK(ContentStreamProcessor state, CharacterGlyph character)
    {
      character.FontObjectNumber = IndirectReference.ObjNumber;
      character.EmSize = state.CurrentTextState.EmSize;
      character.TextCharSpacing = state.CurrentTextState.TextCharSpacing;
      // Word spacing applies only when AppliesWordSpacing is set on the character; otherwise it is 0.
      character.TextWordSpacing = (character.AppliesWordSpacing ? state.CurrentTextState.TextWordSpacing : 0);
      character.TextRise = state.CurrentTextState.TextRise;
      character.c_VM = state.CurrentGraphicsState.GetFillPaint();
      character.c_SM = state.CurrentGraphicsState.GetStrokePaint();
      character.TextHorizontalScaling = state.CurrentTextState.TextHorizontalScaling;
      c_GZD m = state.CurrentTextState.RenderingMode;
      // ShouldFill and c_RM share the modes c_HZD and c_MZD, so one glyph can have both set.
      character.ShouldFill = (m == c_GZD.c_VM || m == c_GZD.c_JZD ||
        m == c_GZD.c_HZD || m == c_GZD.c_MZD);
      character.c_RM = (m == c_GZD.c_HZD || m == c_GZD.c_MZD ||
        m == c_GZD.c_SM || m == c_GZD.c_KZD);
      character.StrokeWidth = state.CurrentGraphicsState.LineWidth;
      // Type 3 fonts ask the state for their glyph matrix with the flag set.
      character.TransformationMatrix = state.GetGlyphMatrix(this is Type3FontDictionary);

      LoadGlyphOutline(character);
      SetUnicode(character);

      // HorizontalExtent is filled in before the glyph is passed to AdvanceTextMatrixBy.
      character.HorizontalExtent = GetCharacterWidth(character);

      state.AdvanceTextMatrixBy(character);
    }

    private void SetUnicode(CharacterGlyph character)
    {
      if (ToUnicodeCMap == null)
      {
        // Overwrites the text set during decoding; without a CMap, the code value is cast to a
        // char.
        character.ToUnicode = ((char)character.CharCode.c_JJD).ToString();
      }
      else
      {
        character.ToUnicode = ToUnicodeCMap.MapToUnicode(character.CharCode);
      }
    }
  }
}
