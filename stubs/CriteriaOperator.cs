// Stand-in for the maker's data library, which can't be had here: a small expression language of
// numbers, names, function calls, unary minus, + - * / and parentheses, evaluated over doubles.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
namespace DevExpress.Data.Filtering {
	/// <summary>
	/// This stub declares only Name and Evaluate, while the library's ICustomFunctionOperator also
	/// declares ResultType, which a real implementation must provide.
	/// </summary>
	public interface ICustomFunctionOperator {
		string Name { get; }
		object Evaluate(params object[] operands);
	}
	/// <summary>
	/// Here one sealed class parses and evaluates arithmetic only. The library's CriteriaOperator
	/// is an abstract base of separate operator classes, and its language also has comparisons,
	/// logical operators and string literals.
	/// </summary>
	public sealed class CriteriaOperator {
		// kind: 'n' number, 'v' name, 'f' function call, '~' negation, or a binary operator.
		readonly char kind;
		readonly string text;
		readonly CriteriaOperator[] operands;
		CriteriaOperator(char kind, string text, params CriteriaOperator[] operands) {
			this.kind = kind;
			this.text = text;
			this.operands = operands;
		}
		public static CriteriaOperator Parse(string text) {
			int position = 0;
			CriteriaOperator result = ParseSum(text, ref position);
			SkipSpaces(text, ref position);
			if(position < text.Length)
				throw Error(text, position);
			return result;
		}
		static CriteriaOperator ParseSum(string text, ref int position) {
			CriteriaOperator result = ParseProduct(text, ref position);
			while(Next(text, ref position) == '+' || Next(text, ref position) == '-')
				result = new CriteriaOperator(text[position++], null, result, ParseProduct(text, ref position));
			return result;
		}
		static CriteriaOperator ParseProduct(string text, ref int position) {
			CriteriaOperator result = ParseUnary(text, ref position);
			while(Next(text, ref position) == '*' || Next(text, ref position) == '/')
				result = new CriteriaOperator(text[position++], null, result, ParseUnary(text, ref position));
			return result;
		}
		static CriteriaOperator ParseUnary(string text, ref int position) {
			char next = Next(text, ref position);
			if(next == '-') {
				position++;
				return new CriteriaOperator('~', null, ParseUnary(text, ref position));
			}
			if(next == '(') {
				position++;
				CriteriaOperator result = ParseSum(text, ref position);
				Expect(text, ref position, ')');
				return result;
			}
			int start = position;
			if(char.IsDigit(next) || next == '.') {
				while(position < text.Length && (char.IsDigit(text[position]) || text[position] == '.'))
					position++;
				double value;
				if(!double.TryParse(text.Substring(start, position - start), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value))
					throw Error(text, start);
				return new CriteriaOperator('n', value.ToString("R", CultureInfo.InvariantCulture));
			}
			while(position < text.Length && (char.IsLetterOrDigit(text[position]) || text[position] == '_'))
				position++;
			if(position == start)
				throw Error(text, start);
			string name = text.Substring(start, position - start);
			if(Next(text, ref position) != '(')
				return new CriteriaOperator('v', name);
			position++;
			List<CriteriaOperator> arguments = new List<CriteriaOperator>();
			if(Next(text, ref position) != ')') {
				arguments.Add(ParseSum(text, ref position));
				while(Next(text, ref position) == ',') {
					position++;
					arguments.Add(ParseSum(text, ref position));
				}
			}
			Expect(text, ref position, ')');
			return new CriteriaOperator('f', name, arguments.ToArray());
		}
		static char Next(string text, ref int position) {
			SkipSpaces(text, ref position);
			return position < text.Length ? text[position] : '\0';
		}
		static void SkipSpaces(string text, ref int position) {
			while(position < text.Length && char.IsWhiteSpace(text[position]))
				position++;
		}
		static void Expect(string text, ref int position, char expected) {
			if(Next(text, ref position) != expected)
				throw Error(text, position);
			position++;
		}
		static FormatException Error(string text, int position) {
			return new FormatException(string.Format("Can't read the expression '{0}' at position {1}.", text, position));
		}
		public override string ToString() {
			switch(kind) {
				case 'n':
				case 'v':
					return text;
				case 'f':
					return text + "(" + string.Join(", ", operands.Select(x => x.ToString())) + ")";
				case '~':
					return "-(" + operands[0] + ")";
				default:
					return "(" + operands[0] + " " + kind + " " + operands[1] + ")";
			}
		}
		/// <summary>
		/// getValue gives a name's value, or null for a name it doesn't know.
		/// </summary>
		public object Evaluate(Func<string, object> getValue, IEnumerable<ICustomFunctionOperator> functions) {
			switch(kind) {
				case 'n':
					return double.Parse(text, CultureInfo.InvariantCulture);
				case 'v':
					object value = getValue(text);
					if(value == null)
						throw new InvalidOperationException("Unknown name: " + text);
					return value;
				case 'f':
					ICustomFunctionOperator function = functions.FirstOrDefault(x => x.Name == text);
					if(function == null)
						throw new InvalidOperationException("Unknown function: " + text);
					return function.Evaluate(operands.Select(x => x.Evaluate(getValue, functions)).ToArray());
			}
			double[] values = operands.Select(x => Convert.ToDouble(x.Evaluate(getValue, functions), CultureInfo.InvariantCulture)).ToArray();
			switch(kind) {
				case '~':
					return -values[0];
				case '+':
					return values[0] + values[1];
				case '-':
					return values[0] - values[1];
				case '*':
					return values[0] * values[1];
				default:
					return values[0] / values[1];
			}
		}
	}
}
