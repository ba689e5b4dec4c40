/*
 * 2D affine matrix in row-vector form (x' = x*M11 + y*M21 + OffsetX), with a cached MatrixTypes
 * value that lets Determinant skip terms and lets Translate update cheaply. The constructor
 * derives the type from the numbers. Translate sets the type directly, while Scale, ScalePrepend
 * and Rotate go through the multiply operator, which derives it again. Each of these methods
 * changes this value and also returns a copy. Equals compares the cached type as well, while ==
 * compares only the six numbers.
 */
using System;
using ComponentPro.Drawing;

internal struct TransformMatrix
{
	public TransformMatrix(double m11, double m12, double m21, double m22, double offsetX, double offsetY)
	{
		// A struct constructor must assign the whole value before its auto-properties can be set.
		this = new TransformMatrix();
		this.M11 = m11;
		this.M12 = m12;
		this.M21 = m21;
		this.M22 = m22;
		this.OffsetX = offsetX;
		this.OffsetY = offsetY;
		this.type = MatrixTypes.Unknown;
		this.DeriveMatrixType();
	}

	public static TransformMatrix Identity
	{
		get
		{
			return new TransformMatrix(1, 0, 0, 1, 0, 0);
		}
	}

	public double Determinant
	{
		get
		{
			// Identity and pure translation always give 1. Scaling without off-diagonal terms uses
			// only the diagonal, so scale 2, 3 gives 6.
			switch (this.type)
			{
			case MatrixTypes.Identity:
			case MatrixTypes.Translation:
				return 1.0;
			case MatrixTypes.Scaling:
			case MatrixTypes.Scaling | MatrixTypes.Translation:
				return this.M11 * this.M22;
			default:
				return this.M11 * this.M22 - this.M12 * this.M21;
			}
		}
	}

	/// <summary>
	/// Setting M11 through OffsetY directly does not refresh the cached type.
	/// </summary>
	public double M11 { get; set; }

	public double M12 { get; set; }

	public double M21 { get; set; }

	public double M22 { get; set; }

	public double OffsetX { get; set; }

	public double OffsetY { get; set; }

	public static TransformMatrix operator*(TransformMatrix left, TransformMatrix right)
	{
		// Row-vector product: left applies first, then right. Translating by (5, 0) and then
		// scaling by 2 gives OffsetX 10, so the point (1, 0) maps to (12, 0).
		return new TransformMatrix(left.M11 * right.M11 + left.M12 * right.M21, left.M11 * right.M12 + left.M12 * right.M22, left.M21 * right.M11 + left.M22 * right.M21, left.M21 * right.M12 + left.M22 * right.M22, left.OffsetX * right.M11 + left.OffsetY * right.M21 + right.OffsetX, left.OffsetX * right.M12 + left.OffsetY * right.M22 + right.OffsetY);
	}

	public static bool operator==(TransformMatrix left, TransformMatrix right)
	{
		return left.M11 == right.M11 && left.M21 == right.M21 && left.M12 == right.M12 && left.M22 == right.M22 && left.OffsetX == right.OffsetX && left.OffsetY == right.OffsetY;
	}

	public static bool operator!=(TransformMatrix left, TransformMatrix right)
	{
		return !(left == right);
	}

	public bool IsIdentity()
	{
		// Uses ==, so the cached type plays no part.
		return this == TransformMatrix.Identity;
	}

	public TransformMatrix Translate(double offsetX, double offsetY)
	{
		// An identity becomes a pure translation. Unknown, meaning rotated or sheared, stays
		// Unknown, and a scaling gains the Translation flag.
		if (this.type == MatrixTypes.Identity)
		{
			this.SetMatrix(1.0, 0.0, 0.0, 1.0, offsetX, offsetY, MatrixTypes.Translation);
		}
		else if (this.type == MatrixTypes.Unknown)
		{
			this.OffsetX += offsetX;
			this.OffsetY += offsetY;
		}
		else
		{
			this.OffsetX += offsetX;
			this.OffsetY += offsetY;
			this.type |= MatrixTypes.Translation;
		}
		return this;
	}

	public TransformMatrix ScalePrepend(double scaleX, double scaleY, double centerX = 0.0, double centerY = 0.0)
	{
		// The scale matrix comes first, so it acts before the existing transform. centerX and
		// centerY are placed as that matrix's offsets.
		this = new TransformMatrix(scaleX, 0, 0, scaleY, centerX, centerY) * this;
		return this;
	}

	public TransformMatrix Scale(double scaleX, double scaleY, double centerX = 0.0, double centerY = 0.0)
	{
		// Appends the scale, so it acts after the existing transform.
		this = this * new TransformMatrix(scaleX, 0, 0, scaleY, centerX, centerY);
		return this;
	}

