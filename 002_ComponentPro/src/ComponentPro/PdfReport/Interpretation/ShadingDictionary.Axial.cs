/*
 * Turns an axial shading into a paint. It reads the axis end points, the parameter domain and the
 * extend flags from the inherited fields, and builds an AxialPattern with the colors at both
 * domain ends. It then adds intermediate color stops, spaced by a step derived from the axis
 * length on the device.
 */
using System;
using ComponentPro.Drawing;
using ComponentPro.PdfReport.Interpretation.Functions;

namespace ComponentPro.PdfReport.Interpretation
{
    /// <summary>
    /// Axial shading (shading type 2)
    /// </summary>
    [ShadingAttribute(Dictionary = "Shading", SubType = "ShadingType", SubTypeValue = "2")]
    class AxialShading : FunctionBasedShading
    {
        public AxialShading(Document1B document)
            : base(document)
        {            
        }

        public override ShadingPaint GetPatternProperties(Matrix matrix, object[] parameters)
        {
            //axial shading coordinates (x0, y0, x1, y1)
            double x0, y0, x1, y1;
            Coords.GetValue(0, out x0);
            Coords.GetValue(1, out y0);
            Coords.GetValue(2, out x1);
            Coords.GetValue(3, out y1);

            //Domain
            double t0, t1;
            Domain.GetValue(0, out t0);
            Domain.GetValue(1, out t1);

            //Extend
            bool extend0, extend1;
            Extend.GetValue(0, out extend0);
            Extend.GetValue(1, out extend1);

            Nullable<Rect> boundingRect = null;
            if (BoundingBox != null)
                boundingRect = BoundingBox.AsRect();

            //axial shading
            var axial = new AxialPattern(
                GetColor(t0), GetColor(t1),
                new Point(x0, y0), new Point( x1, y1),
                extend0, extend1,
                GetBackground(),
                matrix,
                boundingRect);

            double length = GeometryUtil.Distance(new Point(x0, y0), new Point( x1, y1));
            // The step aims at about three stops per device unit; for example, t0 = 0, t1 = 1 and
            // an axis 100 units long after the matrix give a step of 1/300.
            double prec = (t1 - t0) / (matrix.TransformLength(length) * 3);//precision by length and device

            axial.PatternMountPoints = GetMountPoints(t0, t1, prec);

            return axial;
        }

        /// <summary>
        /// Gets the mount points.
        /// </summary>
        /// <param name="colorFrom">The color from.</param>
        /// <param name="colorTo">The color to.</param>
        /// <param name="step">The step.</param>
        private MountPoint[] GetMountPoints(double colorFrom, double colorTo, double step)
        {
            //axial function based color blend effect
            var points = new System.Collections.Generic.List<MountPoint>();
            // A step that is not positive would never reach colorTo, and an infinite step or a
            // non-finite start gives no usable stops. A zero-length axis or a reversed domain
            // therefore yields an empty array.
            if (!(step > 0) || double.IsInfinity(step) || double.IsNaN(colorFrom) || double.IsInfinity(colorFrom))
            {
                return points.ToArray();
            }
            for (long i = 1; ; i++)
            {
                // Each t is computed from the start rather than by repeated addition, so rounding
                // does not build up. With a step of 1/300 the loop yields 1/300 through 299/300
                // and stops at 1, leaving both ends to the colors given to AxialPattern.
                double t = colorFrom + i * step;
                if (!(t < colorTo))
                {
                    break;
                }
                points.Add(new MountPoint(GetColor(t), t));
            }

            return points.ToArray();
        }
    }
}
