using System.Collections.Generic;
using System.Windows;
namespace DevExpress.Diagram.Core {
	public enum ConnectorPointRestrictions { None }
	public enum ContainerDragMode { ByHeaderAndBounds }
	public enum AdjustBoundaryBehavior { AutoAdjust }
	public enum StretchMode { Uniform }
	public enum ImageFlipMode { None }
	public enum ArcDirection { Clockwise, Counterclockwise }
	/// <summary>
	/// A closed figure joins its end back to its start; an open one doesn't.
	/// </summary>
	public enum PathKind { Closed, Open }
	public class DiagramPointCollection : List<Point> {
	}
}
