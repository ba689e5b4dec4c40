/*
 * Wraps a PDF font descriptor dictionary, exposing its entries as typed properties and turning
 * them into a usable font. Flag bits are read by their position counted from 1.
 * TryGetFamilyAndStyle combines the FontFamily text with FontWeight and ItalicAngle. The two
 * loaders take an embedded font stream or fall back to a lookup through the document catalog. Both
 * loaders catch every exception and return null, so a missing or damaged font program never stops
 * the caller.
 */
using System;
using System.Drawing;

namespace ComponentPro.PdfInspector
{
  class FontDescriptorBase : PdfModelObject
  {
    private readonly c_X1B<c_K3B> fontName;
    private readonly c_Y1B<EmbeddedFontStream> fontFile;
    private readonly c_Y1B<EmbeddedFontStream> fontFile2;
    private readonly c_Y1B<EmbeddedFontStream> fontFile3;
    private readonly c_X1B<PdfString> fontFamily;
    private readonly c_X1B<PdfReal> fontWeight;
    private readonly c_X1B<PdfInteger> flags;
    private readonly c_Y1B<PdfArray> fontBBox;
    private readonly c_X1B<PdfReal> italicAngle;
    private readonly c_X1B<PdfInteger> missingWidth;
    private readonly c_X1B<PdfReal> ascent;
    private readonly c_X1B<PdfReal> descent;

    /// <summary>
    /// Numeric entries go through the EntryValueConverters.c_B5B converter and FontFamily through
    /// StringValueConverter, while MissingWidth gets a PdfInteger of 0 as its second argument
    /// instead. Flags, FontBBox, Ascent and Descent are marked required.
    /// </summary>
    public FontDescriptorBase(PdfDocumentFile document)
      : base(document)
    {
      fontName = CreateEagerProperty<c_K3B>(new PdfEntryDescriptor { c_YA = "FontName" });
      fontFamily = CreateEagerProperty<PdfString>(new PdfEntryDescriptor { c_YA = "FontFamily" }, EntryValueConverters.StringValueConverter);
      fontWeight = CreateEagerProperty<PdfReal>(new PdfEntryDescriptor { c_YA = "FontWeight" }, EntryValueConverters.c_B5B);
      flags = CreateEagerProperty<PdfInteger>(new PdfEntryDescriptor { c_YA = "Flags", IsRequiredEntry = true });
      fontBBox = c_W1B<PdfArray>(new PdfEntryDescriptor { c_YA = "FontBBox", IsRequiredEntry = true });
      italicAngle = CreateEagerProperty<PdfReal>(new PdfEntryDescriptor { c_YA = "ItalicAngle" }, EntryValueConverters.c_B5B);
      missingWidth = CreateEagerProperty<PdfInteger>(new PdfEntryDescriptor { c_YA = "MissingWidth" }, new PdfInteger(document, 0));
      fontFile = c_W1B<EmbeddedFontStream>(new PdfEntryDescriptor { c_YA = "FontFile" });
      fontFile2 = c_W1B<EmbeddedFontStream>(new PdfEntryDescriptor { c_YA = "FontFile2" });
      fontFile3 = c_W1B<EmbeddedFontStream>(new PdfEntryDescriptor { c_YA = "FontFile3" });
      ascent = CreateEagerProperty<PdfReal>(new PdfEntryDescriptor { c_YA = "Ascent", IsRequiredEntry = true }, EntryValueConverters.c_B5B);
      descent = CreateEagerProperty<PdfReal>(new PdfEntryDescriptor { c_YA = "Descent", IsRequiredEntry = true }, EntryValueConverters.c_B5B);
    }

    /// <summary>
    /// Gets a flag specifying whether the font contains a symbolic character
    /// set.
    /// </summary>
    public bool IsSymbolic
    {
      // Symbolic is bit 3 counted from 1, the numbering IsFlagSet expects.
      get { return IsFlagSet(3); }
    }

    public bool IsNonsymbolic
    {
      // Bit 6 is read separately from bit 3, so IsSymbolic and IsNonsymbolic can both be true or
      // both be false.
      get { return IsFlagSet(6); }
    }

    public c_K3B PostScriptFontName
    {
      get { return fontName.GetEntryValue(); }
      set { fontName.TrySetEntryValue(value); }
    }

    public PdfReal FontAscent
    {
      get { return ascent.GetEntryValue(); }
      set { ascent.TrySetEntryValue(value); }
    }

    public PdfReal FontDescent
    {
      get { return descent.GetEntryValue(); }
      set { descent.TrySetEntryValue(value); }
    }

    public PdfString FamilyNameText
    {
      get { return fontFamily.GetEntryValue(); }
      set { fontFamily.TrySetEntryValue(value); }
    }

    public PdfReal FontWeightValue
    {
      get { return fontWeight.GetEntryValue(); }
      set { fontWeight.TrySetEntryValue(value); }
    }

    public PdfInteger FlagBits
    {
      get { return flags.GetEntryValue(); }
      set { flags.TrySetEntryValue(value); }
    }

    public PdfArray FontBoundingBox
    {
      get { return fontBBox.GetEntryValue(); }
      set { fontBBox.TrySetEntryValue(value); }
    }

    public PdfReal ItalicAngleValue
    {
      get { return italicAngle.GetEntryValue(); }
      set { italicAngle.TrySetEntryValue(value); }
    }

    public PdfInteger MissingGlyphWidth
    {
      get { return missingWidth.GetEntryValue(); }
      set { missingWidth.TrySetEntryValue(value); }
    }

