/*
 * Small theme values: an Id contract, plus a font family and an item style id that each just hold
 * one string.
 */
using System.Collections.Generic;
namespace DevExpress.Diagram.Core.Themes {
	public interface ISupportId {
		string Id { get; }
	}
	public sealed class FontFamilyInfo {
		public FontFamilyInfo(string name) {
			Name = name;
		}
		public string Name { get; private set; }
	}
	/// <summary>
	/// The theme's effects. Nothing here reads its items.
	/// </summary>
	public class EffectCollection : List<object> {
	}
	public sealed class DiagramItemStyleId {
		public DiagramItemStyleId(string id) {
			Id = id;
		}
		public string Id { get; private set; }
	}
}
