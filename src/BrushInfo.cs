using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using DevExpress.Diagram.Core.Themes;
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
	public class BrushInfoConverter : TypeConverter {
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
			string text = value as string;
			if(text == null)
				return base.ConvertFrom(context, culture, value);
			return new BrushInfo(text.StartsWith("#") ? XmlConversions.ColorFromString(text) : Color.FromName(text));
		}
	}
}
