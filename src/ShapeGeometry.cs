/*
 * Immutable values that describe a shape's drawing. A path is a start point followed by segments,
 * each ending at its Point, and a group holds elements that may be groups or paths. Every property
 * has a private setter and is filled once by a constructor or Create method, so readers such as
 * the example's printer only read them.
 */
using System.Collections.ObjectModel;
using System.Drawing;
using Point = System.Windows.Point;
using Size = System.Windows.Size;
namespace DevExpress.Diagram.Core {
	/// <summary>
	/// The geometry that a shape template gives for a size and parameters; read-only.
	/// </summary>
	public abstract class ShapeGeometry {
	}
	public abstract class ShapeElement : ShapeGeometry {
	}
	public sealed class PathElement : ShapeElement {
		public static PathElement Create(Point start, ShapeSegment[] segments, PathKind kind, bool isSmoothJoin, PathElementStyle style) {
			// The ReadOnlyCollection wraps the given array without copying it, so later writes to
			// that array show through Segments.
			return new PathElement { Start = start, Segments = new ReadOnlyCollection<ShapeSegment>(segments), Kind = kind, IsSmoothJoin = isSmoothJoin, Style = style };
		}
		public Point Start { get; private set; }
		public ReadOnlyCollection<ShapeSegment> Segments { get; private set; }
		public PathKind Kind { get; private set; }
		public bool IsSmoothJoin { get; private set; }
		public PathElementStyle Style { get; private set; }
	}
	public sealed class GroupElement : ShapeElement {
		public static GroupElement Create(params ShapeElement[] elements) {
			// As in PathElement.Create, the elements array is wrapped, not copied.
			return new GroupElement { Elements = new ReadOnlyCollection<ShapeElement>(elements) };
		}
		public ReadOnlyCollection<ShapeElement> Elements { get; private set; }
	}
	public abstract class ShapeSegment {
		protected ShapeSegment(Point point) {
			Point = point;
		}
		public Point Point { get; private set; }
	}
	public sealed class LineSegment : ShapeSegment {
		public LineSegment(Point point)
			: base(point) {
		}
	}
	/// <summary>
	/// Begins a new figure inside the same path.
	/// </summary>
	public sealed class MoveSegment : ShapeSegment {
		/// <summary>
		/// Kind says whether the figure that this segment starts is closed or open.
		/// </summary>
		public MoveSegment(Point point, PathKind kind)
			: base(point) {
			Kind = kind;
		}
		public PathKind Kind { get; private set; }
	}
	/// <summary>
	/// A null Size leaves the arc's size to the renderer.
	/// </summary>
	public sealed class ArcSegment : ShapeSegment {
		ArcSegment(Point point)
			: base(point) {
		}
		public static ArcSegment Create(Point point, Size? size, ArcDirection direction) {
			return new ArcSegment(point) { Size = size, Direction = direction };
		}
		public Size? Size { get; private set; }
		public ArcDirection Direction { get; private set; }
	}
	/// <summary>
	/// Empty colours and a zero thickness mean the item's own.
	/// </summary>
	public sealed class PathElementStyle {
		public PathElementStyle(double fillBrightness, Color fillColor, Color strokeColor, double strokeThickness, string strokeDashArray) {
			FillBrightness = fillBrightness;
			FillColor = fillColor;
			StrokeColor = strokeColor;
			StrokeThickness = strokeThickness;
			StrokeDashArray = strokeDashArray;
		}
		public double FillBrightness { get; private set; }
		public Color FillColor { get; private set; }
		public Color StrokeColor { get; private set; }
		public double StrokeThickness { get; private set; }
		public string StrokeDashArray { get; private set; }
	}
}
