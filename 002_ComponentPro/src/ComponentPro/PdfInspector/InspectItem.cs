namespace ComponentPro.PdfInspector
{
    /// <summary>
    /// Every item starts fully opaque, since 255 is the highest byte value.
    /// </summary>
    internal abstract class InspectItem
    {
        public byte Alpha { get; set; }

        /// <summary>
        ///     Inherited items **must** override this and return an instance-copy of themselves
        /// </summary>
        public abstract InspectItem Clone();

        public InspectItem()
        {
            Alpha = 255;
        }
    }
}
