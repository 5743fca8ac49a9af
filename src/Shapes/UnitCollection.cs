using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
namespace DevExpress.Diagram.Core.Shapes {
	/// <summary>
	/// A row's height or a column's width: an absolute length, or a star weight that shares what
	/// the absolute units leave.
	/// </summary>
	public struct Unit {
		public Unit(double value, bool isStar)
			: this() {
			Value = value;
			IsStar = isStar;
		}
		public double Value { get; private set; }
		public bool IsStar { get; private set; }
		public static Unit Parse(string text) {
			if(!text.EndsWith("*"))
				return new Unit(double.Parse(text, CultureInfo.InvariantCulture), false);
			return new Unit(text == "*" ? 1 : double.Parse(text.TrimEnd('*'), CultureInfo.InvariantCulture), true);
		}
		public override string ToString() {
			string value = Value.ToString(CultureInfo.InvariantCulture);
			return IsStar ? (Value == 1 ? "*" : value + "*") : value;
		}
	}
	/// <summary>
	/// Written as its units separated by ';', such as "10;*;2*;10".
	/// </summary>
	public sealed class UnitCollection : ReadOnlyCollection<Unit> {
		public static readonly UnitCollection Default = new UnitCollection(new Unit(1, true));
		public UnitCollection(params Unit[] units)
			: base(units) {
		}
		public static UnitCollection Parse(string text) {
			return new UnitCollection(text.Split(';').Select(x => Unit.Parse(x.Trim())).ToArray());
		}
		public override string ToString() {
			return string.Join(";", this.Select(x => x.ToString()));
		}
	}
}
