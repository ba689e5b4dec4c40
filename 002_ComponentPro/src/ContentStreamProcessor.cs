using System;
using System.Collections.Generic;
using System.Linq;
using ComponentPro.Drawing;

/// <summary>
/// Contains methods for making operations with the content stream.
/// </summary>
internal class ContentStreamProcessor {
	// Epsilon.
	private const double Epsilon = 1e-05;
	/// <summary>
	/// Saved graphic and text states are pushed and popped together, so both stacks stay the same
	/// depth.
	/// </summary>
	private readonly Stack<PdfGraphicsState> objectStates;
	private readonly Stack<TextState> textStates;
	/// <summary>
	/// A reference to the owning object.
	/// </summary>
	private readonly PdfDocumentFile owner;
	/// <summary>
	/// Initializes a new instance of the <see cref="ContentStreamProcessor"/> class.
	/// </summary>
	/// <param name="owner">A reference to the instance of the parent object.</param>
	/// <param name="targetRect">The target rectangle.</param>
	public ContentStreamProcessor(PdfDocumentFile owner, Rect targetRect) {
		this.owner = owner;
		// Both colour spaces start as DeviceGrayColorSpace, the same type that ApplyFillGray and ApplyStrokeGray install for
		// DeviceGray.
		CurrentGraphicsState = new PdfGraphicsState(targetRect);
		CurrentGraphicsState.ImageColorSpace = new DeviceGrayColorSpace(owner);
		CurrentGraphicsState.FillColorSpace = new DeviceGrayColorSpace(owner);
		CurrentTextState = new TextState();
		// The path starts empty and ActiveSubpath stays null until the first BeginSubpath. Line, curve and
		// rectangle calls depend on that move having happened.
		ActivePath = new ContentPath();
		objectStates = new Stack<PdfGraphicsState>();
		textStates = new Stack<TextState>();
	}

	/// <summary>
	/// Gets or sets the current text state.
	/// </summary>
	/// <value>The current text state.</value>
	public TextState CurrentTextState {
		get; set;
	}

	/// <summary>
	/// Gets or sets the current graphic object state.
	/// </summary>
	/// <value>The current graphic object state.</value>
	public PdfGraphicsState CurrentGraphicsState {
		get; set;
	}

	/// <summary>
	/// Gets or sets the current path.
	/// </summary>
	/// <value>The current path.</value>
	public ContentPath ActivePath {
		get; set;
	}

	/// <summary>
	/// Gets the current subpath.
	/// </summary>
	/// <value>The current subpath.</value>
	public GeometryFigure ActiveSubpath {
		get; set;
	}

	/// <summary>
	/// Gets the current point.
	/// </summary>
	/// <value>The current point.</value>
	public Point ActivePoint {
		get; set;
	}

	/// <summary>
	/// Gets the content processor of the owning object.
	/// </summary>
	/// <value>The content processor.</value>
	public PdfResourceCache OwnerResourceCache {
		get { return owner.ResourceCache; }
	}

	/// <summary>
	/// Saves the current graphic object state.
	/// </summary>
	public void SaveGraphicsState() {
		// Pushes new instances built from the current states rather than the current objects
		// themselves.
		objectStates.Push(new PdfGraphicsState(CurrentGraphicsState));
		textStates.Push(new TextState(CurrentTextState));
	}

	/// <summary>
	/// Restores the previous graphic object state.
	/// </summary>
	public void RestoreGraphicsState() {
		// A restore with nothing saved leaves the current state unchanged instead of throwing.
		if (objectStates.Count > 0) {
			CurrentGraphicsState = objectStates.Pop();
		}
		if (textStates.Count > 0) {
			CurrentTextState = textStates.Pop();
		}
	}

	/// <summary>
	/// Transforms the current transformation matrix.
	/// </summary>
	/// <param name="m11">Specifies the horizontal scaling.</param>
	/// <param name="m12">Specifies the horizontal shearing.</param>
	/// <param name="m21">Specifies the vertical shearing.</param>
	/// <param name="m22">Specifies the vertical scaling.</param>
	/// <param name="offsetX">Specifies the horizontal move.</param>
	/// <param name="offsetY">Specifies the vertical move.</param>
	public void ConcatenateMatrix(
		double m11, double m12, double m21,
		double m22, double offsetX, double offsetY) {
		// The new matrix is multiplied on the left of the current one, so it acts in the current
		// user space before the existing transform.
		CurrentGraphicsState.CurrentTransformMatrix = new TransformMatrix(
			m11, m12, m21, m22, offsetX, offsetY) * CurrentGraphicsState.CurrentTransformMatrix;
	}