	public TransformMatrix Rotate(double angle, double centerX = 0.0, double centerY = 0.0)
	{
		TransformMatrix rotation = new TransformMatrix();
		// Degrees to radians, so 90 becomes pi/2.
		angle = 3.1415926535897931 * angle / 180.0;
		double sin = Math.Sin(angle);
		double cos = Math.Cos(angle);
		// These offsets keep (centerX, centerY) fixed. Rotating 90 degrees around (1, 0) gives
		// offsets (1, -1), and (1, 0) maps back to itself.
		double offsetX = centerX * (1.0 - cos) + centerY * sin;
		double offsetY = centerY * (1.0 - cos) - centerX * sin;
		rotation.SetMatrix(cos, sin, -sin, cos, offsetX, offsetY, MatrixTypes.Unknown);
		// The rotation is applied before the existing transform.
		this = rotation * this;
		return this;
	}

	public bool Equals(TransformMatrix other)
	{
		return this.M11 == other.M11 && this.M12 == other.M12 && this.M21 == other.M21 && this.M22 == other.M22 && this.OffsetX == other.OffsetX && this.OffsetY == other.OffsetY && this.type.Equals(other.type);
	}

	public double Transform(double length)
	{
		// Scales a length by the larger of the lengths of the transformed vectors (1, 1) and (1,
		// -1). A uniform scale of 2 turns length 1 into about 2.83.
		double sum = Math.Sqrt(Math.Pow(this.M11 + this.M21, 2.0) + Math.Pow(this.M12 + this.M22, 2.0));
		double difference = Math.Sqrt(Math.Pow(this.M11 - this.M21, 2.0) + Math.Pow(this.M12 - this.M22, 2.0));
		return length * Math.Max(sum, difference);
	}

	public Point Transform(Point point)
	{
		double x = point.X;
		double y = point.Y;
		double transformedX = x * this.M11 + y * this.M21 + this.OffsetX;
		double transformedY = x * this.M12 + y * this.M22 + this.OffsetY;
		return new Point(transformedX, transformedY);
	}

	public Rect Transform(Rect rect)
	{
		Point topLeft = new Point(rect.Left, rect.Top);
		Point bottomRight = new Point(rect.Right, rect.Bottom);
		// Built from the transformed top-left and bottom-right corners only.
		return new Rect(this.Transform(topLeft), this.Transform(bottomRight));
	}

	public override int GetHashCode()
	{
		int hash = 17;
		hash = hash * 23 + this.M11.GetHashCode();
		hash = hash * 23 + this.M12.GetHashCode();
		hash = hash * 23 + this.M21.GetHashCode();
		hash = hash * 23 + this.M22.GetHashCode();
		hash = hash * 23 + this.OffsetX.GetHashCode();
		hash = hash * 23 + this.OffsetY.GetHashCode();
		return hash * 23 + this.type.GetHashCode();
	}

	public override bool Equals(object obj)
	{
		return obj != null && obj is TransformMatrix && this.Equals((TransformMatrix)obj);
	}

	public override string ToString()
	{
		// Prints the six numbers as the rows of a 3x3 affine matrix, with the fixed 0 0 1 column.
		return string.Format("{0} {1} 0 | {2} {3} 0 | {4} {5} 1", new object[]
		{
			this.M11,
			this.M12,
			this.M21,
			this.M22,
			this.OffsetX,
			this.OffsetY
		});
	}

	private void DeriveMatrixType()
	{
		this.type = MatrixTypes.Identity;
		// Any off-diagonal value makes the type Unknown. Otherwise Scaling is set when the
		// diagonal is not 1, 1, and Translation for non-zero offsets, so (2, 0, 0, 2, 5, 0) gives
		// Scaling|Translation.
		if (this.M21 != 0.0 || this.M12 != 0.0)
		{
			this.type = MatrixTypes.Unknown;
			return;
		}
		if (this.M11 != 1.0 || this.M22 != 1.0)
		{
			this.type = MatrixTypes.Scaling;
		}
		if (this.OffsetX != 0.0 || this.OffsetY != 0.0)
		{
			this.type |= MatrixTypes.Translation;
		}
		if ((this.type & (MatrixTypes.Scaling | MatrixTypes.Translation)) == MatrixTypes.Identity)
		{
			this.type = MatrixTypes.Identity;
		}
	}

	/// <summary>
	/// Stores the given type as it is, without deriving it from the numbers.
	/// </summary>
	private void SetMatrix(double m11, double m12, double m21, double m22, double offsetX, double offsetY, MatrixTypes type)
	{
		this.M11 = m11;
		this.M12 = m12;
		this.M21 = m21;
		this.M22 = m22;
		this.OffsetX = offsetX;
		this.OffsetY = offsetY;
		this.type = type;
	}

	private MatrixTypes type;

	// The scrambled name some callers use for Transform.
	public Point c_FZ(Point point) { return this.Transform(point); }
}
