/*
 * A four-sided thickness struct, and a converter that reads it from invariant comma-separated
 * numbers.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using DevExpress.Diagram.Core.TypeConverters;
namespace DevExpress.Diagram.Core {
	/// <summary>
	/// Equal sides make equal values.
	/// </summary>
	[TypeConverter(typeof(ThicknessInfoConverter))]
	public struct ThicknessInfo {
		/// <summary>
		/// Calling this() zeroes the struct first, which C# requires before auto-property setters
		/// run in a struct constructor.
		/// </summary>
		public ThicknessInfo(double left, double top, double right, double bottom)
			: this() {
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}
		public double Left { get; private set; }
		public double Top { get; private set; }
		public double Right { get; private set; }
		public double Bottom { get; private set; }
	}
	/// <summary>
	/// Reads "0" (all sides) or "left,top,right,bottom".
	/// </summary>
	public class ThicknessInfoConverter : TextConverter {
		protected override object FromText(string text) {
			// Example: "5" sets all sides to 5, and "1,2,3,4" sets left 1, top 2, right 3 and
			// bottom 4. "1,2" throws FormatException, as does a part that isn't a number.
			double[] sides = text.Split(',').Select(x => double.Parse(x, CultureInfo.InvariantCulture)).ToArray();
			if(sides.Length == 1)
				return new ThicknessInfo(sides[0], sides[0], sides[0], sides[0]);
			if(sides.Length != 4)
				throw new FormatException(string.Format("'{0}' is not a thickness.", text));
			return new ThicknessInfo(sides[0], sides[1], sides[2], sides[3]);
		}
	}
}
