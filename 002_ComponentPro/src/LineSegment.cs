/*
 * Straight path segment that keeps only its EndPoint; Clone copies it, and Transform maps it
 * through the matrix.
 */
using ComponentPro.Drawing;

internal class LineSegment : PathSegment {
    /**the end point of the segment*/
    public Point EndPoint { get; set; }
    
	public override PathSegment Clone() {
		 return new LineSegment() { EndPoint=EndPoint };
	}
	
    public override void Transform(TransformMatrix matrix){
        EndPoint = matrix.c_FZ(EndPoint);
    }
}