	/// <summary>
	/// Sets the line width in horizontal coordinates.
	/// </summary>
	/// <param name="width">Specifies the line width.</param>
	public void ApplyLineWidth(double width) {
		// Widths at or below 1e-05, including zero and negative values, become 0.5. This also
		// keeps ApplyStroke from dividing dash lengths by zero.
		if (width <= Epsilon) {
			CurrentGraphicsState.LineWidth = 0.5;
		} else {
			CurrentGraphicsState.LineWidth = width;
		}
	}

	/// <summary>
	/// Sets the line cap style.
	/// </summary>
	/// <param name="capStyle">Specifies the line cap style.</param>
	public void ApplyLineCap(int capStyle) {
		CurrentGraphicsState.LineCapStyle = capStyle;
	}

	/// <summary>
	/// Sets the line join style.
	/// </summary>
	/// <param name="joinStyle">Specifies the line join style.</param>
	public void ApplyLineJoin(int joinStyle) {
		CurrentGraphicsState.LineJoinStyle = joinStyle;
	}

	/// <summary>
	/// Sets the miter limit.
	/// </summary>
	/// <param name="miterLimit">Specifies the miter limit.</param>
	public void ApplyMiterLimit(double miterLimit) {
		CurrentGraphicsState.LineMiterLimit = miterLimit;
	}

	/// <summary>
	/// Sets the line dash pattern and the line dash phase.
	/// </summary>
	/// <param name="dashPattern">Specifies the line dash pattern.</param>
	/// <param name="dashPhase">Specifies the line dash phase.</param>
	public void ApplyDashPattern(PdfArray dashPattern, double dashPhase) {
		CurrentGraphicsState.DashPattern = dashPattern.c_N4D();
		CurrentGraphicsState.LineDashPhase = dashPhase;
	}

	/// <summary>
	/// Sets the specified name in the current graphic object state.
	/// </summary>
	/// <param name="name">Specifies the name.</param>
	public void c_PAE(string name) {
		CurrentGraphicsState.c_A5D = name;
	}

	/// <summary>
	/// Sets the flatness tolerance.
	/// </summary>
	/// <param name="flatness">Specifies the flatness tolerance.</param>
	public void ApplyFlatness(double flatness) {
		CurrentGraphicsState.Flatness = flatness;
	}

	/// <summary>
	/// Sets the color rendering intent.
	/// </summary>
	/// <param name="intent">Specifies the color rendering intent.</param>
	public void ApplyRenderingIntent(ExtGStateDictionary intent) {
		CurrentGraphicsState.UpdateRenderingIntent(intent);
	}

	/// <summary>
	/// Begins a new subpath by moving the current point to coordinates
	/// (x, y), omitting any connecting line segment.
	/// </summary>
	/// <param name="x">The x-coordinate.</param>
	/// <param name="y">The y-coordinate.</param>
	public void BeginSubpath(double x, double y) {
		// A subpath left empty by an earlier move is dropped, so "move, move, line" yields one
		// subpath starting at the second point.
		if (ActiveSubpath != null && ActiveSubpath.c_MS.Count == 0) {
			ActivePath.c_JS.Remove(ActiveSubpath);
		}
		ActiveSubpath = new GeometryFigure();
		ActivePoint = new Point(x, y);
		ActiveSubpath.StartingPoint = ActivePoint;
		ActivePath.c_JS.Add(ActiveSubpath);
	}

	/// <summary>
	/// Appends a straight line segment from the current point to the point
	/// (x, y). The new current point is (x, y).
	/// </summary>
	/// <param name="x">The x-coordinate.</param>
	/// <param name="y">The y-coordinate.</param>
	public void AppendLineSegment(double x, double y) {
		ActivePoint = new Point(x, y);
		// Needs a current subpath, so a move must come first.
		ActiveSubpath.c_MS.Add(new GeometryLineSegment { c_SS = ActivePoint });
	}

	/// <summary>
	/// Appends a cubic Bezier curve to the current path to the specified point. The curve extends from the current
	/// point to the specified point, using the specified control points as the Bezier curve control points.
	/// </summary>
	/// <param name="x1">The first x-coordinate.</param>
	/// <param name="y1">The first y-coordinate.</param>
	/// <param name="x2">The second x-coordinate.</param>
	/// <param name="y2">The second y-coordinate.</param>
	/// <param name="x3">The third x-coordinate.</param>
	/// <param name="y3">The third y-coordinate.</param>
	public void AppendCurve(double x1, double y1,
		double x2, double y2, double x3, double y3) {
		var bez = new CubicCurveSegment();
		bez.SegmentPoint1 = new Point(x1, y1);
		bez.SegmentPoint2 = new Point(x2, y2);
		bez.SegmentPoint3 = new Point(x3, y3);
		ActiveSubpath.c_MS.Add(bez);
		ActivePoint = bez.SegmentPoint3;
	}

