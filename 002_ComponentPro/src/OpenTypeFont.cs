/*
 * Abstract font read through a FontReader, with its tables (character map, metrics, kerning,
 * layout and others) supplied by subclasses. CharacterMap maps a character to a glyph index, and
 * the shared GlyphScaler then loads and scales that glyph at a size. The two-index CreateGlyph
 * also asks Kerning for the adjustment between the previous glyph and the current one and scales
 * its offsets. Write serializes the name, style flags, glyph count and tables in a fixed order.
 */
using System;

internal abstract class OpenTypeFont : FontProgram
{
	public OpenTypeFont(FontReader reader)
	{
		this.reader = reader;
		// The scaler receives this object during construction, before any subclass constructor has
		// run.
		this.scaler = new GlyphScaler(this);
	}

	internal FontReader Reader
	{
		get
		{
			return this.reader;
		}
	}

	internal ushort UnitsPerEm
	{
		get
		{
			return this.Metrics.UnitsPerEm;
		}
	}

	internal GlyphScaler Scaler
	{
		get
		{
			return this.scaler;
		}
	}

	internal abstract GlyphTable Glyphs { get; }
	public Glyph CreateGlyph(ushort glyphIndex, ushort previousGlyphIndex, double size)
	{
		Glyph glyph = this.CreateGlyph(glyphIndex, size);
		GlyphAdjustment adjustment = this.Kerning.GetAdjustment(previousGlyphIndex, glyphIndex);
		// The kerning offsets come in font units and are scaled to the requested size by the same
		// scaler.
		glyph.PlacementOffset = this.scaler.ScalePoint(adjustment.PlacementOffset, size);
		glyph.AdvanceOffset = this.scaler.ScalePoint(adjustment.AdvanceOffset, size);
		return glyph;
	}

	public Glyph CreateGlyph(ushort glyphIndex, double size)
	{
		Glyph glyph = new Glyph
		{
			GlyphIndex = glyphIndex
		};
		this.scaler.LoadGlyph(glyph, size);
		return glyph;
	}

	public override void LoadGlyph(Glyph glyph)
	{
		this.scaler.LoadGlyph(glyph, 1.0);
	}

	internal ScriptRecord GetScript(uint tag)
	{
		return this.Layout.GetScript(tag);
	}

	internal FeatureRecord GetFeature(ushort index)
	{
		return this.Layout.GetFeature(index);
	}

	internal LookupRecord GetLookup(ushort index)
	{
		return this.Layout.GetLookup(index);
	}

	public ushort GetGlyphIndex(ushort charCode)
	{
		return this.CharacterMap.GetGlyphIndex(charCode);
	}

	public double GetLineHeight(double size)
	{
		// Sums the absolute ascender, the absolute descender and the line gap: 1854, -434 and 67
		// give 2355 units before scaling.
		double value = Math.Abs((double)this.Metrics.Ascender) + Math.Abs((double)this.Metrics.Descender) + (double)this.Metrics.LineGap;
		return this.Scaler.ScaleValue(value, size);
	}

	public double GetAscent(double size)
	{
		// Adds the line gap to the ascender, so 1854 and 67 give 1921 units.
		double value = Math.Abs((double)this.Metrics.Ascender) + Math.Abs((double)this.Metrics.LineGap);
		return this.Scaler.ScaleValue(value, size);
	}

	public override void ScaleGlyph(Glyph glyph, double size)
	{
		this.scaler.ScaleGlyph(glyph, size);
	}

	public override short Ascender
	{
		get
		{
			return this.Metrics.Ascender;
		}
	}

	public override short Descender
	{
		get
		{
			return this.Metrics.Descender;
		}
	}

	internal void Write(FontWriter writer)
	{
		writer.WriteString(this.Name);
		// Bit 0 marks bold and bit 1 italic, so bold italic writes 3.
		ushort flags = 0;
		if (this.IsBold)
		{
			flags |= 1;
		}
		if (this.IsItalic)
		{
			flags |= 2;
		}
		writer.WriteUInt16(flags);
		writer.WriteUInt16(this.GlyphCount);
		// The tables are written in this order, which is the order a reader must consume them.
		this.Info.Write(writer);
		this.CharacterMap.Write(writer);
		this.Metrics.Write(writer);
		this.HorizontalMetrics.Write(writer);
		this.Kerning.Write(writer);
		this.Layout.Write(writer);
	}

	internal abstract LocationTable Locations { get; }

	internal abstract CharacterMapTable CharacterMap { get; }

	internal abstract FontInfoTable Info { get; }

	internal abstract MetricsTable Metrics { get; }

	internal abstract HorizontalMetricsTable HorizontalMetrics { get; }

	internal abstract KerningTable Kerning { get; }

	internal abstract LayoutTable Layout { get; }

	internal abstract ushort GlyphCount { get; }

	internal abstract GlyphData ReadGlyph(ushort glyphIndex);

	private readonly GlyphScaler scaler;

	private readonly FontReader reader;
}
