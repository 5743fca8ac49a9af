/*
 * Runs a container template outside a diagram. It deserializes the template from the XML file
 * named first and reads the other eleven arguments as invariant numbers. It packs the header
 * height, header padding and padding into the nine container parameters, then prints the
 * template's geometry, connection points, editor bounds and actual padding for the given size. A
 * wrong argument count exits with 1 before any file is read.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Xml.Serialization;
using DevExpress.Diagram.Core.Shapes;
namespace DevExpress.Diagram.Core.Example {
	/// <summary>
	/// Does a host's part: reads a container template from XML and prints what it gives for a size
	/// and the container's header height, header padding and padding (P0 to P8).
	/// </summary>
	static class Program {
		static int Main(string[] args) {
			if(args.Length != 12) {
				Console.Error.WriteLine("Usage: Example.exe template.xml width height headerHeight headerPadding(l t r b) padding(l t r b)");
				return 1;
			}
			// The invariant culture makes printed doubles and points look alike on every machine,
			// such as "10,20" for a point.
			Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
			ContainerShapeTemplate template;
			using(Stream stream = File.OpenRead(args[0]))
				template = (ContainerShapeTemplate)new XmlSerializer(typeof(ContainerShapeTemplate)).Deserialize(stream);
			// Skip(1) drops the file path, so [0] and [1] are the size, [2] the header height, [3]
			// to [6] the header padding and [7] to [10] the padding.
			double[] numbers = args.Skip(1).Select(x => double.Parse(x, CultureInfo.InvariantCulture)).ToArray();
			Size size = new Size(numbers[0], numbers[1]);
			ThicknessInfo headerPadding = new ThicknessInfo(numbers[3], numbers[4], numbers[5], numbers[6]);
			ThicknessInfo padding = new ThicknessInfo(numbers[7], numbers[8], numbers[9], numbers[10]);
			double[] parameters = ContainerShapeDescription.GetContainerParameters(numbers[2], headerPadding, padding).ToArray();
			Console.WriteLine("Geometry:");
			Print(template.GetShape(size, parameters));
			Console.WriteLine("Connection points: " + string.Join("  ", template.GetConnectionPoints(size, parameters)));
			Console.WriteLine("Editor bounds: " + template.GetEditorBounds(size, parameters));
			ThicknessInfo actualPadding = template.GetActualPadding(size, numbers[2], headerPadding, padding);
			Console.WriteLine("Actual padding: {0} {1} {2} {3}", actualPadding.Left, actualPadding.Top, actualPadding.Right, actualPadding.Bottom);
			return 0;
		}
		/// <summary>
		/// Walks groups depth first in element order; a path prints its kind and start, then one
		/// line per segment.
		/// </summary>
		static void Print(ShapeGeometry geometry) {
			GroupElement group = geometry as GroupElement;
			if(group != null)
				group.Elements.ToList().ForEach(Print);
			PathElement path = geometry as PathElement;
			if(path == null)
				return;
			Console.WriteLine("  {0} path from {1}", path.Kind, path.Start);
			foreach(ShapeSegment segment in path.Segments)
				Console.WriteLine("    {0} to {1}", segment.GetType().Name, segment.Point);
		}
	}
}
