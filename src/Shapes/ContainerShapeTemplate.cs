/*
 * Specializes the base template for container shapes. It swaps in a container-specific shape
 * context, builds its description through ContainerShapeDescription, and takes default editor
 * bounds and padding from there. ActualPadding, carried through XML as a string, can replace the
 * default padding calculation with an expression.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Xml.Serialization;
using DevExpress.Data.Filtering;
using DevExpress.Diagram.Core.Shapes.Native;
using DevExpress.Diagram.Core.Themes;
using DevExpress.Diagram.Core.TypeConverters;
namespace DevExpress.Diagram.Core.Shapes {
	public class ContainerShapeTemplate : BaseShapeTemplate {
		/// <summary>
		/// Overriding this also changes the context behind CreateContext, GetEditorBounds and
		/// GetShape in the base class.
		/// </summary>
		internal override ShapeContext CreateShapeContext(Size size, double[] parameters) {
			return new ContainerShapeContext(size, parameters);
		}
		internal override ShapeDescriptionBase CreateDescription(Func<string, string> getShapeName) {
			return ContainerShapeDescription.CreateTemplateShape(Id, getShapeName(Id), this);
		}
		internal override Rect GetDefaultEditorBounds(Size size, double[] parameters) {
			return ContainerShapeDescription.GetDefaultEditorBounds(size.Width, size.Height, parameters);
		}
		[DefaultValue(""), EditorBrowsable(EditorBrowsableState.Never), DXHelpExclude(true), CLSCompliant(false), XmlAttribute(AttributeName = "ActualPadding")]
		public string ___ActualPadding {
			get { return XmlConversions.CriteriaOperatorToString(ActualPadding); }
			set { ActualPadding = XmlConversions.CriteriaOperatorFromString(value); }
		}
		/// <summary>
		/// With no expression, the default padding is computed directly. Otherwise the header
		/// height and paddings become the context parameters, and the expression can call padding
		/// construction plus absolute and ratio conversions bound to this size. The result is cast
		/// to ThicknessInfo.
		/// </summary>
		public ThicknessInfo GetActualPadding(Size size, double headerHeight, ThicknessInfo headerPadding, ThicknessInfo padding) {
			if(ReferenceEquals(ActualPadding, null))
				return ContainerShapeDescription.GetDefaultActualPadding(size.Width, size.Height, headerHeight, headerPadding, padding);
			ShapeContext context = CreateShapeContext(size, ContainerShapeDescription.GetContainerParameters(headerHeight, headerPadding, padding).ToArray());
			return (ThicknessInfo)context.Evaluate(ActualPadding, new List<ICustomFunctionOperator> {
				new CreatePaddingFunction(),
				ContainerShapeContext.CreateToAbsoluteFunction(size),
				ContainerShapeContext.CreateToRatioFunction(size)
			});
		}
		[XmlIgnore, TypeConverter(typeof(CriteriaOperatorConverter))]
		public CriteriaOperator ActualPadding { get; set; }
	}
}