	/// <summary>
	/// Appends a cubic Bezier curve to the current path to the specified point. The curve extends from <see cref="ActivePoint"/>
	/// (the current point) to the point (x3, y3), using the current point and (x2, y2) as the
	/// Bezier curve control points. The new current point is (x3, y3).
	/// </summary>
	/// <param name="x2">The x-coordinate of the second control point.</param>
	/// <param name="y2">The y-coordinate of the second control point.</param>
	/// <param name="x3">The x-coordinate of the final point.</param>
	/// <param name="y3">The y-coordinate of the final point.</param>
	public void AppendCurveFromCurrentPoint(double x2, double y2, double x3, double y3) {
		var segment = new CubicCurveSegment();
		// The first control point is the current point.
		segment.SegmentPoint1 = ActivePoint;
		segment.SegmentPoint2 = new Point(x2, y2);
		segment.SegmentPoint3 = new Point(x3, y3);
		ActiveSubpath.c_MS.Add(segment);
		ActivePoint = segment.SegmentPoint3;
	}

	/// <summary>
	/// Appends a cubic Bezier curve to the current path to the specified point. The curve extends from the current
	/// point to (x3, y3), using (x1, y1) and (x3, y3) as the Bezier curve control points. The new current point is (x3, y3).
	/// </summary>
	/// <param name="x1">The x-coordinate of the first control point.</param>
	/// <param name="y1">The y-coordinate of the first control point.</param>
	/// <param name="x3">The x-coordinate of the second control/final point.</param>
	/// <param name="y3">The y-coordinate of the second control/final point.</param>
	public void AppendCurveToEndPoint(double x1, double y1,
		double x3, double y3) {
		var segment = new CubicCurveSegment();
		segment.SegmentPoint1 = new Point(x1, y1);
		// The second control point coincides with the end point.
		segment.SegmentPoint2 = new Point(x3, y3);
		segment.SegmentPoint3 = new Point(x3, y3);
		ActiveSubpath.c_MS.Add(segment);
		ActivePoint = segment.SegmentPoint3;
	}

	/// <summary>
	/// Modifies the current path so that the last path element (subpath) is closed.
	/// </summary>
	public void c_DDD() {
		// Closing with no current subpath does nothing.
		if (ActiveSubpath == null) return;
		ActiveSubpath.IsSubpathClosed = true;
	}

	/// <summary>
	/// Appends a rectangle to the current path as a complete subpath. The complete subpath is one composed of
	/// a move, three line and a closing segment.
	/// </summary>
	/// <param name="x">The x-coordinate of the lower-left corner of the rectangle.</param>
	/// <param name="y">The y-coordinate of the lower-left corner of the rectangle.</param>
	/// <param name="width">The width of the rectangle.</param>
	/// <param name="height">The height of the rectangle.</param>
	public void AppendRectanglePath(
		double x, double y,
		double width, double height) {
		// Example: x=10, y=20, width=30, height=40 gives corners (10,20), (40,20), (40,60) and
		// (10,60), and the subpath is closed.
		BeginSubpath(x, y);
		AppendLineSegment(x + width, y);
		AppendLineSegment(x + width, y + height);
		AppendLineSegment(x, y + height);
		c_DDD();
	}

	/// <summary>
	/// Creates the object which holds the stroked path object's information and resets the current path.
	/// </summary>
	/// <returns>The newly created object.</returns>
	public PathObject c_SM() {
		// The path object takes the current path instance itself. The current path is replaced
		// right after so later operators cannot change the stored path.
		PathObject obj = CreatePathObject();
		ApplyStroke(obj);
		ActivePath = new ContentPath();
		ActiveSubpath = null;
		return obj;
	}

	/// <summary>
	/// Closes the current subpath, then creates the object which holds the stroked path object's information and resets the current path.
	/// </summary>
	/// <returns>The newly created object.</returns>
	public PathObject CloseAndStrokeActivePath() {
		c_DDD();
		return c_SM();
	}

	/// <summary>
	/// Creates the object which holds the filled path object's information and resets the current path.
	/// </summary>
	/// <returns>The newly created object.</returns>
	public PathObject c_VM() {
		// PathFillRule.NonZeroWinding is the fill rule used when none is given.
		return c_VM(PathFillRule.NonZeroWinding);
	}

