using System.Collections.Generic;
using ComponentPro.Drawing;

internal class SubPath {

	public SubPath() {
		Segments = new List<PathSegment>();	
	}
	
	/**list of lines and curves that make up the subpath*/
    public List<PathSegment> Segments { get; set; }
	
    /**flag specifying if the subpath is closed or open*/
    public bool IsClosed { get; set; }

    /**a flag specifying if this subpath should be filled*/
    public bool IsFilled { get; set; }
	
	/**beginning point of the subpath*/
	public Point StartPoint { get; set; }
	
	/// <summary>
	/// Deep copy: each segment is cloned, so transforming the copy leaves the original untouched.
	/// </summary>
	public SubPath Clone() {
		SubPath c = new SubPath();
		c.IsClosed=IsClosed;
		c.IsFilled=IsFilled;
		c.StartPoint=StartPoint;
		foreach (PathSegment sr in Segments) {
			c.Segments.Add(sr.Clone());
		}
		return c;
	}
	
	internal void Transform(TransformMatrix matrix) {
		// The start point is transformed along with the segments, since the first segment begins
		// there.
		StartPoint = matrix.c_FZ(StartPoint);
		foreach (PathSegment c in Segments) {
			c.Transform(matrix);
		}
	}
}
