/*
 * Holds a theme's eight colors, six accents plus a dark and a light one. Each color has a string
 * property so it can be stored as an XML attribute, while the serializer skips the typed Color
 * property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;
namespace DevExpress.Diagram.Core.Themes {
	public sealed class ColorPalette {
		/// <summary>
		/// A new array is built on each read, in fixed order Accent1 to Accent6, so changes to the
		/// returned sequence never write back to the properties.
		/// </summary>
		public IEnumerable<Color> Accents { get { return new Color[] { Accent1, Accent2, Accent3, Accent4, Accent5, Accent6 }; } }
		/// <summary>
		/// Unlike the theme and template proxies, these string properties carry no DefaultValue, so
		/// the serializer has no default value against which to omit them. The same pattern repeats
		/// for every color below.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), CLSCompliant(false), DXHelpExclude(true), XmlAttribute(AttributeName = "Accent1")]
		public string ___Accent1 {
			get { return XmlConversions.ColorToString(Accent1); }
			set { Accent1 = XmlConversions.ColorFromString(value); }
		}
		[EditorBrowsable(EditorBrowsableState.Never), CLSCompliant(false), DXHelpExclude(true), XmlAttribute(AttributeName = "Accent2")]
		public string ___Accent2 {
			get { return XmlConversions.ColorToString(Accent2); }
			set { Accent2 = XmlConversions.ColorFromString(value); }
		}
		[EditorBrowsable(EditorBrowsableState.Never), CLSCompliant(false), DXHelpExclude(true), XmlAttribute(AttributeName = "Accent3")]
		public string ___Accent3 {
			get { return XmlConversions.ColorToString(Accent3); }
			set { Accent3 = XmlConversions.ColorFromString(value); }
		}
		[EditorBrowsable(EditorBrowsableState.Never), CLSCompliant(false), DXHelpExclude(true), XmlAttribute(AttributeName = "Accent4")]
		public string ___Accent4 {
			get { return XmlConversions.ColorToString(Accent4); }
			set { Accent4 = XmlConversions.ColorFromString(value); }
		}
		[EditorBrowsable(EditorBrowsableState.Never), CLSCompliant(false), DXHelpExclude(true), XmlAttribute(AttributeName = "Accent5")]
		public string ___Accent5 {
			get { return XmlConversions.ColorToString(Accent5); }
			set { Accent5 = XmlConversions.ColorFromString(value); }
		}
		[EditorBrowsable(EditorBrowsableState.Never), CLSCompliant(false), DXHelpExclude(true), XmlAttribute(AttributeName = "Accent6")]
		public string ___Accent6 {
			get { return XmlConversions.ColorToString(Accent6); }
			set { Accent6 = XmlConversions.ColorFromString(value); }
		}
		[EditorBrowsable(EditorBrowsableState.Never), CLSCompliant(false), DXHelpExclude(true), XmlAttribute(AttributeName = "Dark")]
		public string ___Dark {
			get { return XmlConversions.ColorToString(Dark); }
			set { Dark = XmlConversions.ColorFromString(value); }
		}
		[EditorBrowsable(EditorBrowsableState.Never), CLSCompliant(false), DXHelpExclude(true), XmlAttribute(AttributeName = "Light")]
		public string ___Light {
			get { return XmlConversions.ColorToString(Light); }
			set { Light = XmlConversions.ColorFromString(value); }
		}
		/// <summary>
		/// Each color is a System.Drawing color, not a WPF one, and stays Color.Empty until set.
		/// </summary>
		[XmlIgnore]
		public Color Accent1 { get; set; }
		[XmlIgnore]
		public Color Accent2 { get; set; }
		[XmlIgnore]
		public Color Accent3 { get; set; }
		[XmlIgnore]
		public Color Accent4 { get; set; }
		[XmlIgnore]
		public Color Accent5 { get; set; }
		[XmlIgnore]
		public Color Accent6 { get; set; }
		/// <summary>
		/// Dark and Light are kept apart from the accents and are not returned by Accents.
		/// </summary>
		[XmlIgnore]
		public Color Dark { get; set; }
		[XmlIgnore]
		public Color Light { get; set; }
	}
}