	/// <summary>
	/// Creates the object which holds the filled path object's information and resets the current path.
	/// </summary>
	/// <param name="fillRule">The fill rule.</param>
	/// <returns>The newly created object.</returns>
	public PathObject c_VM(PathFillRule fillRule) {
		PathObject obj = CreatePathObject();
		ApplyFill(obj, fillRule);
		ActivePath = new ContentPath();
		ActiveSubpath = null;
		return obj;
	}

	/// <summary>
	/// Creates the object which holds the filled and stroked path object's information and resets the current path.
	/// </summary>
	/// <returns>The newly created object.</returns>
	public PathObject FillAndStrokePath() {
		return FillAndStrokePath(PathFillRule.NonZeroWinding);
	}

	/// <summary>
	/// Creates the object which holds the filled and stroked path object's information and resets the current path.
	/// </summary>
	/// <param name="fillRule">The fill rule.</param>
	/// <returns>The newly created object.</returns>
	public PathObject FillAndStrokePath(PathFillRule fillRule) {
		PathObject obj = CreatePathObject();
		ApplyFill(obj, fillRule);
		ApplyStroke(obj);
		ActivePath = new ContentPath();
		ActiveSubpath = null;
		return obj;
	}

	/// <summary>
	/// Closes the current subpath, then creates the object which holds the filled and stroked path object's information and resets the current path.
	/// </summary>
	/// <returns>The newly created object.</returns>
	public PathObject CloseFillAndStrokePath() {
		return CloseFillAndStrokePath(PathFillRule.NonZeroWinding);
	}

	/// <summary>
	/// Closes the current subpath, then creates the object which holds the filled and stroked path object's information and resets the current path.
	/// </summary>
	/// <param name="fillRule">The fill rule.</param>
	/// <returns>The newly created object.</returns>
	public PathObject CloseFillAndStrokePath(PathFillRule fillRule) {
		c_DDD();
		PathObject obj = FillAndStrokePath(fillRule);
		ActivePath = new ContentPath();
		ActiveSubpath = null;
		return obj;
	}

	/// <summary>
	/// Resets the current path.
	/// </summary>
	public void EndPathWithoutPainting() {
		ActivePath = new ContentPath();
		ActiveSubpath = null;
	}

	/// <summary>
	/// Stores the current path as the clipping object of the current graphic object state.
	/// </summary>
	public void ClipToActivePath() {
		ClipToActivePath(PathFillRule.NonZeroWinding);
	}

	/// <summary>
	/// Stores the current path as the clipping object of the current graphic object state.
	/// </summary>
	/// <param name="fillRule">The fill rule.</param>
	public void ClipToActivePath(PathFillRule fillRule) {
		// When ActivePath.c_O0 is set, the clipping object is left as it was.
		if (ActivePath.c_O0) {
			return;
		}
		// The current path is not reset here, so a following paint or reset operator still sees
		// it.
		var clippingPath = new ContentContainer();
		clippingPath.c_YM = ActivePath.MakeCopy();
		ApplyFill(clippingPath.c_YM, fillRule);
		// The clip keeps the transformation in force when it was set, not the one in force when it
		// is later used.
		clippingPath.c_YM.TransformationMatrix = CurrentGraphicsState.CurrentTransformMatrix;
		// The new clip is added under the current clipping object and then becomes current, so
		// each clip nests inside the previous one until a restore.
		CurrentGraphicsState.CurrentClip.ContentElements.AddChild(clippingPath);
		CurrentGraphicsState.CurrentClip = clippingPath;
	}

	/// <summary>
	/// Sets the specified colorspace object for non-outline painting operations.
	/// </summary>
	/// <param name="colorSpace">The new value.</param>
	public void ApplyFillColorSpace(ColorSpaceBase colorSpace) {
		CurrentGraphicsState.FillColorSpace = colorSpace;
		// Setting a colour space also resets the colour to that space's InitialPaint value.
		CurrentGraphicsState.FillPaint = colorSpace.InitialPaint;
	}

	/// <summary>
	/// Sets the specified colorspace object for outline painting operations.
	/// </summary>
	/// <param name="colorSpace">The new value.</param>
	public void ApplyStrokeColorSpace(ColorSpaceBase colorSpace) {
		CurrentGraphicsState.ImageColorSpace = colorSpace;
		CurrentGraphicsState.StrokePaint = colorSpace.InitialPaint;
	}

	/// <summary>
	/// Sets the specified color for non-outline painting operations.
	/// </summary>
	/// <param name="color">The new value.</param>
	public void ApplyFillColor(PdfPaint color) {
		CurrentGraphicsState.FillPaint = color;
	}

