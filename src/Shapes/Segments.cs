/*
 * Defines the XML form of template points and segments. Each expression is kept twice: as a
 * CriteriaOperator property that XmlSerializer ignores, and as a hidden ___ string twin that it
 * reads and writes as an attribute, converting through XmlConversions on every get and set.
 * GetPoint hands X and Y to the layout calculator, which evaluates them and maps the cell
 * coordinates onto the shape's size.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;
using DevExpress.Data.Filtering;
using DevExpress.Diagram.Core.Shapes.Native;
using DevExpress.Diagram.Core.Themes;
using DevExpress.Diagram.Core.TypeConverters;
namespace DevExpress.Diagram.Core.Shapes {
	/// <summary>
	/// X and Y are in cell coordinates of the template's rows and columns.
	/// </summary>
	public class ShapePoint {
		/// <summary>
		/// DefaultValue("") lets XmlSerializer leave the attribute out when the expression is null,
		/// since the getter then gives ""; reading a file without it leaves X null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DefaultValue(""), XmlAttribute(AttributeName = "X"), CLSCompliant(false), DXHelpExclude(true)]
		public string ___X {
			get { return XmlConversions.CriteriaOperatorToString(X); }
			set { X = XmlConversions.CriteriaOperatorFromString(value); }
		}
		[EditorBrowsable(EditorBrowsableState.Never), DefaultValue(""), XmlAttribute(AttributeName = "Y"), CLSCompliant(false), DXHelpExclude(true)]
		public string ___Y {
			get { return XmlConversions.CriteriaOperatorToString(Y); }
			set { Y = XmlConversions.CriteriaOperatorFromString(value); }
		}
		[TypeConverter(typeof(CriteriaOperatorConverter)), XmlIgnore]
		public CriteriaOperator X { get; set; }
		[TypeConverter(typeof(CriteriaOperatorConverter)), XmlIgnore]
		public CriteriaOperator Y { get; set; }
		/// <summary>
		/// X and Y must both be set; a null one reaches ShapeContext.Evaluate, which calls Evaluate
		/// on it.
		/// </summary>
		internal System.Windows.Point GetPoint(ShapeLayoutCalculator context) {
			return context.GetPoint(X, Y);
		}
	}
	public abstract class Segment : ShapePoint {
	}
	public class Line : Segment {
	}
	/// <summary>
	/// Size evaluates with CreateSize; without it the arc's size is left open.
	/// </summary>
	public class Arc : Segment {
		[EditorBrowsable(EditorBrowsableState.Never), DefaultValue(""), XmlAttribute(AttributeName = "Size"), CLSCompliant(false), DXHelpExclude(true)]
		public string ___Size {
			get { return XmlConversions.CriteriaOperatorToString(Size); }
			set { Size = XmlConversions.CriteriaOperatorFromString(value); }
		}
		[TypeConverter(typeof(CriteriaOperatorConverter)), XmlIgnore]
		public CriteriaOperator Size { get; set; }
		[DefaultValue(ArcDirection.Clockwise), XmlAttribute]
		public ArcDirection Direction { get; set; }
	}
	/// <summary>
	/// A Start with IsNewShape begins a path; one without it makes a move inside the path. Empty
	/// colours and a zero StrokeThickness mean the item's own.
	/// </summary>
	public class Start : Segment {
		/// <summary>
		/// XmlSerializer omits attributes equal to their DefaultValue and never applies
		/// DefaultValue when reading, so the constructor must set the true that an omitted
		/// IsNewShape stands for.
		/// </summary>
		public Start() {
			this.IsNewShape = true;
		}
		[DefaultValue(true), XmlAttribute]
		public bool IsNewShape { get; set; }
		[DefaultValue(PathKind.Closed), XmlAttribute]
		public PathKind Kind { get; set; }
		[DefaultValue(false), XmlAttribute]
		public bool IsSmoothJoin { get; set; }
		[DefaultValue(0d), XmlAttribute]
		public double FillBrightness { get; set; }
		/// <summary>
		/// An empty colour writes "" and is left out; any other is written as ARGB hex, so opaque
		/// red gives "#FFFF0000".
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DefaultValue(""), XmlAttribute(AttributeName = "FillColor"), CLSCompliant(false), DXHelpExclude(true)]
		public string ___FillColor {
			get { return XmlConversions.ColorToString(FillColor); }
			set { FillColor = XmlConversions.ColorFromString(value); }
		}
		[EditorBrowsable(EditorBrowsableState.Never), DefaultValue(""), XmlAttribute(AttributeName = "StrokeColor"), CLSCompliant(false), DXHelpExclude(true)]
		public string ___StrokeColor {
			get { return XmlConversions.ColorToString(StrokeColor); }
			set { StrokeColor = XmlConversions.ColorFromString(value); }
		}
		[XmlIgnore]
		public Color FillColor { get; set; }
		[XmlIgnore]
		public Color StrokeColor { get; set; }
		[DefaultValue(0d), XmlAttribute]
		public double StrokeThickness { get; set; }
		/// <summary>
		/// With no DefaultValue, a null dash array is not written and reads back as null.
		/// </summary>
		[XmlAttribute]
		public string StrokeDashArray { get; set; }
	}
}
