/*
 * Describes a visual theme with an id, a color palette, a font family and sizes, and effects,
 * ready for XML and XAML loading.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Windows.Markup;
namespace DevExpress.Diagram.Core.Themes {
	[ContentProperty("ColorPalette")]
	public class Theme : ISupportId {
		/// <summary>
		/// Both constants serve as the DefaultValue and as the constructor's initial value, so a
		/// theme whose sizes are unchanged omits them from XML.
		/// </summary>
		const double DefaultFontSize = 10d;
		const double DefaultContainerFontSize = 12d;
		[
		EditorBrowsable(EditorBrowsableState.Never), CLSCompliant(false), DXHelpExclude(true), DefaultValue("Calibri"),
		XmlAttribute(AttributeName = "FontFamily")
		]
		public string ___FontFamily {
			get { return XmlConversions.FontFamilyInfoToString(FontFamily); }
			set { FontFamily = XmlConversions.FontFamilyInfoFromString(value); }
		}
		[XmlAttribute]
		public string Id { get; set; }
		public ColorPalette ColorPalette { get; set; }
		[DefaultValue(DefaultFontSize), XmlAttribute]
		public double FontSize { get; set; }
		[DefaultValue(DefaultContainerFontSize), XmlAttribute]
		public double ContainerFontSize { get; set; }
		[XmlIgnore]
		public FontFamilyInfo FontFamily { get; set; }
		public EffectCollection Effects { get; set; }
		/// <summary>
		/// The constructor sets the values that match the DefaultValue attributes, so a new theme
		/// writes none of them. ColorPalette and Effects stay null until assigned.
		/// </summary>
		public Theme() {
			this.FontSize = DefaultFontSize;
			this.ContainerFontSize = DefaultContainerFontSize;
			this.FontFamily = new FontFamilyInfo("Calibri");
		}
	}
}
