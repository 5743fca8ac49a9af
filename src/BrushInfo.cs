using System.ComponentModel;
using System.Drawing;
using DevExpress.Diagram.Core.Themes;
using DevExpress.Diagram.Core.TypeConverters;
namespace DevExpress.Diagram.Core {
	/// <summary>
	/// A brush of one colour; equal colours make equal brushes.
	/// </summary>
	[TypeConverter(typeof(BrushInfoConverter))]
	public sealed class BrushInfo {
		public BrushInfo(Color color) {
			Color = color;
		}
		public Color Color { get; private set; }
		public override bool Equals(object obj) {
			BrushInfo other = obj as BrushInfo;
			return other != null && other.Color == Color;
		}
		public override int GetHashCode() {
			return Color.GetHashCode();
		}
	}
	/// <summary>
	/// Reads a colour name or "#AARRGGBB".
	/// </summary>
	public class BrushInfoConverter : TextConverter {
		protected override object FromText(string text) {
			return new BrushInfo(text.StartsWith("#") ? XmlConversions.ColorFromString(text) : Color.FromName(text));
		}
	}
}
