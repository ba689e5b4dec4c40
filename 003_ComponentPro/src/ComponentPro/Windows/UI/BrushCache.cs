/*
 * Turns PDF paint descriptions into GDI+ brushes and keeps one brush per paint, so repeated
 * drawing with the same paint reuses it. GetBrush looks in a dictionary and, on a miss, calls
 * CreateBrush, which picks a builder by the paint's runtime type. Solid colours and linear
 * gradients get real brushes. Tiling paints, radial gradients and unknown types all come back
 * transparent.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ComponentPro.Windows.UI
{
    internal class BrushCache
    {
        /// <summary>
        /// Each read builds a new transparent SolidBrush rather than sharing one instance.
        /// </summary>
        private static Brush TransparentBrush
        {
            get
            {
                return new SolidBrush(Color.Transparent);
            }
        }

        /// <summary>
        /// Color.FromArgb takes alpha first and throws ArgumentException for any component outside
        /// 0–255, so each component must be in that range after the int cast.
        /// </summary>
        public static Color ToColor(ArgbColor color)
        {
            return Color.FromArgb((int)color.AlphaComponent, (int)color.RedComponent, (int)color.GreenComponent, (int)color.BlueComponent);
        }

        /// <summary>
        /// Uses the same conversion as ToColor, applied to the paint's SolidPaintColor.
        /// </summary>
        public static Brush CreateSolidBrush(SolidColorPaint solidBrush)
        {
            var color = solidBrush.SolidPaintColor;
            return new SolidBrush(Color.FromArgb((int)color.AlphaComponent, (int)color.RedComponent, (int)color.GreenComponent, (int)color.BlueComponent));
        }

        /// <summary>
        /// Entries are keyed by the paint through the dictionary's default equality. The context is
        /// read only on a miss, so a later call for the same paint with a different context gets
        /// the brush built the first time.
        /// </summary>
        public Brush GetBrush(PdfPaint brush, BrushCreationContext context)
        {
            Brush result;
            if (!brushes.TryGetValue(brush, out result))
            {
                result = CreateBrush(brush, context);
                brushes[brush] = result;
            }

            return result;
        }

        /// <summary>
        /// Empties the lookup, so the next GetBrush for any paint builds a new brush.
        /// </summary>
        public void Clear()
        {
            brushes.Clear();
        }

        /// <summary>
        /// Checks run in the order solid, tiling, gradient. A paint matching none of them falls
        /// through to a transparent brush, so drawing with it leaves the target unchanged.
        /// </summary>
        private static Brush CreateBrush(PdfPaint brush, BrushCreationContext context)
        {
            var solidBrush = brush as SolidColorPaint;
            if (solidBrush != null)
            {
                return CreateSolidBrush(solidBrush);
            }

            var tileBrush = brush as TilingPaint;
            if (tileBrush != null)
            {
                return CreateTileBrush(tileBrush, context);
            }

            var gradientBrush = brush as GradientPaint;
            if (gradientBrush != null)
            {
                return CreateGradientBrush(gradientBrush, context);
            }

            return TransparentBrush;
        }

        /// <summary>
        /// Linear gradients are tested before radial ones, and any other gradient subtype becomes
        /// transparent.
        /// </summary>
        private static Brush CreateGradientBrush(GradientPaint gradientBrush, BrushCreationContext context)
        {
            var linearGradient = gradientBrush as LinearGradientPaint;
            if (linearGradient != null)
            {
                return CreateLinearGradientBrush(linearGradient);
            }

            var radialGradient = gradientBrush as RadialGradient;
            if (radialGradient != null)
            {
                return CreateRadialGradientBrush(radialGradient, context);
            }

            return TransparentBrush;
        }

        private static Brush CreateTileBrush(TilingPaint tileBrush, BrushCreationContext context)
        {
            return Brushes.Transparent;
        }

        private static Brush CreateRadialGradientBrush(RadialGradient radialGradient, BrushCreationContext context)
        {
            return Brushes.Transparent;
        }

        private static Brush CreateLinearGradientBrush(LinearGradientPaint linearGradient)
        {
            // The gradient runs from StartingColor at StartingPoint to EndingColor at EndingPoint.
            // Both points are cast to the integer System.Drawing.Point before GDI+ sees them.
            var brush = new LinearGradientBrush((Point)linearGradient.StartingPoint, (Point)linearGradient.EndingPoint, ToColor(linearGradient.StartingColor), ToColor(linearGradient.EndingColor));
            return brush;
        }

        /// <summary>
        /// Holds one brush per distinct paint, for as long as this cache lives or until Clear runs.
        /// </summary>
        private readonly Dictionary<PdfPaint, Brush> brushes;

        public BrushCache()
        {
            brushes = new Dictionary<PdfPaint, Brush>();
        }
    }
}
