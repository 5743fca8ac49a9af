/*
 * Deserializes a container shape template from XML and checks what its string expressions over W,
 * H and parameters P0 upward compute on a 310 by 120 size: path geometry, connection points,
 * editor bounds and actual padding. Describe flattens geometry into one comparable string, and the
 * round-trip test checks the same results on a reserialized copy.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Xml.Serialization;
using DevExpress.Data.Filtering;
using DevExpress.Diagram.Core.Shapes;
using Xunit;
namespace DevExpress.Diagram.Core.Tests {
	public class ShapeTemplateTests {
		// Columns 10, 100 and 200 wide and rows 20 and 100 high on a 310 by 120 size. The Line
		// before the first Start is in no path.
		const string Xml = @"<ContainerShapeTemplate Id='Box' Columns='10;*;2*' Rows='20;*' EditorBounds='CreateRect(0, 0, W, P0 + P2 + P4)' ActualPadding='ToRatio(CreatePadding(W / 2, P0, 0, 0))'>
			<Line X='0' Y='1' />
			<Start X='0' Y='0' FillColor='#FF102030' />
			<Line X='3' Y='0' />
			<Arc X='3' Y='1' Size='CreateSize(W / 2, H)' Direction='Counterclockwise' />
			<Start X='1' Y='0.5' IsNewShape='false' Kind='Open' />
			<Line X='0' Y='1' />
			<Start X='1.5' Y='0' StrokeThickness='2' />
			<Arc X='2' Y='2' />
			<ConnectionPoints><ShapePoint X='1.5' Y='0' /><ShapePoint X='P0 / 10' Y='-(-1)' /></ConnectionPoints>
		</ContainerShapeTemplate>";
		static readonly XmlSerializer Serializer = new XmlSerializer(typeof(ContainerShapeTemplate));
		static readonly Size Size = new Size(310, 120);
		static readonly ThicknessInfo HeaderPadding = new ThicknessInfo(2, 3, 4, 5), Padding = new ThicknessInfo(6, 7, 8, 9);
		/// <summary>
		/// The asserts below fit P0 = 20, the header size, P2 + P4 = 3 + 5 from the header padding,
		/// and P8 = 9 from the padding.
		/// </summary>
		static readonly double[] Parameters = ContainerShapeDescription.GetContainerParameters(20, HeaderPadding, Padding).ToArray();
		static ContainerShapeTemplate Read(string xml) {
			return (ContainerShapeTemplate)Serializer.Deserialize(new StringReader(xml));
		}
		/// <summary>
		/// A group joins its children with " | "; a path gives its start, its kind, and for each
		/// segment the first letter of the type name with the end point. Point.ToString depends on
		/// the current culture, so the expected text assumes a point as the decimal separator.
		/// </summary>
		static string Describe(ShapeGeometry geometry) {
			GroupElement group = geometry as GroupElement;
			if(group != null)
				return string.Join(" | ", group.Elements.Select(Describe));
			PathElement path = (PathElement)geometry;
			return path.Start + " " + path.Kind + string.Concat(path.Segments.Select(x => " " + x.GetType().Name[0] + x.Point));
		}
		/// <summary>
		/// Column edges are 0, 10, 110, 310 and row edges are 0, 20, 120. X 1.5 lies midway between
		/// 10 and 110, giving 60. The Start that is not a new shape becomes M10,10 inside the first
		/// path.
		/// </summary>
		const string ExpectedGeometry = "0,0 Closed L310,0 A310,20 M10,10 L0,20 | 60,0 Closed A110,120";
		[Fact]
		public void Geometry() {
			ShapeGeometry geometry = Read(Xml).GetShape(Size, Parameters);
			Assert.Equal(ExpectedGeometry, Describe(geometry));
			PathElement first = (PathElement)((GroupElement)geometry).Elements[0], second = (PathElement)((GroupElement)geometry).Elements[1];
			ArcSegment sizedArc = (ArcSegment)first.Segments[1], arc = (ArcSegment)second.Segments[0];
			Assert.Equal(new Size(155, 120), sizedArc.Size);
			Assert.Equal(ArcDirection.Counterclockwise, sizedArc.Direction);
			Assert.Null(arc.Size);
			Assert.Equal(PathKind.Open, ((MoveSegment)first.Segments[2]).Kind);
			// Unchecked because 0xFF102030 exceeds int.MaxValue.
			Assert.Equal(unchecked((int)0xFF102030), first.Style.FillColor.ToArgb());
			Assert.True(first.Style.StrokeColor.IsEmpty);
			Assert.Equal(2, second.Style.StrokeThickness);
		}
		[Fact]
		public void OnePathIsUnwrappedAndNoneIsNull() {
			ContainerShapeTemplate template = Read(Xml);
			// Segments holds the stray Line too, so removing six items leaves a single path, which
			// is returned without a group.
			template.Segments.RemoveRange(0, 6);
			Assert.Equal("60,0 Closed A110,120", Describe(template.GetShape(Size, Parameters)));
			template.Segments.Clear();
			Assert.Null(template.GetShape(Size, Parameters));
		}
		[Fact]
		public void ConnectionPoints() {
			Assert.Equal(new[] { new Point(60, 0), new Point(110, 20) }, Read(Xml).GetConnectionPoints(Size, Parameters));
		}
		[Fact]
		public void StarUnitsShareWhatIsLeftByWeight() {
			ContainerShapeTemplate template = Read(Xml);
			template.ConnectionPoints[0].X = CriteriaOperator.Parse("1.5");
			// The absolute 10 exceeds the width of 5, and the star columns become zero wide rather
			// than negative, so index 1.5 lands at 10.
			Assert.Equal(new Point(10, 0), template.GetConnectionPoints(new Size(5, 120), Parameters).First());
			template.Columns = UnitCollection.Parse("*;3*");
			// Weights 1 and 3 split 310 into 77.5 and 232.5; midway between 77.5 and 310 is
			// 193.75.
			Assert.Equal(new Point(193.75, 0), template.GetConnectionPoints(Size, Parameters).First());
		}
		[Fact]
		public void EditorBounds() {
			ContainerShapeTemplate template = Read(Xml);
			Assert.Equal(new Rect(0, 0, 310, 28), template.GetEditorBounds(Size, Parameters));
			template.EditorBounds = CriteriaOperator.Parse("W");
			Assert.Throws<InvalidCastException>(() => template.GetEditorBounds(Size, Parameters));
			template.EditorBounds = null;
			// With no expression, the bounds match x 2 and y 3 from the header padding, width 310
			// − 2 − 4 = 304, and height P0 = 20.
			Assert.Equal(new Rect(2, 3, 304, 20), template.GetEditorBounds(Size, Parameters));
		}
		[Fact]
		public void ActualPadding() {
			ContainerShapeTemplate template = Read(Xml);
			// ToRatio divides by W or H: 155 / 310 = 0.5 and P0 / 120. ToAbsolute below multiplies
			// back.
			Assert.Equal(new ThicknessInfo(0.5, 20 / 120d, 0, 0), template.GetActualPadding(Size, 20, HeaderPadding, Padding));
			template.ActualPadding = CriteriaOperator.Parse("ToAbsolute(CreatePadding(0.5, P8 / 100, 0, 1))");
			Assert.Equal(new ThicknessInfo(155, 9 / 100d * 120, 0, 120), template.GetActualPadding(Size, 20, HeaderPadding, Padding));
			template.ActualPadding = null;
			// Left, right and bottom match Padding; top 35 is Padding's 7 plus 28, the same P0 +
			// P2 + P4 as the editor height.
			Assert.Equal(new ThicknessInfo(6, 35, 8, 9), template.GetActualPadding(Size, 20, HeaderPadding, Padding));
		}
		[Fact]
		public void TemplateXmlRoundTrip() {
			StringWriter writer = new StringWriter();
			Serializer.Serialize(writer, Read(Xml));
			string xml = writer.ToString();
			Assert.DoesNotContain("IsNewShape=\"true\"", xml);
			Assert.DoesNotContain("Closed", xml);
			Assert.DoesNotContain("StrokeColor", xml);
			Assert.DoesNotContain("Style=", xml);
			ContainerShapeTemplate read = Read(xml);
			Assert.Equal("Box", read.Id);
			Assert.Equal(ExpectedGeometry, Describe(read.GetShape(Size, Parameters)));
			Assert.Equal(new[] { new Point(60, 0), new Point(110, 20) }, read.GetConnectionPoints(Size, Parameters));
			Assert.Equal(new Rect(0, 0, 310, 28), read.GetEditorBounds(Size, Parameters));
			Assert.Equal(new ThicknessInfo(0.5, 20 / 120d, 0, 0), read.GetActualPadding(Size, 20, HeaderPadding, Padding));
		}
		[Fact]
		public void UnreadableOrUnknownExpressions() {
			// "CreateRect(0, 0" is 15 characters long, so the missing parenthesis is reported at
			// the end of the text.
			FormatException error = Assert.Throws<FormatException>(() => CriteriaOperator.Parse("CreateRect(0, 0"));
			Assert.Contains("position 15", error.Message);
			ContainerShapeTemplate template = Read(Xml);
			// Unknown functions and names still parse and only fail when the expression is
			// evaluated.
			template.EditorBounds = CriteriaOperator.Parse("Rect(0, 0, 1, 1)");
			Assert.Throws<InvalidOperationException>(() => template.GetEditorBounds(Size, Parameters));
			template.EditorBounds = CriteriaOperator.Parse("CreateRect(0, 0, Q, 1)");
			Assert.Throws<InvalidOperationException>(() => template.GetEditorBounds(Size, Parameters));
		}
	}
}
