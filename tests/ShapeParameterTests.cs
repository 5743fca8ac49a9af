using System.Windows;
using DevExpress.Diagram.Core.Native;
using Xunit;
namespace DevExpress.Diagram.Core.Tests {
	public class ShapeParameterTests {
		// The first handle sits at (value, H * P1) and so depends on the other parameter's value.
		static readonly ParameterDescription Width = new ParameterDescription((size, parameters, value) => new Point(value, size.Height * parameters[1]), 10);
		static readonly ParameterDescription Height = new ParameterDescription((size, parameters, value) => new Point(0, size.Height * value), 0.5);
		static void AssertPoint(double x, double y, Point point) {
			Assert.Equal(x, point.X, 6);
			Assert.Equal(y, point.Y, 6);
		}
		[Fact]
		public void ParameterPoints() {
			TestShape shape = new TestShape {
				Shape = new ShapeDescription("Tab", "Tab", Width, Height),
				Position = new Point(100, 50), Size = new Size(40, 20), Angle = 90, Parameters = new[] { 30, 0.25 }
			};
			AssertPoint(30, 5, shape.GetParameterPoint(Width));
			// Turned 90 degrees clockwise about the centre (120, 60): (130, 55) goes to (125, 70).
			AssertPoint(125, 70, shape.GetActualParameterPoint(Width));
			shape.Parameters = null;
			AssertPoint(10, 10, shape.GetParameterPoint(Width));
			AssertPoint(0, 10, shape.GetParameterPoint(Height));
		}
	}
}
