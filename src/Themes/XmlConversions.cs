/*
 * Text forms for the ___ attribute properties and the converters. For colours, expressions and
 * style ids, empty text stands for an unset value, which DefaultValue("") then drops from the XML.
 */
using System.Drawing;
using System.Globalization;
using DevExpress.Data.Filtering;
using DevExpress.Diagram.Core.Shapes;
namespace DevExpress.Diagram.Core.Themes {
	/// <summary>
	/// The string forms that the ___ properties write to XML and read back.
	/// </summary>
	public static class XmlConversions {
		public static string ColorToString(Color color) {
			// ToArgb packs alpha, red, green and blue, so FromArgb(128, 0, 0, 255) is written as
			// "#800000FF".
			return color.IsEmpty ? string.Empty : "#" + color.ToArgb().ToString("X8");
		}
		public static Color ColorFromString(string text) {
			// Leading '#' signs are trimmed and the rest is read as hex into an int; an alpha of
			// 80 hex or more wraps to a negative int, which FromArgb still takes. A name such as
			// "Red" throws FormatException.
			return string.IsNullOrEmpty(text) ? Color.Empty : Color.FromArgb(int.Parse(text.TrimStart('#'), NumberStyles.HexNumber));
		}
		public static string FontFamilyInfoToString(FontFamilyInfo fontFamily) {
			return fontFamily != null ? fontFamily.Name : null;
		}
		public static FontFamilyInfo FontFamilyInfoFromString(string text) {
			// Unlike a style id, empty text still makes a font family with an empty name.
			return text != null ? new FontFamilyInfo(text) : null;
		}
		public static string CriteriaOperatorToString(CriteriaOperator criteria) {
			return ReferenceEquals(criteria, null) ? string.Empty : criteria.ToString();
		}
		public static CriteriaOperator CriteriaOperatorFromString(string text) {
			return string.IsNullOrEmpty(text) ? null : CriteriaOperator.Parse(text);
		}
		public static string DiagramItemStyleIdToString(DiagramItemStyleId style) {
			return style != null ? style.Id : string.Empty;
		}
		public static DiagramItemStyleId DiagramItemStyleIdFromString(string text) {
			return string.IsNullOrEmpty(text) ? null : new DiagramItemStyleId(text);
		}
		public static string UnitCollectionToString(UnitCollection units) {
			return units.ToString();
		}
		public static UnitCollection UnitCollectionFromString(string text) {
			return UnitCollection.Parse(text);
		}
	}
}
