using System.Linq;
using System.Collections.Generic;
using System;
namespace ComponentPro.Pdf.Recognition
{
    class LanguageSystemTable : c_YBA
    {
        ushort requiredFeatureIndex;
        ushort[] featureIndices;
        List<Pair<c_LCA, SubstitutionLookup>> lookups;
        public LanguageSystemTable(c_W1 font) : base(font) { }
        /// <summary>
        /// Built once on first use; later changes to feature indices are not reflected.
        /// </summary>
        IList<Pair<c_LCA, SubstitutionLookup>> Lookups
        {
            get
            {
                if (lookups == null)
                {
                    IList<Pair<c_LCA, ushort>> lookupIndices = GetLookupIndices();
                    lookups = new List<Pair<c_LCA, SubstitutionLookup>>(lookupIndices.Count);
                    foreach (Pair<c_LCA, ushort> pair in lookupIndices)
                    {
                        // A lookup whose type is unsupported comes back null here and is kept as a
                        // null entry.
                        lookups.Add(new Pair<c_LCA, SubstitutionLookup>(pair.First, SourceFont.FindLookup(pair.Second)));
                    }
                }
                return lookups;
            }
        }
        /// <summary>
        /// Sorting by lookup index makes lookups run in list order, not feature order.
        /// </summary>
        int CompareByLookupIndex(Pair<c_LCA, ushort> x, Pair<c_LCA, ushort> y)
        {
            return x.Second.CompareTo(y.Second);
        }
        IEnumerable<c_Q8> GetFeatures()
        {
            List<c_Q8> features = new List<c_Q8>(featureIndices.Length);
            for (int index = 0; index < featureIndices.Length; index++)
            {
                c_Q8 feature = SourceFont.FindFeature(featureIndices[index]);
                if (feature != null)
                {
                    features.Add(feature);
                }
            }
            // 0xFFFF marks no required feature; otherwise it is appended after the optional ones.
            if (requiredFeatureIndex != 0xFFFF)
            {
                // As in the loop above, a null result here is skipped.
                c_Q8 requiredFeature = SourceFont.FindFeature(requiredFeatureIndex);
                if (requiredFeature != null)
                {
                    features.Add(requiredFeature);
                }
            }
            return features;
        }
        IList<Pair<c_LCA, ushort>> GetLookupIndices()
        {
            List<Pair<c_LCA, ushort>> result = new List<Pair<c_LCA, ushort>>();
            foreach (c_Q8 feature in GetFeatures())
            {
                foreach (ushort lookupIndex in feature.c_SCA)
                {
                    result.Add(new Pair<c_LCA, ushort>(feature.c_PCA, lookupIndex));
                }
            }
            result.Sort(CompareByLookupIndex);
            return result;
        }
        /// <summary>
        /// Each lookup gets the previous lookup's output, so the order set by the sort changes the
        /// final glyphs.
        /// </summary>
        public ShapedGlyphList ApplySubstitution(ShapedGlyphList glyphs)
        {
            ShapedGlyphList result = glyphs;
            foreach (Pair<c_LCA, SubstitutionLookup> pair in Lookups)
            {
                result = pair.First.c_GEA(pair.Second, result);
            }
            return result;
        }
        public override void ReadData(c_A2 reader)
        {
            // The leading field is skipped here and not written by WriteData, so ReadCompactForm must not read it.
            reader.c_C5();
            requiredFeatureIndex = reader.c_C5();
            ushort count = reader.c_C5();
            featureIndices = new ushort[count];
            for (int i = 0; i < count; i++)
            {
                featureIndices[i] = reader.c_C5();
            }
        }
        override internal void WriteData(c_N3 writer)
        {
            writer.c_V3(requiredFeatureIndex);
            writer.c_V3((ushort)featureIndices.Length);
            for (int i = 0; i < featureIndices.Length; i++)
            {
                writer.c_V3(featureIndices[i]);
            }
        }
        override internal void ReadCompactForm(c_A2 reader)
        {
            requiredFeatureIndex = reader.c_C5();
            ushort count = reader.c_C5();
            featureIndices = new ushort[count];
            for (int i = 0; i < count; i++)
            {
                featureIndices[i] = reader.c_C5();
            }
        }
    }
}
