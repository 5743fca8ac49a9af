/*
 * A controller keeps the item it was made for. The shape controller reads one value per parameter
 * that the shape describes, and the extension gives an item's centre.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
namespace DevExpress.Diagram.Core.Native {
	public class DiagramItemController {
		public DiagramItemController(IDiagramItem item) {
			Item = item;
		}
		public IDiagramItem Item { get; private set; }
	}
	public class DiagramShapeController : DiagramItemController {
		public DiagramShapeController(IDiagramShape shape)
			: base(shape) {
		}
		public IEnumerable<double> GetParameters() {
			IDiagramShape shape = (IDiagramShape)Item;
			return shape.Shape.ParameterCollection.Select(x => shape.GetParameterValue(x));
		}
	}
	public static class DiagramItemExtensions {
		public static Point GetDiagramRotationCenter(this IDiagramItem item) {
			// Angle is not used: position (10, 20) and size 100 by 40 give (60, 40).
			return new Point(item.Position.X + item.Size.Width / 2, item.Position.Y + item.Size.Height / 2);
		}
	}
}
