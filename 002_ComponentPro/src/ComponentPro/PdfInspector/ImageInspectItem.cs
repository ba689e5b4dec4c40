/*
 * Pairs an image's content container with its bounds and the inherited Source transform, all fixed
 * at construction.
 */
using ComponentPro.Drawing;
namespace ComponentPro.PdfInspector
{
    /// <summary>
    ///  Inspect item that has an image
    /// </summary>
    internal class ImageInspectItem : SourcedInspectItem
    {
        private readonly ContentContainer image;
        private readonly Rect bounds;

        public ImageInspectItem(ContentContainer imageData, Rect bounds, TransformMatrix source)
            : base(source)
        {
            image = imageData;
            this.bounds = bounds;
        }

        public ContentContainer Image {
            get { return image; }
        }

        public Rect Bounds
        {
            get { return bounds; }
        }

        /// <summary>
        /// Copies image, bounds and Source into a new item; Alpha is not passed along, so the copy
        /// starts at 255.
        /// </summary>
        public override InspectItem Clone()
        {
            return new ImageInspectItem(image, bounds, Source);
        }
    }
}
