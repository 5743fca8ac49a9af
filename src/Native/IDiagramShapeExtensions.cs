/*
 * Helpers that read a shape's parameter values, using defaults when the shape has none, and turn
 * them into points: first relative to the shape, then moved by its position and rotated into
 * diagram space.
 */
using DevExpress.Internal;
using System;
using System.Linq;
using System.Windows;
namespace DevExpress.Diagram.Core.Native {
    public static class IDiagramShapeExtensions {
		public static DiagramShapeController Controller(this IDiagramShape shape) {
			return (DiagramShapeController)shape.Controller;
		}
		internal static int GetParameterIndex(this IDiagramShape shape, ParameterDescription parameter) {
			return shape.Shape.ParameterCollection.IndexOf(parameter);
		}
		internal static double GetParameterValue(this IDiagramShape shape, ParameterDescription parameter) {
			int index = GetParameterIndex(shape, parameter);
			// With no parameter array, the description's default value is returned, so the index
			// is only used when Parameters exists.
			if(shape.Parameters != null)
				return shape.Parameters[index];
			return parameter.DefaultValue;
		}
		public static Point GetParameterPoint(this IDiagramShape shape, ParameterDescription parameter) {
			return parameter.GetPoint(shape.Size, shape.Controller().GetParameters().ToArray(), GetParameterValue(shape, parameter));
		}
		public static Point GetActualParameterPoint(this IDiagramShape shape, ParameterDescription parameter) {
			// The point is moved by Position before rotating, so the rotation around the diagram
			// rotation center acts on diagram coordinates rather than shape-local ones.
			return MathHelper.Rotate(MathHelper.OffsetPoint(GetParameterPoint(shape, parameter), shape.Position), shape.Angle, shape.GetDiagramRotationCenter());
		}
	}
}
