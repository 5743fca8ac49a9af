/*
 * Lets a property grid expand a value into its parts, while its text is read and written in the
 * invariant form whatever culture the grid passes. Subclasses supply only the parsing.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
namespace DevExpress.Diagram.Core.TypeConverters {
	/// <summary>
	/// Expandable in a property grid; the text form is the invariant one, such as "7,7".
	/// </summary>
	public abstract class ExpandableInvariantConverter : ExpandableObjectConverter {
		protected abstract object Parse(string text);
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
			string text = value as string;
			// The culture argument is not used, so "7,7" means the same on every machine.
			return text != null ? Parse(text) : base.ConvertFrom(context, culture, value);
		}
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
			if(destinationType == typeof(string) && value is IFormattable)
				return ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture);
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
	public class ExpandableSizeConverter : ExpandableInvariantConverter {
		protected override object Parse(string text) {
			// WPF's Size.Parse throws for a negative width or height.
			return Size.Parse(text);
		}
	}
	public class ExpandablePointConverter : ExpandableInvariantConverter {
		protected override object Parse(string text) {
			return Point.Parse(text);
		}
	}
}
