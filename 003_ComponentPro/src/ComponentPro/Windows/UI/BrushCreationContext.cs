/*
 * Carries data a brush builder may need, which is currently only the bounds of the resource being
 * painted.
 */
using ComponentPro.Drawing;

namespace ComponentPro.Windows.UI
{
    internal class BrushCreationContext
    {
        /// <summary>
        /// Bounds of the resource.
        /// </summary>
        public Rect Bounds
        {
            get;
            set;
        }

        public BrushCreationContext()
        {
        }
    }
}