    public EmbeddedFontStream Type1FontStream
    {
      get { return fontFile.GetEntryValue(); }
      set { fontFile.TrySetEntryValue(value); }
    }

    public EmbeddedFontStream TrueTypeFontStream
    {
      get { return fontFile2.GetEntryValue(); }
      set { fontFile2.TrySetEntryValue(value); }
    }

    public EmbeddedFontStream FontFile3Stream
    {
      get { return fontFile3.GetEntryValue(); }
      set { fontFile3.TrySetEntryValue(value); }
    }

    private bool IsFlagSet(byte bit)
    {
      // Positions count from 1, so the value is lowered by one before c_N0B.c_M9 is called;
      // IsFlagSet(1) passes 0.
      bit--;
      return c_N0B.c_M9(FlagBits.PrimitiveValue, bit);
    }

    public bool TryGetFamilyAndStyle(out string family, out FontStyle style)
    {
      family = string.Empty;
      style = FontStyle.Regular;

      // Without a FontFamily entry the method returns false with an empty family and Regular
      // style, even if FontWeight or ItalicAngle are present.
      if (FamilyNameText == null) { return false; }

      // The helper's own result is ignored, and from here on the method returns true.
      c_Q9B.TryGetFamilyAndStyle(FamilyNameText.ToString(), out family, out style);

      if (FontWeightValue != null)
      {
        // A FontWeight entry replaces the parsed style entirely, dropping any italic found in the
        // name; weight 400 gives Regular, and 700 or more gives Bold.
        style = FontStyle.Regular;

        int w;
        c_N0B.ConvertToInt(FontWeightValue, out w);
        if (w >= 700) { style |= FontStyle.Bold; }
      }

      if (ItalicAngleValue != null)
      {
        // ItalicAngle decides only the italic bit, clearing it and setting it again for a nonzero
        // angle. A name parsed as Bold Italic, with weight 400 and angle -12, therefore ends as
        // Italic.
        style &= ~FontStyle.Italic;
        if (ItalicAngleValue.PrimitiveValue != 0) { style |= FontStyle.Italic; }
      }

      return true;
    }

    /// <summary>
    /// Gets this instance's font program.
    /// </summary>
    public CffFontProgram GetFontProgram()
    {
      // An exception from extracting or parsing the stream is caught below, so a damaged program
      // yields null rather than an error.
      try
      {
        if (FontFile3Stream != null)
        {
          byte[] hk = OwnerDocument.ExtractStreamBytes(FontFile3Stream.IndirectReference);

          // Only CFF subtypes, and OpenType whose GlyphOutlines equals c_J6.c_K6, yield a program; every
          // other subtype yields null.
          if (FontFile3Stream.FontFileSubtype.PrimitiveValue == "CIDFontType0C" ||
            FontFile3Stream.FontFileSubtype.PrimitiveValue == "Type1C")
          {
            c_D6 f = new c_D6(hk);
            return f.SourceFont;
          }
          else if (FontFile3Stream.FontFileSubtype.PrimitiveValue == "OpenType")
          {
            OpenTypeFontFile t = new OpenTypeFontFile(new FontFileReader(hk));
            if (t.GlyphOutlines == c_J6.c_K6) { return t.EmbeddedCffFont; }
          }
        }
      }
      catch (Exception) { }

      // Reached when FontFile3 is absent, its subtype matches no case, or parsing threw; FontFile
      // and FontFile2 are never consulted here.
      return null;
    }

    /// <summary>
    /// Gets this instance's sfnt program.
    /// </summary>
    public OpenTypeFontFile LoadOpenTypeFont()
    {
      // Sources are tried in a fixed order: FontFile2, then a FontFile3 of subtype OpenType, then
      // a catalog lookup by family and style, then one by PostScript name. The FontFile entry is
      // not used.
      try
      {
        if (TrueTypeFontStream != null)
        {
          // A FontFile2 stream wins even when a FontFile3 stream is also present.
          byte[] hk = OwnerDocument.ExtractStreamBytes(TrueTypeFontStream.IndirectReference);
          return new OpenTypeFontFile(new FontFileReader(hk));
        }
        else if (FontFile3Stream != null && FontFile3Stream.FontFileSubtype.PrimitiveValue == "OpenType")
        {
          byte[] hk = OwnerDocument.ExtractStreamBytes(FontFile3Stream.IndirectReference);
          return new OpenTypeFontFile(new FontFileReader(hk));
        }
        else
        {
          string familyName;
          FontStyle fontStyle;
          // TryGetFamilyAndStyle also rewrites the style from FontWeight and ItalicAngle before the lookup.
          if (TryGetFamilyAndStyle(out familyName, out fontStyle))
          {
            // Once FontFamily exists this lookup is final, and a null result is returned without
            // trying the PostScript name.
            return OwnerDocument.DocumentCatalog.FindFontProgram(familyName, fontStyle);
          }
          else if (PostScriptFontName != null)
          {
            // Reached only when there is no FontFamily entry but a FontName is present.
            return OwnerDocument.DocumentCatalog.FindFontProgram(PostScriptFontName.PrimitiveValue);
          }
        }
      }
      catch (Exception) { }

      return null;
    }
  }

  /// <summary>
  /// The attribute ties the FontDescriptor type name to this subclass, which adds nothing to
  /// FontDescriptorBase.
  /// </summary>
  [c_D0B(PdfTypeName = "FontDescriptor")]
  class PdfFontDescriptor : FontDescriptorBase
  {
    public PdfFontDescriptor(PdfDocumentFile document)
      : base(document)
    {
    }
  }
}
