using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using DevExpress.Data.Filtering;
namespace DevExpress.Diagram.Core.Shapes.Native {
	/// <summary>
	/// Maps cell coordinates onto the size: x = i + f is the fraction f across column i, and x equal
	/// to the column count is the right edge; y likewise over the rows.
	/// </summary>
	public class ShapeLayoutCalculator {
		readonly double[] columnsCore;
		readonly double[] rowsCore;
		readonly ShapeContext contextCore;
		public ShapeLayoutCalculator(UnitCollection rows, UnitCollection columns, Size size, ShapeContext context) {
			this.rowsCore = GetLengths(rows, size.Height);
			this.columnsCore = GetLengths(columns, size.Width);
			this.contextCore = context;
		}
		static double[] GetLengths(UnitCollection units, double total) {
			double starLength = Math.Max(0, total - units.Where(x => !x.IsStar).Sum(x => x.Value)) / units.Where(x => x.IsStar).Sum(x => x.Value);
			return units.Select(x => x.IsStar ? x.Value * starLength : x.Value).ToArray();
		}
		static double Map(double[] lengths, double value) {
			int index = Math.Min(Math.Max((int)Math.Floor(value), 0), lengths.Length - 1);
			return lengths.Take(index).Sum() + (value - index) * lengths[index];
		}
		public Point GetPoint(CriteriaOperator x, CriteriaOperator y) {
			List<ICustomFunctionOperator> functions = new List<ICustomFunctionOperator>();
			double cellX = Convert.ToDouble(Evaluate(x, functions), CultureInfo.InvariantCulture);
			double cellY = Convert.ToDouble(Evaluate(y, functions), CultureInfo.InvariantCulture);
			return new Point(Map(columnsCore, cellX), Map(rowsCore, cellY));
		}
		public object Evaluate(CriteriaOperator criteria, IEnumerable<ICustomFunctionOperator> functions) {
			return contextCore.Evaluate(criteria, functions);
		}
	}
}