	/// <summary>
	/// Sets the specified color for outline painting operations.
	/// </summary>
	/// <param name="color">The new value.</param>
	public void ApplyStrokeColor(PdfPaint color) {
		CurrentGraphicsState.StrokePaint = color;
	}

	/// <summary>
	/// Sets the non-outline color to the specified value in the DeviceGray color space.
	/// </summary>
	/// <param name="gray">The new value.</param>
	public void ApplyFillGray(double gray) {
		// The colour space must be set before the colour, because ApplyFillColorSpace overwrites the colour with
		// the space's InitialPaint value.
		ApplyFillColorSpace(new DeviceGrayColorSpace(owner));
		ApplyFillColor(new SolidColorPaint(ArgbColor.FromGray(gray)));
	}

	/// <summary>
	/// Sets the outline color to the specified value in the DeviceGray color space.
	/// </summary>
	/// <param name="gray">The new value.</param>
	public void ApplyStrokeGray(double gray) {
		ApplyStrokeColorSpace(new DeviceGrayColorSpace(owner));
		ApplyStrokeColor(new SolidColorPaint(ArgbColor.FromGray(gray)));
	}

	/// <summary>
	/// Sets the non-outline color to the specified value in the DeviceRGB color space.
	/// </summary>
	/// <param name="color">The new value.</param>
	public void ApplyFillRgb(ArgbColor color) {
		ApplyFillColorSpace(new DeviceRgbColorSpace(owner));
		ApplyFillColor(new SolidColorPaint(color));
	}

	/// <summary>
	/// Sets the outline color to the specified value in the DeviceRGB color space.
	/// </summary>
	/// <param name="color">The new value.</param>
	public void ApplyStrokeRgb(ArgbColor color) {
		ApplyStrokeColorSpace(new DeviceRgbColorSpace(owner));
		ApplyStrokeColor(new SolidColorPaint(color));
	}

	/// <summary>
	/// Sets the non-outline color to the specified value in the DeviceCMYK color space.
	/// </summary>
	/// <param name="color">The new value.</param>
	public void ApplyFillCmyk(ArgbColor color) {
		ApplyFillColorSpace(new DeviceCmykColorSpace(owner));
		ApplyFillColor(new SolidColorPaint(color));
	}

	/// <summary>
	/// Sets the outline color to the specified value in the DeviceCMYK color space.
	/// </summary>
	/// <param name="color">The new value.</param>
	public void ApplyStrokeCmyk(ArgbColor color) {
		ApplyStrokeColorSpace(new DeviceCmykColorSpace(owner));
		ApplyStrokeColor(new SolidColorPaint(color));
	}

	/// <summary>
	/// Creates the object which holds the image object's information.
	/// </summary>
	/// <param name="image">The image XObject being processed.</param>
	/// <returns>The newly created object.</returns>
	public ImageElement CreateImageObject(ImageXObject image) {
		var obj = new ImageElement();
		obj.ResourceKey = owner.ResourceCache.RegisterResourceDictionary(image);
		obj.TransformationMatrix = CurrentGraphicsState.CurrentTransformMatrix;
		// Only when image.ImageMaskEntry.PrimitiveValue is set does the image take the value of GetFillPaint, the same
		// value ApplyFill stores for filled paths.
		if (image.ImageMaskEntry.PrimitiveValue) {
			obj.MaskColor = ((CurrentGraphicsState.GetFillPaint() as SolidColorPaint).SolidPaintColor);
		}
		return obj;
	}

	/// <summary>
	/// Gets the object representing a mask image.
	/// </summary>
	/// <param name="mask">The mask image being processed.</param>
	/// <returns>The requested image.</returns>
	public ImageElement GetMaskImage(PdfResource mask) {
		return new ImageElement {
			ResourceKey = owner.ResourceCache.RegisterResource(mask),
			TransformationMatrix = CurrentGraphicsState.CurrentTransformMatrix
		};
	}

	/// <summary>
	/// Processes the form XObject.
	/// </summary>
	/// <param name="resources">The resources being processed.</param>
	/// <param name="form">The form XObject.</param>
	/// <returns>The resulting object.</returns>
	public ContentContainer ProcessForm(c_J3B resources, PdfFormXObject form) {
		// The save and restore around the form discard any state changes made by its content. The
		// form matrix is applied on the left of the current transform.
		SaveGraphicsState();
		TransformMatrix patternMatrix = form.FormMatrix.ToTransformMatrix();
		var obj = new ContentContainer();
		obj.TransformationMatrix = patternMatrix * CurrentGraphicsState.CurrentTransformMatrix;
		foreach (ContentElement item in OwnerResourceCache.GetContentOperations(resources, form)) {
			obj.ContentElements.AddChild(item.MakeCopy());
		}
		RestoreGraphicsState();
		return obj;
	}

