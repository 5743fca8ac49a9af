/*
 * Checks the component-model metadata that diagram item interfaces expose through TypeDescriptor:
 * category, declared default, serialization marker, type converter and the custom action type
 * bound to a property. The last test takes converters for value types directly and feeds them
 * invariant text.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.Diagram.Core;
using DevExpress.Diagram.Core.CustomActions;
using DevExpress.Diagram.Core.TypeConverters;
using DevExpress.Utils.Serializing;
using Xunit;
using Point = System.Windows.Point;
using Size = System.Windows.Size;
namespace DevExpress.Diagram.Core.Tests {
	public class ItemContractsTests {
		/// <summary>
		/// Gives null for a name the type lacks. Reflection over an interface does not list members
		/// of the interfaces it extends, so T must be the interface that declares the property.
		/// </summary>
		static PropertyDescriptor Property<T>(string name) {
			return TypeDescriptor.GetProperties(typeof(T))[name];
		}
		/// <summary>
		/// A missing DefaultValueAttribute comes back as null, and reading Value then throws, so an
		/// absent default is checked on the attributes directly instead.
		/// </summary>
		static object Default(PropertyDescriptor property) {
			return ((DefaultValueAttribute)property.Attributes[typeof(DefaultValueAttribute)]).Value;
		}
		[Fact]
		public void ConnectorMetadata() {
			PropertyDescriptor endArrow = Property<IDiagramConnector>("EndArrow");
			Assert.Equal("Appearance", endArrow.Category);
			Assert.Same(ArrowDescription.Filled90, Default(endArrow));
			Assert.NotNull(endArrow.Attributes[typeof(XtraSerializablePropertyAttribute)]);
			// BeginArrow does declare a default, or this call would throw; its declared value is
			// null.
			Assert.Null(Default(Property<IDiagramConnector>("BeginArrow")));
			PropertyDescriptor beginArrowSize = Property<IDiagramConnector>("BeginArrowSize");
			Assert.Equal(new Size(7, 7), Default(beginArrowSize));
			Assert.IsType<ExpandableSizeConverter>(beginArrowSize.Converter);
			Assert.Equal(typeof(ActionAffectsConnectorsRouting), ((CustomActionAttribute)beginArrowSize.Attributes[typeof(CustomActionAttribute)]).ActionType);
			PropertyDescriptor beginPoint = Property<IDiagramConnector>("BeginPoint");
			Assert.Equal(new Point(0, 0), Default(beginPoint));
			Assert.Null(beginPoint.Attributes[typeof(XtraSerializablePropertyAttribute)]);
			Assert.Equal(new Point(2.5, 3), beginPoint.Converter.ConvertFromInvariantString("2.5,3"));
			PropertyDescriptor type = Property<IDiagramConnector>("Type");
			Assert.Equal("Layout", type.Category);
			Assert.Same(ConnectorType.RightAngle, Default(type));
			Assert.IsType<ConnectorTypeConverter>(type.Converter);
			Assert.Equal(typeof(ChangeConnectorTypeAffectsClearMiddlePointsAction), ((CustomActionAttribute)type.Attributes[typeof(CustomActionAttribute)]).ActionType);
			Assert.Equal(new BrushInfo(Color.White), Default(Property<IDiagramConnector>("ContentBackground")));
		}
		[Fact]
		public void ContainerAndImageMetadata() {
			PropertyDescriptor headerPadding = Property<IDiagramContainer>("HeaderPadding");
			Assert.Equal("Layout", headerPadding.Category);
			Assert.Equal(new ThicknessInfo(0, 0, 0, 0), Default(headerPadding));
			Assert.Equal(typeof(AffectsActualPaddingAction), ((CustomActionAttribute)headerPadding.Attributes[typeof(CustomActionAttribute)]).ActionType);
			Assert.Equal(ContainerDragMode.ByHeaderAndBounds, Default(Property<IDiagramContainer>("DragMode")));
			// Unlike the connector's white brush, the container's background declares no default.
			Assert.Null(Property<IDiagramContainer>("ContentBackground").Attributes[typeof(DefaultValueAttribute)]);
			PropertyDescriptor adjust = Property<IDiagramContainerBase>("AdjustBoundsBehavior");
			Assert.Equal("Behavior", adjust.Category);
			Assert.Equal(AdjustBoundaryBehavior.AutoAdjust, Default(adjust));
			PropertyDescriptor stretch = Property<IDiagramImage>("StretchMode");
			Assert.Equal(StretchMode.Uniform, Default(stretch));
			Assert.IsType<StretchModeTypeConverter>(stretch.Converter);
		}
		[Fact]
		public void ConvertersReadTheirTexts() {
			Assert.Equal(new ThicknessInfo(1, 2, 3, 4), TypeDescriptor.GetConverter(typeof(ThicknessInfo)).ConvertFromInvariantString("1,2,3,4"));
			// Hex text is read as alpha, red, green, blue: #10203040 gives alpha 0x10 and blue
			// 0x40.
			Assert.Equal(new BrushInfo(Color.FromArgb(0x10, 0x20, 0x30, 0x40)), TypeDescriptor.GetConverter(typeof(BrushInfo)).ConvertFromInvariantString("#10203040"));
			TypeConverter arrows = TypeDescriptor.GetConverter(typeof(ArrowDescription));
			Assert.Equal("Filled90", arrows.ConvertToInvariantString(ArrowDescription.Filled90));
			// An unknown arrow name throws instead of giving null.
			Assert.Throws<System.NotSupportedException>(() => arrows.ConvertFromInvariantString("Hollow"));
		}
	}
}
