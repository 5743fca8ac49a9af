// Stand-in for attributes of the maker's base library, which can't be had here.
using System;
namespace DevExpress {
	[AttributeUsage(AttributeTargets.All)]
	public sealed class DXHelpExcludeAttribute : Attribute {
		public DXHelpExcludeAttribute(bool exclude) {
		}
	}
}
namespace DevExpress.Utils.Serializing {
	[AttributeUsage(AttributeTargets.Property)]
	public sealed class XtraSerializablePropertyAttribute : Attribute {
	}
}
