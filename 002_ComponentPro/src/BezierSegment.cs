using ComponentPro.Drawing;


internal  class BezierSegment : PathSegment {
	/**the end point of the curve*/
	public Point EndPoint { get; set; }
	/**the first control point of the curve*/
	public Point ControlPoint1 { get; set; }
	/**the second control point of the curve*/
	public Point ControlPoint2 { get; set; }
	
	public override PathSegment Clone() {
		 // Point is copied by value, so the clone shares no state with the original.
		 return new BezierSegment() {EndPoint=EndPoint,ControlPoint1=ControlPoint1,ControlPoint2=ControlPoint2};
	}
	
	/// <summary>
	/// All three points must be transformed together, or the curve's shape would be distorted.
	/// </summary>
	public override void Transform(TransformMatrix matrix) {
		EndPoint = matrix.c_FZ(EndPoint);
		ControlPoint1 = matrix.c_FZ(ControlPoint1);
		ControlPoint2 = matrix.c_FZ(ControlPoint2);
	}
}
