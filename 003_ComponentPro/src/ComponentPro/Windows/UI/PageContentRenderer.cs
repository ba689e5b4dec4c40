/*
 * Draws a page's content elements onto a GDI+ Graphics. Render seeds a RenderTransformStack with
 * the page transform and walks the elements. RenderElement dispatches on each element's kind, and
 * containers and groups recurse back into it. Every handler that pushes a matrix pops it before
 * returning and puts back any graphics transform or clip it changed, so siblings start from the
 * same state. Brushes come from a BrushCache owned by the renderer and kept across Render calls.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using ComponentPro.Windows.UI;

namespace ComponentPro.Windows.UI
{
    internal class PageContentRenderer
    {
        /// <summary>
        /// Passed to c_JK as both the horizontal and the vertical factor when a span's transform is
        /// built.
        /// </summary>
        private const double SpanScale = 0.01;

        private readonly BrushCache brushCache;
        /// <summary>
        /// Viewer element.
        /// </summary>
        private ComponentPro.Windows.UI.PdfViewerElement viewer;

        /// <summary>
        /// Replaced on every Render. Before the first Render, TransformState returns the instance
        /// made by the constructor.
        /// </summary>
        private RenderTransformStack transformState;

        public PageContentRenderer(ComponentPro.Windows.UI.PdfViewerElement viewer)
        {
            this.viewer = viewer;
            transformState = new RenderTransformStack();
            brushCache = new BrushCache();
        }

        /// <summary>
        /// Contains the transformation parameters.
        /// </summary>
        public RenderTransformStack TransformState
        {
            get
            {
                return transformState;
            }
        }

        /// <summary>
        /// Provides helper methods for calculating transformation and geometry.
        /// </summary>
        private c_LK GeometryHelper
        {
            get
            {
                return viewer.c_PM;
            }
        }

        /// <summary>
        /// c_XG runs on the previous stack before it is dropped, and a new stack then starts from
        /// transform. Elements render in collection order, so later ones paint over earlier ones.
        /// </summary>
        public void Render(ContentElementCollection elements, Graphics graphics, TransformMatrix transform)
        {
            if (transformState != null)
            {
                transformState.c_XG();
            }
            transformState = new RenderTransformStack(transform);

            foreach (var element in elements)
            {
                RenderElement(element, graphics);
            }
        }

        /// <summary>
        /// Kinds not listed here are skipped without drawing. Each case casts with as, so the
        /// element must be of the class its kind implies.
        /// </summary>
        private void RenderElement(DrawableContentElement element, Graphics graphics)
        {
            switch (element.c_FM)
            {
                case ContentElementKind.COL_RICH_SPAN:
                    RenderRichSpan(element as CharacterGlyph, graphics);
                    break;

                case ContentElementKind.COL_PATH_C:
                    RenderContainer(element as ContentContainer, graphics);
                    break;

                case ContentElementKind.COL_CLIP_PATH:
                    RenderShape(element as PathObject, graphics);
                    break;

                case ContentElementKind.COL_IMAGE:
                    RenderImage(element as ImageElement, graphics);
                    break;

                case ContentElementKind.COL_GROUP:
                    RenderGroup(element as TextGroupElement, graphics);
                    break;
            }
        }

        private void RenderRichSpan(CharacterGlyph span, Graphics graphics)
        {
            // spanTransform starts as identity and is adjusted by c_JK and c_KK before being
            // combined with the span's own matrix.
            TransformMatrix spanTransform = TransformMatrix.Identity;
            spanTransform.c_JK(SpanScale, SpanScale, 0, 0);
            spanTransform.c_KK(0, 1);
            // Matched by PopRenderTransform at the end of the method, and the graphics transform is restored, so
            // sibling elements render with the parent state.
            transformState.PushTransform(spanTransform * span.TransformationMatrix);
            Matrix oldTransform = graphics.Transform;
            Matrix newTransform = oldTransform.Clone();
            // Matrix.Multiply prepends by default. Points therefore go through the current render
            // transform first, then through whatever transform the caller had already set on
            // graphics.
            newTransform.Multiply(c_LK.ToGdiMatrix(transformState.CurrentRenderTransform));
            graphics.Transform = newTransform;
            GraphicsPath path = GeometryHelper.c_OK(span);
            var oldSmoothingMode = graphics.SmoothingMode;
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            var context = new BrushCreationContext();

            if (span.c_RM)
            {
                // The stroke is drawn before the fill, so with a centre-aligned pen the fill
                // covers the inner half of the stroke.
                StrokePath(path, brushCache.GetBrush(span.c_SM, context), PenAlignment.Center, (float)span.StrokeWidth, graphics);
            }

            if (span.ShouldFill)
            {
                FillPath(brushCache.GetBrush(span.c_VM, context), path, graphics);
            }

            // Smoothing and the graphics transform go back to what they were on entry.
            graphics.SmoothingMode = oldSmoothingMode;
            graphics.Transform = oldTransform;
            transformState.PopRenderTransform();
        }

        /// <summary>
        /// Containers change no graphics transform themselves; their matrix reaches the children
        /// only through the stack.
        /// </summary>
        private void RenderContainer(ContentContainer container, Graphics graphics)
        {
            // Matched by PopRenderTransform after the children have rendered.
            transformState.PushTransform(container.TransformationMatrix);
            // The Graphics.Clip getter returns a copy of the region, so SetClip below does not
            // alter the saved value.
            var oldClip = graphics.Clip;

            // The clip path has the clip's own matrix and the current render transform baked into
            // its points, because graphics.Transform is left as the caller set it. Intersect
            // narrows any clip set by an enclosing container, so nested clips accumulate.
            if (container.c_YM != null)
            {
                graphics.SetClip(GeometryHelper.CreateGraphicsPath(container.c_YM, container.c_YM.TransformationMatrix * transformState.CurrentRenderTransform), CombineMode.Intersect);
            }

            foreach (var child in container.ChildItems)
            {
                RenderElement(child, graphics);
            }

            // The clip is put back only when this container set one, since otherwise it never
            // changed.
            if (container.c_YM != null)
            {
                graphics.Clip = oldClip;
            }

            transformState.PopRenderTransform();
        }

        /// <summary>
        /// Handles the transform the same way as RenderRichSpan. Stroke and fill are chosen by
        /// whether the stroke and fill paints are non-null, not by flags.
        /// </summary>
        private void RenderShape(PathObject shape, Graphics graphics)
        {
            transformState.PushTransform(shape.TransformationMatrix);
            Matrix oldTransform = graphics.Transform;
            Matrix newTransform = oldTransform.Clone();
            newTransform.Multiply(c_LK.ToGdiMatrix(transformState.CurrentRenderTransform));
            graphics.Transform = newTransform;
            var context = new BrushCreationContext();
            GraphicsPath path = GeometryHelper.CreateGraphicsPath(shape);

            if (shape.c_SM != null)
            {
                StrokePath(path, brushCache.GetBrush(shape.c_SM, context), PenAlignment.Center, (float)shape.StrokeWidth, graphics);
            }

            if (shape.c_VM != null)
            {
                FillPath(brushCache.GetBrush(shape.c_VM, context), path, graphics);
            }

            transformState.PopRenderTransform();
            graphics.Transform = oldTransform;
        }

        /// <summary>
        /// Groups add no transform or clip, so their children render with the current state.
        /// </summary>
        private void RenderGroup(TextGroupElement group, Graphics graphics)
        {
            foreach (var child in group.ChildItems)
            {
                RenderElement(child, graphics);
            }
        }

        private void RenderImage(ImageElement image, Graphics graphics)
        {
            // An image with no resource, or whose c_FL is null, is skipped before anything is
            // pushed.
            var imageData = viewer.Document.c_EL.GetResourceByKey(image);

            if (imageData == null || imageData.c_FL == null)
            {
                return;
            }

            var bitmap = GeometryHelper.CreateBitmap(imageData);
            Matrix oldTransform = graphics.Transform;
            transformState.PushTransform(image.TransformationMatrix);
            Matrix newTransform = oldTransform.Clone();
            newTransform.Multiply(c_LK.ToGdiMatrix(transformState.CurrentRenderTransform));
            graphics.Transform = newTransform;
            // PDF places images in a 1×1 unit square. Drawing into that square lets the pushed
            // image matrix scale the picture and position it on the page.
            graphics.DrawImage(bitmap, new Rectangle(0, 0, 1, 1));
            graphics.Transform = oldTransform;
            // A bitmap is created for each draw and disposed right after it, so nothing holds it
            // between renders.
            bitmap.Dispose();
            transformState.PopRenderTransform();
        }

        /// <summary>
        /// Draws a solid line coloured by brush.
        /// </summary>
        private static void StrokePath(GraphicsPath path, Brush brush, PenAlignment alignment, float width, Graphics graphics)
        {
            StrokePath(path, brush, alignment, width, null, DashStyle.Solid, graphics);
        }

        /// <summary>
        /// When penBrush is given, it replaces brush on the pen. Width is in the graphics' user
        /// units, so it scales with the transform in force. The pen is disposed after drawing;
        /// disposing a Pen leaves its brush alone, so cached brushes stay usable.
        /// </summary>
        private static void StrokePath(GraphicsPath path, Brush brush, PenAlignment alignment, float width, Brush penBrush, DashStyle dashStyle, Graphics graphics)
        {
            var oldSmoothingMode = graphics.SmoothingMode;
            graphics.SmoothingMode = SmoothingMode.AntiAlias;

            using (var pen = new Pen(brush))
            {
                pen.Width = width;
                pen.Alignment = alignment;
                pen.DashStyle = dashStyle;

                if (penBrush != null)
                {
                    pen.Brush = penBrush;
                }

                graphics.DrawPath(pen, path);
            }

            graphics.SmoothingMode = oldSmoothingMode;
        }

        /// <summary>
        /// Antialiasing is switched on only for this fill and then put back.
        /// </summary>
        private static void FillPath(Brush brush, GraphicsPath path, Graphics graphics)
        {
            var oldSmoothingMode = graphics.SmoothingMode;
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.FillPath(brush, path);
            graphics.SmoothingMode = oldSmoothingMode;
        }
    }
}
