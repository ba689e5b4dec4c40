/*
 * Represents one language system of a substitution table: a required feature index and a list of
 * feature indices. On first use it resolves those indices through SourceFont into features and
 * flattens each feature's lookup indices into pairs of feature and lookup index. It then sorts the
 * pairs by lookup index and resolves each one to a lookup. ApplySubstitution runs every pair in
 * that order, feeding each result into the next. ReadData and ReadCompactForm differ only in the
 * leading field that the stream form carries and the compact form omits.
 */
using System.Linq;
using System.Collections.Generic;
using System;
namespace ComponentPro.Pdf.Recognition
{
    class LanguageSystemTable : FontTableElement
    {
        ushort requiredFeatureIndex;
        ushort[] featureIndices;
        List<Pair<SubstitutionFeature, SubstitutionLookup>> lookups;
        public LanguageSystemTable(FontFileBase font) : base(font) { }
        /// <summary>
        /// Built once and cached. Resolution happens on first access, so features and lookups must
        /// be loadable from SourceFont by then.
        /// </summary>
        IList<Pair<SubstitutionFeature, SubstitutionLookup>> Lookups
        {
            get
            {
                if (lookups == null)
                {
                    IList<Pair<SubstitutionFeature, ushort>> lookupIndices = GetLookupIndices();
                    lookups = new List<Pair<SubstitutionFeature, SubstitutionLookup>>(lookupIndices.Count);
                    foreach (Pair<SubstitutionFeature, ushort> pair in lookupIndices)
                    {
                        lookups.Add(new Pair<SubstitutionFeature, SubstitutionLookup>(pair.First, SourceFont.FindLookup(pair.Second)));
                    }
                }
                return lookups;
            }
        }
        int CompareByLookupIndex(Pair<SubstitutionFeature, ushort> x, Pair<SubstitutionFeature, ushort> y)
        {
            return x.Second.CompareTo(y.Second);
        }
        /// <summary>
        /// Features whose index resolves to null are left out. The required feature, when set, is
        /// appended after the listed ones, but the later sort by lookup index decides the final
        /// order.
        /// </summary>
        IEnumerable<GsubFeature> GetFeatures()
        {
            List<GsubFeature> features = new List<GsubFeature>(featureIndices.Length);
            for (int index = 0; index < featureIndices.Length; index++)
            {
                GsubFeature feature = SourceFont.FindFeature(featureIndices[index]);
                if (feature != null)
                {
                    features.Add(feature);
                }
            }
            if (requiredFeatureIndex != 0xFFFF)
            {
                // As in the loop above, a null result here is skipped.
                GsubFeature requiredFeature = SourceFont.FindFeature(requiredFeatureIndex);
                if (requiredFeature != null)
                {
                    features.Add(requiredFeature);
                }
            }
            return features;
        }
        /// <summary>
        /// A feature with several lookups adds one pair per lookup, and a lookup used by two
        /// features appears twice, once with each feature's c_PCA. Example: lookups 5 and 2 from
        /// one feature and lookup 2 from another give three pairs, sorted to 2, 2, 5.
        /// </summary>
        IList<Pair<SubstitutionFeature, ushort>> GetLookupIndices()
        {
            List<Pair<SubstitutionFeature, ushort>> result = new List<Pair<SubstitutionFeature, ushort>>();
            foreach (GsubFeature feature in GetFeatures())
            {
                foreach (ushort lookupIndex in feature.FeatureLookupIndices)
                {
                    result.Add(new Pair<SubstitutionFeature, ushort>(feature.c_PCA, lookupIndex));
                }
            }
            result.Sort(CompareByLookupIndex);
            return result;
        }
        /// <summary>
        /// When there are no lookups, the input list is returned unchanged.
        /// </summary>
        public ShapedGlyphList ApplySubstitution(ShapedGlyphList glyphs)
        {
            ShapedGlyphList result = glyphs;
            foreach (Pair<SubstitutionFeature, SubstitutionLookup> pair in Lookups)
            {
                result = pair.First.ApplyLookup(pair.Second, result);
            }
            return result;
        }
        public override void ReadData(FontFileReader reader)
        {
            // The leading field is skipped here and not written by WriteData, so ReadCompactForm must not read it.
            reader.ReadUnsignedShort();
            // The value 0xFFFF means no required feature is set; GetFeatures checks for it.
            requiredFeatureIndex = reader.ReadUnsignedShort();
            ushort count = reader.ReadUnsignedShort();
            featureIndices = new ushort[count];
            for (int i = 0; i < count; i++)
            {
                featureIndices[i] = reader.ReadUnsignedShort();
            }
        }
        override internal void WriteData(c_N3 writer)
        {
            writer.WriteUInt16Value(requiredFeatureIndex);
            writer.WriteUInt16Value((ushort)featureIndices.Length);
            for (int i = 0; i < featureIndices.Length; i++)
            {
                writer.WriteUInt16Value(featureIndices[i]);
            }
        }
        override internal void ReadCompactForm(FontFileReader reader)
        {
            requiredFeatureIndex = reader.ReadUnsignedShort();
            ushort count = reader.ReadUnsignedShort();
            featureIndices = new ushort[count];
            for (int i = 0; i < count; i++)
            {
                featureIndices[i] = reader.ReadUnsignedShort();
            }
        }
    }
}