	/// <summary>
	/// Processes the given XObject.
	/// </summary>
	/// <param name="resources">The resources being processed.</param>
	/// <param name="xObject">The XObject to be processed.</param>
	/// <returns>The resulting object.</returns>
	public ContentElement ProcessXObject(c_J3B resources, PdfXObject xObject) {
		// Images and forms are handled. Any other XObject type throws NotSupportedException.
		var xobj = xObject as ImageXObject;
		if (xobj != null) {
			return CreateImageObject(xobj);
		}
		var pobj = xObject as PdfFormXObject;
		if (pobj != null) {
			return ProcessForm(resources, pobj);
		}
		throw new NotSupportedException("XObject is not supported.");
	}

	/// <summary>
	/// Sets the character spacing to the given value.
	/// </summary>
	/// <param name="characterSpacing">The new value.</param>
	public void ApplyCharacterSpacing(double characterSpacing) {
		CurrentTextState.TextCharSpacing = characterSpacing;
	}

	/// <summary>
	/// Sets the word spacing to the given value.
	/// </summary>
	/// <param name="wordSpacing">The new value.</param>
	public void ApplyWordSpacing(double wordSpacing) {
		CurrentTextState.TextWordSpacing = wordSpacing;
	}

	/// <summary>
	/// Sets the horizontal scaling to the given value in percent.
	/// </summary>
	/// <param name="horizontalScaling">The new value.</param>
	public void ApplyHorizontalScaling(double horizontalScaling) {
		CurrentTextState.TextHorizontalScaling = horizontalScaling;
	}

	/// <summary>
	/// Sets the leading, the distance by which the text moves below the
	/// start of the current line.
	/// </summary>
	/// <param name="leading">The vertical distance.</param>
	public void ApplyLeading(double leading) {
		// Leading is stored negated so MoveToNextTextLine can pass it directly as a y offset. Example: leading
		// 12 stores -12, so the next line is 12 units lower.
		CurrentTextState.c_K7D = -leading;
	}

	/// <summary>
	/// Sets the current font.
	/// </summary>
	/// <param name="font">The new font.</param>
	/// <param name="fontSize">The new font size.</param>
	public void ApplyFont(PdfFontBase font, double fontSize) {
		CurrentTextState.ParsedFont = font;
		CurrentTextState.EmSize = fontSize;
	}

	/// <summary>
	/// Sets the rendering mode for glyph filling.
	/// </summary>
	/// <param name="renderingMode">The new value.</param>
	public void ApplyTextRenderingMode(c_GZD renderingMode) {
		CurrentTextState.RenderingMode = renderingMode;
	}

	/// <summary>
	/// Sets the text rise.
	/// </summary>
	/// <param name="rise">The new value.</param>
	public void ApplyTextRise(double rise) {
		CurrentTextState.TextRise = rise;
	}

	/// <summary>
	/// Moves the start of the next glyph to the point, computed as the
	/// translation at the specified values from the start of the current
	/// line in horizontal coordinates.
	/// </summary>
	/// <param name="offsetX">The horizontal translation.</param>
	/// <param name="offsetY">The vertical translation.</param>
	public void MoveTextLine(double offsetX, double offsetY) {
		var Tdm = new TransformMatrix {
			M11 = 1.0,
			M12 = 0.0,
			OffsetX = offsetX,
			M21 = 0.0,
			M22 = 1.0,
			OffsetY = offsetY
		};
		// The translation is applied on the left of the line matrix, and both the text matrix and
		// the line matrix take the result.
		CurrentTextState.CurrentTextMatrix = CurrentTextState.TextLineMatrix = Tdm * CurrentTextState.TextLineMatrix;
	}

	/// <summary>
	/// Both moves the start of the next glyph to the point, computed as the
	/// translation at the specified values from the start of the current
	/// line in horizontal coordinates, and also sets the leading (see <see cref="ApplyLeading"/>) to the negative
	/// of the specified vertical translation.
	/// </summary>
	/// <param name="offsetX">The horizontal translation.</param>
	/// <param name="offsetY">The vertical translation.</param>
	public void MoveTextLineAndSetLeading(double offsetX, double offsetY) {
		// ApplyLeading negates its argument, so the stored value equals offsetY. Example: offsets (0,
		// -14) give a leading of 14 and a stored value of -14.
		ApplyLeading(-offsetY);
		MoveTextLine(offsetX, offsetY);
	}

