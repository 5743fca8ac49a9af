/*
 * Base for converters that read from text. A string goes to the subclass's FromText with the
 * context and culture unused; any other source goes to TypeConverter, which refuses it by default.
 */
using System;
using System.ComponentModel;
using System.Globalization;
namespace DevExpress.Diagram.Core.TypeConverters {
	/// <summary>
	/// A converter that reads its value from text.
	/// </summary>
	public abstract class TextConverter : TypeConverter {
		protected abstract object FromText(string text);
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
			string text = value as string;
			return text != null ? FromText(text) : base.ConvertFrom(context, culture, value);
		}
	}
}
