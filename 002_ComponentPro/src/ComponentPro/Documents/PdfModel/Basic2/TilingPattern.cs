using System;

namespace ComponentPro.Documents.PdfModel.Basic2
{
    [c_D0B(c_R0B = "Pattern", c_T0B = "PatternType", c_V0B = "1")]
    internal class TilingPattern : c_P2B
    {
        private readonly c_X1B<c_R4B> paintType;
        private readonly c_X1B<c_R4B> tilingType;
        private readonly c_X1B<c_R1B> bbox;
        private readonly c_X1B<c_S4B> xStep;
        private readonly c_X1B<c_S4B> yStep;
        private readonly c_X1B<c_J3B> resources;

        public TilingPattern(PdfDocumentFile document) : base(document)
        {
            this.paintType = this.c_T1B<c_R4B>(new c_S1B("PaintType", true), c_V1B.c_Y4B);
            this.tilingType = this.c_T1B<c_R4B>(new c_S1B("TilingType", true), c_V1B.c_Y4B);
            this.bbox = this.c_T1B<c_R1B>(new c_S1B("BBox", true));
            this.xStep = this.c_T1B<c_S4B>(new c_S1B("XStep", true), c_V1B.c_B5B);
            this.yStep = this.c_T1B<c_S4B>(new c_S1B("YStep", true), c_V1B.c_B5B);
            this.resources = this.c_T1B<c_J3B>(new c_S1B("Resources", true), c_V1B.c_D5B);
        }

        public c_R4B PaintType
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

        public c_R4B TilingType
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

        public c_R1B BBox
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

        public c_S4B XStep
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

        public c_S4B YStep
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

        public ComponentPro.Drawing.Rect Bounds
        {
            get
            {
                return BBox.c_K0B();
            }
        }

        public override void Populate(c_M2B stream)
        {
            this.Populate(stream.c_C3B);
        }

        protected override c_U2B CreatePatternPaint(TransformMatrix context, object[] components)
        {
            c_T4B renderer;
            var data = this.c_D2B.ExtractStreamBytes(this.c_F5B);
            switch (PaintType.c_YQB)
            {
                case 1:
                    {
                        renderer = new c_T4B(this.c_D2B, data, this.Bounds, Resources);
                        break;
                    }
                case 2:
                    {
                        renderer = new c_T4B(this.c_D2B, data, this.Bounds, Resources, c_G3B.GetPaint(null, components));
                        break;
                    }
                default:
                    throw new NotSupportedException("Paint type is not supported.");
            }

            var page = new c_UJ();
            page.c_QU.AddElements(renderer.c_U4B());
            c_V4B.c_W4B(page);
            return new c_BG(page, BBox.c_K0B(), context);
        }
    }
}
