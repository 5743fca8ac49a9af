/*
 * Enum converters bound to StretchMode and ImageFlipMode, which turn member names into values and
 * back.
 */
using System.ComponentModel;
namespace DevExpress.Diagram.Core.TypeConverters {
	public class StretchModeTypeConverter : EnumConverter {
		public StretchModeTypeConverter()
			: base(typeof(StretchMode)) {
		}
	}
	public class FlipModeTypeConverter : EnumConverter {
		public FlipModeTypeConverter()
			: base(typeof(ImageFlipMode)) {
		}
	}
}
