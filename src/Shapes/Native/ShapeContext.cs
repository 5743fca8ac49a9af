/*
 * Resolves the names in template expressions and supplies the functions that they call.
 * CriteriaOperator.Evaluate asks GetValue for each name, and callers pass the function list on
 * each Evaluate call, since a context keeps only the size and parameters. ShapeFunction turns a
 * name and a delegate into such a function, and its subclasses build a Rect, Size or ThicknessInfo
 * from numbers.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using DevExpress.Data.Filtering;
namespace DevExpress.Diagram.Core.Shapes.Native {
	/// <summary>
	/// Evaluates a template's expressions: W and H are the size, P0, P1, ... the parameters.
	/// </summary>
	public class ShapeContext {
		readonly Size sizeCore;
		readonly double[] parametersCore;
		public ShapeContext(Size size, double[] parameters) {
			this.sizeCore = size;
			// With null parameters every P name is unknown, rather than the lookup reading a null
			// array.
			this.parametersCore = parameters ?? new double[0];
		}
		public object Evaluate(CriteriaOperator criteria, IEnumerable<ICustomFunctionOperator> functions) {
			return criteria.Evaluate(GetValue, functions);
		}
		object GetValue(string name) {
			if(name == "W")
				return sizeCore.Width;
			if(name == "H")
				return sizeCore.Height;
			int index;
			// NumberStyles.None takes digits only, so "P-1" and a bare "P" stay unknown and the
			// index is never negative; "P9" with nine parameters is past the end and gives null.
			if(name.StartsWith("P") && int.TryParse(name.Substring(1), NumberStyles.None, CultureInfo.InvariantCulture, out index) && index < parametersCore.Length)
				return parametersCore[index];
			return null;
		}
	}
	public class ContainerShapeContext : ShapeContext {
		public ContainerShapeContext(Size size, double[] parameters)
			: base(size, parameters) {
		}
		/// <summary>
		/// ToAbsolute(thickness): Left and Right times the width, Top and Bottom times the height.
		/// </summary>
		public static ICustomFunctionOperator CreateToAbsoluteFunction(Size size) {
			// Example: ToAbsolute of (0.1, 0.2, 0.1, 0.2) at size 200 by 100 gives (20, 20, 20,
			// 20); an operand that isn't a thickness throws InvalidCastException.
			return new ShapeFunction("ToAbsolute", x => Scale((ThicknessInfo)x[0], size.Width, size.Height));
		}
		/// <summary>
		/// ToRatio(thickness): the inverse of ToAbsolute.
		/// </summary>
		public static ICustomFunctionOperator CreateToRatioFunction(Size size) {
			// A zero width or height makes the factor infinite, so nonzero sides become infinite
			// and zero sides NaN.
			return new ShapeFunction("ToRatio", x => Scale((ThicknessInfo)x[0], 1 / size.Width, 1 / size.Height));
		}
		static ThicknessInfo Scale(ThicknessInfo thickness, double horizontal, double vertical) {
			return new ThicknessInfo(thickness.Left * horizontal, thickness.Top * vertical, thickness.Right * horizontal, thickness.Bottom * vertical);
		}
	}
	public class ShapeFunction : ICustomFunctionOperator {
		readonly Func<object[], object> evaluateCore;
		public ShapeFunction(string name, Func<object[], object> evaluate) {
			Name = name;
			this.evaluateCore = evaluate;
		}
		public string Name { get; private set; }
		public object Evaluate(params object[] operands) {
			return evaluateCore(operands);
		}
		protected static double ToDouble(object value) {
			return Convert.ToDouble(value, CultureInfo.InvariantCulture);
		}
	}
	public class CreateRectFunction : ShapeFunction {
		public CreateRectFunction()
			: base("CreateRect", x => new Rect(ToDouble(x[0]), ToDouble(x[1]), ToDouble(x[2]), ToDouble(x[3]))) {
		}
	}
	public class CreateSizeFunction : ShapeFunction {
		public CreateSizeFunction()
			: base("CreateSize", x => new Size(ToDouble(x[0]), ToDouble(x[1]))) {
		}
	}
	public class CreatePaddingFunction : ShapeFunction {
		public CreatePaddingFunction()
			: base("CreatePadding", x => new ThicknessInfo(ToDouble(x[0]), ToDouble(x[1]), ToDouble(x[2]), ToDouble(x[3]))) {
		}
	}
}