	/// <summary>
	/// Sets the text matrix and the text line matrix to the specified value.
	/// </summary>
	/// <param name="m11">Specifies the horizontal scaling in the text matrix.</param>
	/// <param name="m12">Specifies the horizontal shearing in the text matrix.</param>
	/// <param name="m21">Specifies the vertical shearing in text matrix.</param>
	/// <param name="m22">Specifies the vertical scaling in text matrix.</param>
	/// <param name="offsetX">Specifies the horizontal move in text matrix.</param>
	/// <param name="offsetY">Specifies the vertical move in text matrix.</param>
	public void ApplyTextMatrix(double m11, double m12,
		double m21, double m22, double offsetX, double offsetY) {
		CurrentTextState.CurrentTextMatrix = CurrentTextState.TextLineMatrix = new TransformMatrix {
			M11 = m11,
			M12 = m12,
			M21 = m21,
			M22 = m22,
			OffsetX = offsetX,
			OffsetY = offsetY
		};
	}

	/// <summary>
	/// Translates the text at the leading distance (see <see cref="ApplyLeading"/>) below the start of the current line in horizontal coordinates.
	/// </summary>
	public void MoveToNextTextLine() {
		MoveTextLine(0.0, CurrentTextState.c_K7D);
	}

	/// <summary>
	/// Begins a text object.
	/// </summary>
	public void BeginTextObject() {
		// Nested text objects are rejected. Ending a text object performs no matching check.
		if (CurrentTextState.InTextObject) {
			throw new InvalidOperationException("Already in text mode.");
		}
		CurrentTextState.InTextObject = true;
		// Both text matrices restart from TransformMatrix.Identity for every text object.
		CurrentTextState.CurrentTextMatrix = CurrentTextState.TextLineMatrix = TransformMatrix.Identity;
	}

	/// <summary>
	/// Ends a text object.
	/// </summary>
	public void EndTextObject() {
		CurrentTextState.InTextObject = false;
	}

	/// <summary>
	/// Processes the specified encoded string.
	/// </summary>
	/// <param name="text">The encoded string.</param>
	/// <returns>The newly created object.</returns>
	public TextGroupElement ShowTextString(PdfString text) {
		PdfFontBase font = CurrentTextState.ParsedFont;
		var obj = new TextGroupElement();
		obj.TextCharacters.AddElements(font.PlaceCharacters(this, text));
		return obj;
	}

	/// <summary>
	/// Translates the text at the leading distance below the start of the current line in horizontal coordinates and processes the
	/// specified string.
	/// </summary>
	/// <param name="text">The encoded string.</param>
	/// <returns>The newly created object.</returns>
	public TextGroupElement MoveToNextLineAndShowText(PdfString text) {
		MoveToNextTextLine();
		return ShowTextString(text);
	}

	/// <summary>
	/// Sets the word and character spacing, translates the text at the leading distance below the start of the current line
	/// in horizontal coordinates and processes the specified string.
	/// </summary>
	/// <param name="text">The encoded string.</param>
	/// <param name="wordSpacing">The new value for <see cref="ApplyWordSpacing"/> .</param>
	/// <param name="characterSpacing">The new value for <see cref="ApplyCharacterSpacing"/> .</param>
	/// <returns>The newly created object.</returns>
	public TextGroupElement MoveToNextLineAndShowText(PdfString text, double wordSpacing, double characterSpacing) {
		ApplyWordSpacing(wordSpacing);
		ApplyCharacterSpacing(characterSpacing);
		return MoveToNextLineAndShowText(text);
	}

	/// <summary>
	/// Processes the array of strings and position adjustments.
	/// </summary>
	/// <param name="array">The array value being processed.</param>
	/// <returns>The newly created object.</returns>
	public TextGroupElement ShowTextString(PdfArray array) {
		PdfFontBase font = CurrentTextState.ParsedFont;
		var obj = new TextGroupElement();
		// String items go to the font, and every other item is read as a number that shifts the
		// text position.
		for (int i = 0; i < array.ItemCount; i++) {
			var text = array[i] as PdfString;
			if (text != null) {
				obj.TextCharacters.AddElements(font.PlaceCharacters(this, text));
			} else {
				double adjustment;
				array.GetRealAt(i, out adjustment);
				MoveTextPosition(adjustment);
			}
		}
		return obj;
	}

