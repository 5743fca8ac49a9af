/*
 * Converts expression text to a CriteriaOperator and back by the same rules as the XML attributes,
 * so empty text gives null.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using DevExpress.Data.Filtering;
using DevExpress.Diagram.Core.Themes;
namespace DevExpress.Diagram.Core.TypeConverters {
	public class CriteriaOperatorConverter : TextConverter {
		protected override object FromText(string text) {
			return XmlConversions.CriteriaOperatorFromString(text);
		}
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
			// A null value isn't a CriteriaOperator, so it goes to the base converter.
			if(destinationType == typeof(string) && value is CriteriaOperator)
				return XmlConversions.CriteriaOperatorToString((CriteriaOperator)value);
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
