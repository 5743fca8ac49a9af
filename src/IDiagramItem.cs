using System.Windows;
using DevExpress.Diagram.Core.Native;
namespace DevExpress.Diagram.Core {
	/// <summary>
	/// The host's diagram items implement these contracts. Angle is in degrees.
	/// </summary>
	public interface IDiagramItem {
		Point Position { get; set; }
		Size Size { get; set; }
		double Angle { get; set; }
		DiagramItemController Controller { get; }
	}
	public interface IDiagramShapeBase : IDiagramItem {
	}
	/// <summary>
	/// A null Parameters array means that every parameter has its default value.
	/// </summary>
	public interface IDiagramShape : IDiagramShapeBase {
		ShapeDescription Shape { get; set; }
		double[] Parameters { get; set; }
	}
}
