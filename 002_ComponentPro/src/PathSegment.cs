/*
 * Abstract base for path segments; every segment must implement Clone and Transform by a
 * TransformMatrix.
 */
using ComponentPro.Drawing;

internal abstract class PathSegment {
    public abstract PathSegment Clone();
    public abstract void Transform(TransformMatrix matrix);
}
