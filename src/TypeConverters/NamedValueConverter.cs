/*
 * Maps names to a fixed set of defined instances. FromText searches the values for the first whose
 * name matches, and ConvertTo writes a value's name. The two subclasses pass their type's All
 * array and Name property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
namespace DevExpress.Diagram.Core.TypeConverters {
	/// <summary>
	/// Converts a name into the defined value of that name and back; an unknown name is refused.
	/// </summary>
	public abstract class NamedValueConverter<T> : TextConverter where T : class {
		readonly IEnumerable<T> valuesCore;
		readonly Func<T, string> getNameCore;
		protected NamedValueConverter(IEnumerable<T> values, Func<T, string> getName) {
			this.valuesCore = values;
			this.getNameCore = getName;
		}
		protected override object FromText(string name) {
			// The match is exact and case-sensitive, so "Filled90" gives ArrowDescription.Filled90
			// while "filled90" throws NotSupportedException. If two values share a name, the first
			// in the array wins.
			T result = valuesCore.FirstOrDefault(x => getNameCore(x) == name);
			if(result == null)
				throw new NotSupportedException(string.Format("'{0}' is not a defined {1}.", name, typeof(T).Name));
			return result;
		}
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
			if(destinationType == typeof(string) && value is T)
				return getNameCore((T)value);
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
	public class ArrowDescriptionConverter : NamedValueConverter<ArrowDescription> {
		public ArrowDescriptionConverter()
			: base(ArrowDescription.All, x => x.Name) {
		}
	}
	public class ConnectorTypeConverter : NamedValueConverter<ConnectorType> {
		public ConnectorTypeConverter()
			: base(ConnectorType.All, x => x.Name) {
		}
	}
}
