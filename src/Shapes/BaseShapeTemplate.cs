/*
 * Describes a shape as an ordered list of path segments plus connection points, an optional
 * editor-bounds expression and a row and column grid, and turns that description into geometry for
 * a given size and parameter array. Each public query first builds a context through CreateContext
 * or CreateShapeContext, which subclasses can override, then evaluates points or expressions
 * against it. CreateShape groups the segments into path elements, and CreateGeometry reduces them
 * to nothing, one path or a group. The string-typed triple-underscore properties carry the typed
 * values through XML serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using System.Windows;
using DevExpress.Diagram.Core.Shapes.Native;
using DevExpress.Diagram.Core.Themes;
using DevExpress.Diagram.Core.TypeConverters;
using DevExpress.Internal;
using System.Linq;
using System.Xml.Serialization;
using System.Windows.Markup;
namespace DevExpress.Diagram.Core.Shapes {
	/// <summary>
	/// Child elements written inside the template in XAML go into Segments.
	/// </summary>
	[ContentProperty("Segments")]
	public abstract class BaseShapeTemplate : ShapeTemplateBase {
		/// <summary>
		/// Both lists are created once in the constructor and have no setter, so callers and the
		/// serializer fill them in place.
		/// </summary>
		readonly List<Segment> segmentsCore;
		readonly List<ShapePoint> connectionPointsCore;
		/// <summary>
		/// Null means unset, and Rows and Columns then report UnitCollection.Default.
		/// </summary>
		UnitCollection rowsCore;
		UnitCollection columnsCore;
		/// <summary>
		/// This is the XML string form of EditorBounds. The empty-string default lets the
		/// serializer omit the attribute when the getter yields an empty string.
		/// </summary>
		[
		EditorBrowsable(EditorBrowsableState.Never), DefaultValue(""),
		XmlAttribute(AttributeName = "EditorBounds"),
		CLSCompliant(false), DXHelpExclude(true)
		]
		public string ___EditorBounds {
			get { return XmlConversions.CriteriaOperatorToString(EditorBounds); }
			set { EditorBounds = XmlConversions.CriteriaOperatorFromString(value); }
		}
		[
		EditorBrowsable(EditorBrowsableState.Never), DefaultValue(""), CLSCompliant(false), DXHelpExclude(true),
		XmlAttribute(AttributeName = "Style")]
		public string ___Style {
			get { return XmlConversions.DiagramItemStyleIdToString(Style); }
			set { Style = XmlConversions.DiagramItemStyleIdFromString(value); }
		}
		/// <summary>
		/// The default is "*", so the attribute is left out when the grid text equals it.
		/// </summary>
		[
		DefaultValue("*"), CLSCompliant(false), DXHelpExclude(true),
		EditorBrowsable(EditorBrowsableState.Never), XmlAttribute(AttributeName = "Rows")
		]
		public string ___Rows {
			get { return XmlConversions.UnitCollectionToString(Rows); }
			set { Rows = XmlConversions.UnitCollectionFromString(value); }
		}
		[
		DefaultValue("*"), CLSCompliant(false), DXHelpExclude(true),
		XmlAttribute(AttributeName = "Columns"), EditorBrowsable(EditorBrowsableState.Never)
		]
		public string ___Columns {
			get { return XmlConversions.UnitCollectionToString(Columns); }
			set { Columns = XmlConversions.UnitCollectionFromString(value); }
		}
		/// <summary>
		/// Each XmlElement attribute maps one element name to a segment type, so Arc, Start and
		/// Line elements load into this list in document order.
		/// </summary>
		[
		XmlElement(typeof(Arc)),
		XmlElement(typeof(Start)),
		XmlElement(typeof(Line))
		]
		public List<Segment> Segments { get { return segmentsCore; } }
		public List<ShapePoint> ConnectionPoints { get { return connectionPointsCore; } }
		[TypeConverter(typeof(CriteriaOperatorConverter)), XmlIgnore]
		public CriteriaOperator EditorBounds { get; set; }
		[XmlIgnore]
		public DiagramItemStyleId Style { get; set; }
		[XmlIgnore]
		public UnitCollection Rows {
			// Assigning null restores the default grid rather than storing an empty one.
			get { return rowsCore ?? UnitCollection.Default; }
			set { rowsCore = value; }
		}
		[XmlIgnore]
		public UnitCollection Columns {
			get { return columnsCore ?? UnitCollection.Default; }
			set { columnsCore = value; }
		}
		public BaseShapeTemplate() {
			this.segmentsCore = new List<Segment>();
			this.connectionPointsCore = new List<ShapePoint>();
		}
		internal abstract ShapeDescriptionBase CreateDescription(Func<string, string> getShapeName);
		/// <summary>
		/// The shape context is built first, so an override of CreateShapeContext also reaches
		/// point layout, and it is then wrapped with the row and column grid.
		/// </summary>
		internal virtual ShapeLayoutCalculator CreateContext(Size size, double[] parameters) {
			ShapeContext context = CreateShapeContext(size, parameters);
			return new ShapeLayoutCalculator(Rows, Columns, size, context);
		}
		internal virtual ShapeContext CreateShapeContext(Size size, double[] parameters) {
			return new ShapeContext(size, parameters);
		}
		/// <summary>
		/// Segments are visited in reverse, so each Start with IsNewShape closes the Line, Arc and
		/// plain Start segments that follow it in list order. Because both stacks pop in reverse,
		/// ToArray restores list order. For [StartA(new), L1, L2, StartB(new), L3]: L3 is pushed,
		/// StartB makes path B from [L3], L1 and L2 are pushed, StartA makes path A from [L1, L2],
		/// and paths yields [A, B]. Segments placed before the first new-shape Start stay on the
		/// stack and are dropped.
		/// </summary>
		internal static ShapeElement CreateShape(IEnumerable<Segment> segments, ShapeLayoutCalculator context) {
			Stack<PathElement> paths = new Stack<PathElement>();
			Stack<ShapeSegment> shape = new Stack<ShapeSegment>();
			var matcher = GetMatcher(
				(line) => { shape.Push(new LineSegment(context.GetPoint(line.X, line.Y))); },
				(arc) => { shape.Push(ArcToArcSegment(arc, context)); },
				(start) => {
					if(start.IsNewShape) {
						PathElementStyle style = new PathElementStyle(start.FillBrightness, start.FillColor, start.StrokeColor, start.StrokeThickness, start.StrokeDashArray);
						paths.Push(PathElement.Create(context.GetPoint(start.X, start.Y), shape.ToArray(), start.Kind, start.IsSmoothJoin, style));
						// Clearing keeps the next path built, which comes earlier in list order,
						// from reusing these segments.
						shape.Clear();
					}
					else {
						// A Start without IsNewShape becomes a move inside the current path
						// instead of opening a new one.
						shape.Push(new MoveSegment(context.GetPoint(start.X, start.Y), start.Kind));
					}
				});
			segments.Reverse().ForEach((segment) => matcher(segment));
			return CreateGeometry(paths.ToArray());
		}
		/// <summary>
		/// Null when no path was built.
		/// </summary>
		public ShapeGeometry GetShape(Size size, double[] parameters) {
			ShapeLayoutCalculator context = CreateContext(size, parameters);
			return CreateShape(Segments, context);
		}
		/// <summary>
		/// Zero paths give null, one path is returned as is, and two or more are wrapped in a
		/// group.
		/// </summary>
		internal static ShapeElement CreateGeometry(IList<PathElement> elements) {
			if(elements.Count == 0)
				return null;
			if(elements.Count == 1)
				return elements.First();
			return GroupElement.Create(elements.ToArray());
		}
		public IEnumerable<Point> GetConnectionPoints(Size size, double[] parameters) {
			return GetConnectionPoints(ConnectionPoints, CreateContext(size, parameters));
		}
		/// <summary>
		/// Without an expression the subclass default is used. Otherwise the expression is
		/// evaluated against the plain shape context with the rectangle-building function
		/// available, and its result is cast to Rect.
		/// </summary>
		public Rect GetEditorBounds(Size size, double[] parameters) {
			if(ReferenceEquals(EditorBounds, null))
				return GetDefaultEditorBounds(size, parameters);
			ShapeContext context = CreateShapeContext(size, parameters);
			return (Rect)context.Evaluate(EditorBounds, new List<ICustomFunctionOperator>() { new CreateRectFunction() });
		}
		internal virtual Rect GetDefaultEditorBounds(Size size, double[] parameters) {
			return new Rect(new Point(), size);
		}
		/// <summary>
		/// Each segment goes to the handler for its runtime type, and a segment of any other type
		/// is ignored.
		/// </summary>
		static Action<Segment> GetMatcher(Action<Line> line, Action<Arc> arc, Action<Start> start) {
			return (elem) =>
			{
				if(elem is Line)
					line((Line)elem);
				if(elem is Arc)
					arc((Arc)elem);
				if(elem is Start)
					start((Start)elem);
			};
		}
		/// <summary>
		/// Size stays null when the arc carries no size expression, and the null is passed on to
		/// ArcSegment.Create.
		/// </summary>
		static ArcSegment ArcToArcSegment(Arc arc, ShapeLayoutCalculator context) {
			Size? size = null;
			if(!ReferenceEquals(arc.Size, null))
				size = (Size)context.Evaluate(arc.Size, new List<ICustomFunctionOperator>() { new CreateSizeFunction() });
			return ArcSegment.Create(context.GetPoint(arc.X, arc.Y), size, arc.Direction);
		}
		/// <summary>
		/// Every point is resolved against the same layout context, lazily as the sequence is
		/// enumerated.
		/// </summary>
		internal static IEnumerable<Point> GetConnectionPoints(List<ShapePoint> connectionPoints, ShapeLayoutCalculator context) {
			return connectionPoints.Select(x => x.GetPoint(context));
		}
	}
}
