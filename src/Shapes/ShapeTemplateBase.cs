/*
 * Base of shape templates, giving each an Id stored as an XML attribute.
 */
using System.Xml.Serialization;
namespace DevExpress.Diagram.Core.Shapes {
	public abstract class ShapeTemplateBase {
		[XmlAttribute]
		public string Id { get; set; }
	}
}
