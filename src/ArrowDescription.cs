using System.ComponentModel;
using DevExpress.Diagram.Core.TypeConverters;
namespace DevExpress.Diagram.Core {
	/// <summary>
	/// One of the defined arrows; its converter reads and writes its name.
	/// </summary>
	[TypeConverter(typeof(ArrowDescriptionConverter))]
	public sealed class ArrowDescription {
		public static readonly ArrowDescription Filled90 = new ArrowDescription { Name = "Filled90" };
		internal static readonly ArrowDescription[] All = { Filled90 };
		ArrowDescription() {
		}
		public string Name { get; private set; }
	}
	/// <summary>
	/// One of the defined routing types; its converter reads and writes its name.
	/// </summary>
	[TypeConverter(typeof(ConnectorTypeConverter))]
	public sealed class ConnectorType {
		public static readonly ConnectorType RightAngle = new ConnectorType { Name = "RightAngle" };
		internal static readonly ConnectorType[] All = { RightAngle };
		ConnectorType() {
		}
		public string Name { get; private set; }
	}
}