	/// <summary>
	/// Calculates the glyph transformation matrix.
	/// </summary>
	/// <param name="upright">Specifies whether the vertical axis is kept as is or flipped.</param>
	/// <returns>The calculated glyph transformation matrix.</returns>
	public TransformMatrix GetGlyphMatrix(bool upright) {
		// Example: size 12, scaling 50, rise 2. Upright gives M11 6, M22 12, OffsetY 2; otherwise
		// M22 -12 and OffsetY 14. The result is then multiplied by the text matrix and the
		// transform.
		return new TransformMatrix {
			M11 = CurrentTextState.EmSize * (CurrentTextState.TextHorizontalScaling / 100.0),
			M22 = upright ? CurrentTextState.EmSize : -CurrentTextState.EmSize,
			OffsetY = upright ? CurrentTextState.TextRise : CurrentTextState.EmSize + CurrentTextState.TextRise
		} * CurrentTextState.CurrentTextMatrix * CurrentGraphicsState.CurrentTransformMatrix;
	}

	/// <summary>
	/// Updates the text matrix by the specified displacement.
	/// </summary>
	/// <param name="displacement">Specifies the displacement.</param>
	public void AdvanceTextMatrixBy(CharacterGlyph displacement) {
		// Only the text matrix moves. The line matrix keeps the start of the current line.
		CurrentTextState.CurrentTextMatrix = c_N0B.TranslateByDisplacement(CurrentTextState.CurrentTextMatrix, displacement);
	}

	/// <summary>
	/// Closes all subpaths of the path and prepares it for filling.
	/// </summary>
	/// <param name="path">The path being processed.</param>
	/// <param name="fillRule">The fill rule.</param>
	private static void ApplyFill(ContentPath path, PathFillRule fillRule) {
		// Every subpath of a filled or clipping path is marked closed, whether or not the content
		// closed it.
		foreach (var subpath in path.c_JS) {
			subpath.IsSubpathClosed = true;
			subpath.ShouldFill = true;
		}
		path.c_BXB = fillRule;
	}

	/// <summary>
	/// Moves the text matrix horizontally by the specified adjustment, given in thousandths of a text space unit.
	/// </summary>
	/// <param name="adjustment">Specifies the adjustment to be subtracted from the horizontal position.</param>
	private void MoveTextPosition(double adjustment) {
		// The adjustment is in thousandths of text space. Example: 500 at size 10 and scaling 100
		// gives 5.
		double distance = adjustment * 0.001 * CurrentTextState.EmSize * CurrentTextState.TextHorizontalScaling / 100.0;
		// Both points are mapped through the text matrix, so the shift follows its rotation and
		// scaling. The difference is then negated, so positive adjustments move the position
		// backwards.
		Point origin = CurrentTextState.CurrentTextMatrix.c_FZ(new Point(0.0, 0.0));
		Point shifted = CurrentTextState.CurrentTextMatrix.c_FZ(new Point(distance, 0.0));
		CurrentTextState.CurrentTextMatrix = CurrentTextState.CurrentTextMatrix.c_KK(-(shifted.X - origin.X), -(shifted.Y - origin.Y));
	}

	/// <summary>
	/// Creates the object which holds the path object's information.
	/// </summary>
	/// <returns>The newly created object.</returns>
	private PathObject CreatePathObject() {
		return new PathObject {
			c_FS = ActivePath,
			TransformationMatrix = CurrentGraphicsState.CurrentTransformMatrix
		};
	}

	/// <summary>
	/// Stores the fill settings in the path object.
	/// </summary>
	/// <param name="pathObject">The path object being processed.</param>
	/// <param name="fillRule">The fill rule.</param>
	private void ApplyFill(PathObject pathObject, PathFillRule fillRule) {
		ApplyFill(pathObject.c_FS, fillRule);
		// The fill colour is captured at paint time, so later colour changes do not affect this
		// object.
		pathObject.c_VM = CurrentGraphicsState.GetFillPaint();
	}

	/// <summary>
	/// Stores the stroke settings in the path object.
	/// </summary>
	/// <param name="pathObject">The path object being processed.</param>
	private void ApplyStroke(PathObject pathObject) {
		pathObject.StrokeWidth = CurrentGraphicsState.LineWidth;
		pathObject.StartLineCap = CurrentGraphicsState.GetLineCap();
		pathObject.EndLineCap = CurrentGraphicsState.GetLineCap();
		pathObject.LineJoin = CurrentGraphicsState.GetLineJoin();
		pathObject.StrokeMiterLimit = CurrentGraphicsState.LineMiterLimit;
		pathObject.DashPhase = CurrentGraphicsState.LineDashPhase;
		// Dash lengths are expressed in multiples of the line width; for example, a dash of 6 at
		// width 2 gives 3. Select is deferred, so the division uses pathObject.StrokeWidth as it stands
		// when the sequence is enumerated.
		pathObject.DashArray = CurrentGraphicsState.DashPattern.Select(pat => pat / pathObject.StrokeWidth);
		pathObject.c_SM = CurrentGraphicsState.GetStrokePaint();
	}
}
