/*
 * Models the descendant CID fonts of a composite font and turns character codes into glyph
 * indices. CreateFont reads the Subtype entry and builds a CFF-based font for CIDFontType0 or a
 * TrueType-based one for CIDFontType2. It throws NotSupportedException for any other subtype and
 * only then parses the dictionary into the new object. Each subclass loads its font file lazily on
 * first use and maps codes in its own way. The base class looks up the family name and style once
 * and copies them onto every glyph passed to ApplyFontInfo.
 */
using System.Collections.Generic;
using System.Linq;
using ComponentPro.Documents.Common;
using ComponentPro.Documents.Filters;
using ComponentPro.Drawing;

namespace ComponentPro.Documents.Font
{
    internal abstract class CIDFont : BaseObject
    {
        private readonly ObjectReference<Name> refSubtype;
        private readonly ObjectReference<Name> refBaseFont;
        private readonly ObjectReference<FontDescriptor> refFontDescriptor;
        private readonly ObjectReference<Number> refDefaultWidth;
        private readonly ObjectReference<Array> refWidths;

        /// <summary>
        /// Filled by ParseFontInfo; fontInfoParsed limits the lookup to the first call.
        /// </summary>
        private string fontFamilyName;
        private System.Drawing.FontStyle fontStyle;
        private bool fontInfoParsed;

        public CIDFont(Document doc)
            : base(doc)
        {
            this.refSubtype = CreateReference<Name>(new ReferenceInfo { Name = "Subtype", IsRequired = true });
            this.refBaseFont = CreateReference<Name>(new ReferenceInfo { Name = "BaseFont", IsRequired = true }, ObjectCreators.NameCreator);
            this.refFontDescriptor = CreateReference<FontDescriptor>(new ReferenceInfo { Name = "FontDescriptor", IsRequired = true, LookupFlags = ObjectLookupFlags.RevisionsAndCurrentVersion });
            // DW is given a Number of 1000 as its default, the width the PDF format assumes when
            // DW is absent.
            this.refDefaultWidth = CreateReference<Number>(new ReferenceInfo { Name = "DW" }, new Number(doc, 1000));
            this.refWidths = CreateReference<Array>(new ReferenceInfo { Name = "W" });
        }

        public abstract IMappedFontFile MappedFontFile { get; }

        public abstract IList<Glyph> GetGlyphs(IList<CharacterCode> characterCodes);

        public Name Subtype
        {
            get { return this.refSubtype.Get(); }
            set { this.refSubtype.Set(value); }
        }

        public Name BaseFont
        {
            get { return this.refBaseFont.Get(); }
            set { this.refBaseFont.Set(value); }
        }

        public FontDescriptor FontDescriptor
        {
            get { return this.refFontDescriptor.Get(); }
            set { this.refFontDescriptor.Set(value); }
        }

        public Number DefaultWidth
        {
            get { return this.refDefaultWidth.Get(); }
            set { this.refDefaultWidth.Set(value); }
        }

        public Array Widths
        {
            get { return this.refWidths.Get(); }
            set { this.refWidths.Set(value); }
        }

        public static CIDFont CreateFont(Document doc, Dictionary dictionary)
        {
            string subtype = dictionary.Get<Name>("Subtype").IString;

            CIDFont cidFont;
            switch (subtype)
            {
                case DocumentConstants.CID_FONT_TYPE_0:
                    cidFont = new CFFCIDFont(doc);
                    break;
                case DocumentConstants.CID_FONT_TYPE_2:
                    cidFont = new TrueTypeCIDFont(doc);
                    break;
                default:
                    throw new System.NotSupportedException();
            }
            // Parse runs on the subclass instance, after its constructor has created its own
            // entries such as CIDToGIDMap.
            cidFont.Parse(dictionary);

            return cidFont;
        }

        #region Public Methods

        public virtual void ApplyFontInfo(ContentGroup cos, Glyph glyph)
        {
            ParseFontInfo();
            glyph.FontFamilyName = this.fontFamilyName;
            glyph.FontStyle = this.fontStyle;
        }

        #endregion

        #region Non-Public Methods

        private void ParseFontInfo()
        {
            if (!fontInfoParsed)
            {
                // The FontDescriptor is tried first. If it is missing or its lookup returns false,
                // the family and style are derived from the BaseFont name instead.
                if (this.FontDescriptor == null || !this.FontDescriptor.GetFontFamilyAndStyle(out this.fontFamilyName, out this.fontStyle))
                    ComponentPro.Documents.FontInstance.GetFontFamilyAndStyle(BaseFont.IString, out this.fontFamilyName, out this.fontStyle);
                // Set after either path, so a failed descriptor lookup is not retried.
                fontInfoParsed = true;
            }
        }

        #endregion
    }

