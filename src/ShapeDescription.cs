using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using DevExpress.Diagram.Core.Shapes;
namespace DevExpress.Diagram.Core {
	public abstract class ShapeDescriptionBase {
		protected ShapeDescriptionBase(string id, string name) {
			Id = id;
			Name = name;
		}
		public string Id { get; private set; }
		public string Name { get; private set; }
	}
	public class ShapeDescription : ShapeDescriptionBase {
		public ShapeDescription(string id, string name, params ParameterDescription[] parameters)
			: base(id, name) {
			ParameterCollection = Array.AsReadOnly(parameters);
		}
		public ReadOnlyCollection<ParameterDescription> ParameterCollection { get; private set; }
	}
	/// <summary>
	/// getPoint gives the parameter's handle point from the shape's size, all parameter values and
	/// this parameter's value.
	/// </summary>
	public class ParameterDescription {
		readonly Func<Size, double[], double, Point> getPointCore;
		public ParameterDescription(Func<Size, double[], double, Point> getPoint, double defaultValue) {
			this.getPointCore = getPoint;
			DefaultValue = defaultValue;
		}
		public double DefaultValue { get; private set; }
		public Point GetPoint(Size size, double[] parameters, double value) {
			return getPointCore(size, parameters, value);
		}
	}
	public class ContainerShapeDescription : ShapeDescriptionBase {
		ContainerShapeDescription(string id, string name)
			: base(id, name) {
		}
		public ContainerShapeTemplate Template { get; private set; }
		public static ContainerShapeDescription CreateTemplateShape(string id, string name, ContainerShapeTemplate template) {
			return new ContainerShapeDescription(id, name) { Template = template };
		}
		/// <summary>
		/// A container template reads these as P0 (the header height), P1 to P4 (the header
		/// padding) and P5 to P8 (the padding).
		/// </summary>
		public static IEnumerable<double> GetContainerParameters(double headerHeight, ThicknessInfo headerPadding, ThicknessInfo padding) {
			return new[] { headerHeight, headerPadding.Left, headerPadding.Top, headerPadding.Right, headerPadding.Bottom, padding.Left, padding.Top, padding.Right, padding.Bottom };
		}
		public static ThicknessInfo GetDefaultActualPadding(double width, double height, double headerHeight, ThicknessInfo headerPadding, ThicknessInfo padding) {
			return new ThicknessInfo(padding.Left, padding.Top + headerPadding.Top + headerHeight + headerPadding.Bottom, padding.Right, padding.Bottom);
		}
		/// <summary>
		/// The header's text area, from the container parameters.
		/// </summary>
		public static Rect GetDefaultEditorBounds(double width, double height, double[] parameters) {
			return new Rect(parameters[1], parameters[2], Math.Max(0, width - parameters[1] - parameters[3]), parameters[0]);
		}
	}
}
