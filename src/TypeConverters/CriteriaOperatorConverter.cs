using System;
using System.ComponentModel;
using System.Globalization;
using DevExpress.Data.Filtering;
using DevExpress.Diagram.Core.Themes;
namespace DevExpress.Diagram.Core.TypeConverters {
	public class CriteriaOperatorConverter : TypeConverter {
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
			string text = value as string;
			return text != null ? XmlConversions.CriteriaOperatorFromString(text) : base.ConvertFrom(context, culture, value);
		}
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
			if(destinationType == typeof(string) && value is CriteriaOperator)
				return XmlConversions.CriteriaOperatorToString((CriteriaOperator)value);
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
