using System.Windows;
using DevExpress.Diagram.Core.Native;
namespace DevExpress.Diagram.Core.Tests {
	/// <summary>
	/// A shape item as a host implements one: it creates its controller for itself.
	/// </summary>
	class TestShape : IDiagramShape {
		readonly DiagramItemController controllerCore;
		public TestShape() {
			this.controllerCore = new DiagramShapeController(this);
		}
		public Point Position { get; set; }
		public Size Size { get; set; }
		public double Angle { get; set; }
		public DiagramItemController Controller { get { return controllerCore; } }
		public ShapeDescription Shape { get; set; }
		public double[] Parameters { get; set; }
	}
}
