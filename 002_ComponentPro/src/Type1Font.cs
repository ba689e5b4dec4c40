/*
 * Typed view of a Type 1 font's top-level dictionary that turns named glyphs into outlines and
 * widths. Glyph data is built lazily: the glyph's charstring is looked up in CharStrings and run
 * through one shared CharStringInterpreter, and the resulting outline and width are cached by
 * name. BuildOutline then scales a copy of the cached outline to a requested size. Local
 * subroutine requests are answered from the Private dictionary.
 */
using System;
using System.Collections.Generic;

internal class Type1Font : DictionaryObject, IFontProgram
{
	private readonly CharStringInterpreter interpreter;

	private readonly Dictionary<string, GlyphData> glyphCache;

	private readonly DictionaryValue<PostScriptArray> fontMatrix;

	private readonly DictionaryValue<FontInfoDictionary> fontInfo;

	private readonly DictionaryValue<PostScriptArray> encoding;

	private readonly DictionaryValue<PostScriptDictionary> charStrings;

	private readonly DictionaryValue<PrivateDictionary> privateDictionary;

	public PostScriptArray FontMatrix
	{
		get
		{
			return this.fontMatrix.GetValue();
		}
	}

	public FontInfoDictionary FontInfo
	{
		get
		{
			return this.fontInfo.GetValue();
		}
	}

	public PostScriptArray Encoding
	{
		get
		{
			return this.encoding.GetValue();
		}
	}

	public PostScriptDictionary CharStrings
	{
		get
		{
			return this.charStrings.GetValue();
		}
	}

	public PrivateDictionary Private
	{
		get
		{
			return this.privateDictionary.GetValue();
		}
	}

	/// <summary>
	/// When the font omits them, Encoding falls back to the standard encoding and FontInfo to an
	/// empty info dictionary; Private is built into a PrivateDictionary through the dictionary
	/// converter.
	/// </summary>
	public Type1Font()
	{
		this.interpreter = new CharStringInterpreter(this);
		this.glyphCache = new Dictionary<string, GlyphData>();
		this.fontMatrix = base.AddEntry<PostScriptArray>(new DictionaryKey
		{
			Name = "FontMatrix"
		}, PostScriptArray.Converter);
		this.fontInfo = base.AddEntry<FontInfoDictionary>(new DictionaryKey
		{
			Name = "FontInfo"
		}, new FontInfoDictionary());
		this.encoding = base.AddEntry<PostScriptArray>(new DictionaryKey
		{
			Name = "Encoding"
		}, ValueConverters.Encoding, Encodings.Standard.ToArray());
		this.charStrings = base.AddEntry<PostScriptDictionary>(new DictionaryKey
		{
			Name = "CharStrings"
		});
		this.privateDictionary = base.AddEntry<PrivateDictionary>(new DictionaryKey
		{
			Name = "Private"
		}, ValueConverters.Dictionary);
	}

	/// <summary>
	/// Returns 0 when the charstring set no width, because GlyphData then leaves AdvanceWidth
	/// unset.
	/// </summary>
	public ushort GetAdvanceWidth(Glyph glyph)
	{
		GlyphData glyphData = this.GetGlyphData(glyph.Name);
		return glyphData.AdvanceWidth;
	}

	public void BuildOutline(Glyph glyph, double fontSize)
	{
		GlyphData glyphData = this.GetGlyphData(glyph.Name);
		// The cached outline is cloned because Transform changes it in place, and the cache must
		// keep the unscaled outline for later sizes.
		PathGeometry outline = glyphData.Outline.Clone();
		Matrix matrix = this.FontMatrix.ToMatrix();
		// Scaling y by -fontSize about the origin also flips the vertical axis.
		matrix.Scale(fontSize, -fontSize, 0.0, 0.0);
		outline.Transform(matrix);
		glyph.Outline = outline;
	}

	public GlyphData GetGlyphData(string name)
	{
		GlyphData glyphData;
		if (!this.glyphCache.TryGetValue(name, out glyphData))
		{
			glyphData = this.ReadGlyphData(name);
			this.glyphCache[name] = glyphData;
		}
		return glyphData;
	}

	public byte[] GetLocalSubroutine(int index)
	{
		return this.Private.GetSubroutine(index);
	}

	public byte[] GetGlobalSubroutine(int index)
	{
		// Global subroutines are not supported here, so every call throws NotSupportedException.
		throw new NotSupportedException();
	}

	internal string GetGlyphName(ushort code)
	{
		// With no Encoding, every code maps to .notdef.
		if (this.Encoding == null)
		{
			return ".notdef";
		}
		return this.Encoding.Get<string>(code);
	}

	private GlyphData ReadGlyphData(string name)
	{
		CharStringData charString = this.CharStrings.Get<CharStringData>(name);
		// The shared interpreter's Outline and Width are read right after Execute, so they
		// describe this glyph's charstring.
		this.interpreter.Execute(charString.GetBytes());
		PathGeometry outline = this.interpreter.Outline;
		int? width = this.interpreter.Width;
		// A missing width stays null, so GlyphData records HasAdvanceWidth as false.
		ushort? advanceWidth = (!width.HasValue) ? default(ushort?) : new ushort?((ushort)width.GetValueOrDefault());
		return new GlyphData(outline, advanceWidth);
	}
}
