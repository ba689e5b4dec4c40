/*
 * Implements the tiling pattern. The constructor registers the required PaintType, TilingType,
 * BBox, XStep, YStep and Resources entries. CreatePatternPaint loads the pattern's stream bytes
 * through the owner document and parses them with ContentStreamReader inside the BBox bounds and
 * the pattern's Resources. It then puts the elements in a ContentContainer and wraps that in a
 * TilingPaint together with the transform context. Paint type 1 draws with the colors that the
 * content sets itself. Paint type 2 takes its paint from UnderlyingColorSpace and the caller's
 * components.
 */
using System;

namespace ComponentPro.Documents.PdfModel.Basic2
{
    [c_D0B(PdfTypeName = "Pattern", SubtypeEntryKey = "PatternType", SubtypeEntryValue = "1")]
    internal class TilingPattern : PdfPattern
    {
        private readonly c_X1B<PdfInteger> paintType;
        private readonly c_X1B<PdfInteger> tilingType;
        private readonly c_X1B<PdfArray> bbox;
        private readonly c_X1B<PdfReal> xStep;
        private readonly c_X1B<PdfReal> yStep;
        private readonly c_X1B<c_J3B> resources;

        public TilingPattern(PdfDocumentFile document) : base(document)
        {
            this.paintType = this.CreateEagerProperty<PdfInteger>(new PdfEntryDescriptor("PaintType", true), EntryValueConverters.IntegerValueConverter);
            this.tilingType = this.CreateEagerProperty<PdfInteger>(new PdfEntryDescriptor("TilingType", true), EntryValueConverters.IntegerValueConverter);
            this.bbox = this.CreateEagerProperty<PdfArray>(new PdfEntryDescriptor("BBox", true));
            this.xStep = this.CreateEagerProperty<PdfReal>(new PdfEntryDescriptor("XStep", true), EntryValueConverters.c_B5B);
            this.yStep = this.CreateEagerProperty<PdfReal>(new PdfEntryDescriptor("YStep", true), EntryValueConverters.c_B5B);
            this.resources = this.CreateEagerProperty<c_J3B>(new PdfEntryDescriptor("Resources", true), EntryValueConverters.c_D5B);
        }

        public PdfInteger PaintType
        {
            get
            {
                return this.paintType.GetEntryValue();
            }
            set
            {
                this.paintType.TrySetEntryValue(value);
            }
        }

        public PdfInteger TilingType
        {
            get
            {
                return this.tilingType.GetEntryValue();
            }
            set
            {
                this.tilingType.TrySetEntryValue(value);
            }
        }

        public PdfArray BBox
        {
            get
            {
                return this.bbox.GetEntryValue();
            }
            set
            {
                this.bbox.TrySetEntryValue(value);
            }
        }

        public PdfReal XStep
        {
            get
            {
                return this.xStep.GetEntryValue();
            }
            set
            {
                this.xStep.TrySetEntryValue(value);
            }
        }

        public PdfReal YStep
        {
            get
            {
                return this.yStep.GetEntryValue();
            }
            set
            {
                this.yStep.TrySetEntryValue(value);
            }
        }

        public c_J3B Resources
        {
            get
            {
                return this.resources.GetEntryValue();
            }
            set
            {
                this.resources.TrySetEntryValue(value);
            }
        }

        public byte[] Content { get; private set; }

        /// <summary>
        /// Bounds is BBox converted to a Rect. This value is used as the reader's bounds.
        /// </summary>
        public ComponentPro.Drawing.Rect Bounds
        {
            get
            {
                return BBox.ToRect();
            }
        }

        /// <summary>
        /// Only the dictionary entries are read here. CreatePatternPaint fetches the stream bytes
        /// later, each time a paint is built.
        /// </summary>
        public override void Populate(PdfStream stream)
        {
            this.Populate(stream.StreamDictionary);
        }

        protected override PatternPaintBase CreatePatternPaint(TransformMatrix context, object[] components)
        {
            ContentStreamReader renderer;
            // The bytes are looked up through the pattern's indirect reference on every call, so
            // they are not cached on the object.
            var data = this.OwnerDocument.ExtractStreamBytes(this.IndirectReference);
            switch (PaintType.PrimitiveValue)
            {
                case 1:
                    {
                        // Colored tiling: the content stream supplies its own colors, so the
                        // components are not used.
                        renderer = new ContentStreamReader(this.OwnerDocument, data, this.Bounds, Resources);
                        break;
                    }
                case 2:
                    {
                        // Uncolored tiling: the fill comes from the underlying space's paint for
                        // the given components, called with null resources.
                        renderer = new ContentStreamReader(this.OwnerDocument, data, this.Bounds, Resources, UnderlyingColorSpace.GetPaint(null, components));
                        break;
                    }
                default:
                    // Any PaintType other than 1 or 2 throws NotSupportedException.
                    throw new NotSupportedException("Paint type is not supported.");
            }

            var page = new ContentContainer();
            page.ContentElements.AddElements(renderer.ReadContentElements());
            c_V4B.c_W4B(page);
            // Only BBox and the context reach TilingPaint here. XStep, YStep and TilingType are
            // not passed along in this method.
            return new TilingPaint(page, BBox.ToRect(), context);
        }
    }
}
