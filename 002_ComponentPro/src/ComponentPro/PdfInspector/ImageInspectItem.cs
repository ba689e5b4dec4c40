using ComponentPro.Drawing;
namespace ComponentPro.PdfInspector
{
    /// <summary>
    ///  Inspect item that has an image
    /// </summary>
    internal class ImageInspectItem : SourcedInspectItem
    {
        private readonly c_UJ image;
        private readonly Rect bounds;

        public ImageInspectItem(c_UJ imageData, Rect bounds, TransformMatrix source)
            : base(source)
        {
            image = imageData;
            this.bounds = bounds;
        }

        public c_UJ Image {
            get { return image; }
        }

        public Rect Bounds
        {
            get { return bounds; }
        }

        /// <summary>
        /// The same image and source are passed on. Bounds is a Rect value, used as Rect?
        /// elsewhere, so it is copied.
        /// </summary>
        public override InspectItem Clone()
        {
            return new ImageInspectItem(image, bounds, Source);
        }
    }
}
