/*
 * Maps single-byte character codes to glyph names for a font encoding. The encoding is given
 * either as a bare encoding name or as a dictionary with BaseEncoding and Differences.
 * ResolveNames builds the name table lazily on the first lookup. MapBytesToChars then turns each
 * byte into a character through GlyphNameMap.
 */
using System.Collections.Generic;

namespace ComponentPro.PdfInspector
{
  class FontEncodingDictionary : PdfModelObject, c_W0D
  {
    private readonly c_X1B<c_K3B> baseEncoding;
    private readonly c_Y1B<PdfArray> differences;
    private PredefinedEncoding encoding;
    private string[] names;
    private bool namesResolved;

    public FontEncodingDictionary(PdfDocumentFile document)
      : base(document)
    {
      namesResolved = false;
      baseEncoding = CreateEagerProperty<c_K3B>(new PdfEntryDescriptor { c_YA = "BaseEncoding" });
      differences = c_W1B<PdfArray>(new PdfEntryDescriptor { c_YA = "Differences" });
    }

    public PredefinedEncoding NamedEncoding
    {
      get { return encoding; }
    }

    public c_K3B BaseEncodingName
    {
      get { return baseEncoding.GetEntryValue(); }
      set { baseEncoding.TrySetEntryValue(value); }
    }

    public PdfArray DifferencesArray
    {
      get { return differences.GetEntryValue(); }
      set { differences.TrySetEntryValue(value); }
    }

    public string GlyphNameForCode(byte code)
    {
      ResolveNames();
      return names[code];
    }

    public IEnumerable<Pair<char, CharacterCode>> MapBytesToChars(byte[] data)
    {
      if (data != null)
      {
        ResolveNames();

        foreach (byte b in data)
        {
          yield return new Pair<char, CharacterCode>(
            GlyphNameMap.GlyphNameToChar(names[b]), new CharacterCode(b));
        }
      }
    }

    /// <summary>
    /// Loads the names of the named predefined encoding without setting namesResolved, so
    /// ResolveNames still runs on the first lookup.
    /// </summary>
    public void Populate(c_K3B name)
    {
      encoding = PredefinedEncoding.GetEncodingByName(name.PrimitiveValue);
      names = encoding.GetGlyphNames();
      c_B4B = true;
    }

    public override void Populate(PdfPrimitive obj)
    {
      c_K3B n = obj.PrimitiveValue as c_K3B;
      if (n != null) { Populate(n); }

      base.Populate(obj);
    }

    private void ApplyDifferences()
    {
      if (DifferencesArray == null) { return; }

      int cc = 0;
      for (int i = 0; i < DifferencesArray.ItemCount; i++)
      {
        PdfPrimitive n = DifferencesArray[i];
        // An integer sets the next code to fill, and each name after it is stored at that code and
        // advances it. For example, [32 /space /exclam 65 /A] fills codes 32, 33 and 65.
        if (n is PdfInteger) { cc = (byte)((PdfInteger)n).PrimitiveValue; }
        else if (n is c_K3B)
        {
          // Names past code 255 are skipped while the counter keeps counting.
          if (cc < 256)
          {
            c_K3B k = (c_K3B)n;
            names[cc] = k.PrimitiveValue;
          }
          cc++;
        }
      }

      namesResolved = true;
    }

    private void ResolveNames()
    {
      if (namesResolved) { return; }

      if (BaseEncodingName != null)
      {
        // A BaseEncoding entry replaces any names loaded earlier by Populate(name).
        PredefinedEncoding e = PredefinedEncoding.GetEncodingByName(BaseEncodingName.PrimitiveValue);
        names = e.GetGlyphNames();
      }

      // With neither a BaseEncoding nor a named encoding, PredefinedEncoding.StandardGlyphEncoding supplies the names.
      if (names == null) { names = PredefinedEncoding.StandardGlyphEncoding.GetGlyphNames(); }

      ApplyDifferences();
    }
  }
}
