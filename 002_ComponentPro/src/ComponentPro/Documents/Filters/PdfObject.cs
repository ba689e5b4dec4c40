using System.Collections.Generic;
using ComponentPro.Documents.Filters;

namespace ComponentPro.Documents.Filters
{
    /// <summary>
    /// Base object for all low level PDF objects implemented for the inspection
    /// </summary>
    public class PdfObject
    {
        /// <summary>
        /// The image dictionary; when it is null every property returns its empty default.
        /// </summary>
        internal Dictionary NativeObject { get; set; }

        /// <summary>
        /// Gets the representing ColorSpace for Images. Returns absolute state, if the color space is not found inside the image
        /// </summary>
        public ColorSpace ColorSpace { get { return GetColorSpace(); } }

        /// <summary>
        /// Gets the number of bits per color component. This can be 1, 2, 4, or 8. If does not exists Returns 0.
        /// </summary>
        public int BitsPerComponent
        {
            get
            {
                if (NativeObject == null)
                    return 0;

                int bitsPerComponent;
                // A missing entry, or one that cannot be read as an int, leaves 0 because
                // TryGetValue resets the out value.
                NativeObject.TryGetValue("BitsPerComponent", out bitsPerComponent);
                return bitsPerComponent;
            }
        }

        private ColorSpace GetColorSpace()
        {
            if (NativeObject == null)
                return ColorSpace.Undefined;

            // A missing entry gives Undefined; a present entry is resolved through the color space
            // creator.
            if (!NativeObject.ContainsKey("ColorSpace"))
                return ColorSpace.Undefined;

            var c = NativeObject.Get<ColorSpaceObject>("ColorSpace", ObjectCreators.ColorSpaceCreator);
            return c.ColorSpace;
        }
    }
}
