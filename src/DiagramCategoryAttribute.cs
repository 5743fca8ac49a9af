/*
 * Property-grid category whose text is the DiagramCategory member's name, such as "Layout".
 */
using System.ComponentModel;
namespace DevExpress.Diagram.Core {
	public enum DiagramCategory { Appearance, Layout, Behavior, Common }
	public sealed class DiagramCategoryAttribute : CategoryAttribute {
		public DiagramCategoryAttribute(DiagramCategory category)
			: base(category.ToString()) {
		}
	}
}