    [ObjectSubtype(Parent = "Font", TypeName = "Subtype", TypeValue = "CIDFontType0")]
    internal class CFFCIDFont : CIDFont
    {
        private CFFFile cffFile;

        public CFFCIDFont(Document doc)
            : base(doc)
        { }

        public override IMappedFontFile MappedFontFile
        {
            get { return this.CffFile; }
        }

        private CFFFile CffFile
        {
            get
            {
                // A null result is not cached, so GetFontFile is called again on each access until
                // it returns a file.
                if (cffFile == null)
                    cffFile = FontDescriptor.GetFontFile();
                return cffFile;
            }
        }

        public override System.Collections.Generic.IList<Glyph> GetGlyphs(System.Collections.Generic.IList<CharacterCode> characterCodes)
        {
            // Without a font file the result is an empty list, not null.
            if (CffFile == null)
                return new System.Collections.Generic.List<Glyph>();

            // A CID-keyed CFF maps each code through GetGID. Otherwise the code value itself, cast
            // to ushort, is the glyph index.
            return CffFile.CID == true ? GetGlyphsWithCFFCIDFontType0(characterCodes) : GetGlyphsWithCFFFontType0(characterCodes);
        }

        private System.Collections.Generic.IList<Glyph> GetGlyphsWithCFFCIDFontType0(System.Collections.Generic.IList<CharacterCode> characterCodes)
        {
            List<Glyph> gs = new List<Glyph>();
            for (int i = 0; i < characterCodes.Count; i++)
            {
                CharacterCode cid = characterCodes[i];

                Glyph g = new Glyph();
                g.GlyphIndex = CffFile.GetGID((ushort)cid.Value);
                g.CharacterCode = cid;

                gs.Add(g);
            }

            return gs;
        }

        private System.Collections.Generic.IList<Glyph> GetGlyphsWithCFFFontType0(System.Collections.Generic.IList<CharacterCode> characterCodes)
        {
            List<Glyph> gs = new List<Glyph>();
            for (int i = 0; i < characterCodes.Count; i++)
            {
                CharacterCode cid = characterCodes[i];

                Glyph g = new Glyph();
                g.GlyphIndex = (ushort)cid.Value;
                g.CharacterCode = cid;

                gs.Add(g);
            }

            return gs;
        }
    }

    [ObjectSubtype(Parent = "Font", TypeName = "Subtype", TypeValue = "CIDFontType2")]
    internal class TrueTypeCIDFont : CIDFont
    {
        private readonly ObjectReference<CIDToGIDMap> refCIDToGIDMap;
        private TrueTypeFontFile trueTypeFontFile;

        public TrueTypeCIDFont(Document doc)
            : base(doc)
        {
            // The entry falls back to a new CIDToGIDMap with no data, which GetGID treats as
            // identity; the creator handles the entry when it is given as a name.
            this.refCIDToGIDMap = this.CreateReference<CIDToGIDMap>(new ReferenceInfo { Name = "CIDToGIDMap" }, new CIDToGIDMap(doc), ObjectCreators.CIDToGIDMapCreator);
        }

        public override IMappedFontFile MappedFontFile
        {
            get { return this.TrueTypeFontFile; }
        }

        public CIDToGIDMap CIDToGIDMap
        {
            get { return this.refCIDToGIDMap.Get(); }
            set { this.refCIDToGIDMap.Set(value); }
        }

        private TrueTypeFontFile TrueTypeFontFile
        {
            get
            {
                if (trueTypeFontFile == null)
                {
                    // The FontDescriptor's font file is preferred, and FontRepository is searched
                    // by the BaseFont name only if that yields nothing. A null result is retried
                    // on the next access.
                    if (trueTypeFontFile == null && this.FontDescriptor != null)
                        trueTypeFontFile = this.FontDescriptor.GetTrueTypeFontFile();
                    if (trueTypeFontFile == null && this.BaseFont != null)
                        trueTypeFontFile = FontRepository.Instance.GetTrueTypeFontFileByName(this.BaseFont.IString);
                }
                return trueTypeFontFile;
            }
        }

        public override IList<Glyph> GetGlyphs(IList<CharacterCode> characterCodes)
        {
            // Unlike the CFF subclass, this returns null rather than an empty list when the font
            // file or the map is missing, so callers must check for null.
            if (TrueTypeFontFile != null && CIDToGIDMap != null)
            {
                List<Glyph> gs = new List<Glyph>(characterCodes.Count);
                for (int i = 0; i < characterCodes.Count; i++)
                {
                    CharacterCode cid = characterCodes[i];

                    Glyph g = new Glyph();
                    g.CharacterCode = cid;
                    // With an identity map, CID 65 gives glyph 65.
                    g.GlyphIndex = CIDToGIDMap.GetGID(cid.Value);

                    gs.Add(g);
                }

                return gs;
            }

            return null;
        }
    }
}
