/*
 * Declares the contract for a diagram image item: its image content, stretch and flip settings
 * with serializable defaults, an optional placeholder geometry, and methods to redraw, refresh,
 * export the image as bytes or build one from a stream.
 */
using System.ComponentModel;
using System.Windows;
using DevExpress.Diagram.Core.TypeConverters;
using DevExpress.Utils.Serializing;

namespace DevExpress.Diagram.Core {
	public interface IDiagramImage : IDiagramItem {
		[DiagramCategory(DiagramCategory.Common)]
		object Image { get; set; }
		[DiagramCategory(DiagramCategory.Behavior), XtraSerializableProperty, DefaultValue(StretchMode.Uniform), TypeConverter(typeof(StretchModeTypeConverter))]
		StretchMode StretchMode { get; set; }
		[DefaultValue(ImageFlipMode.None), TypeConverter(typeof(FlipModeTypeConverter)), DiagramCategory(DiagramCategory.Behavior), XtraSerializableProperty]
		ImageFlipMode FlipMode { get; set; }
		Size SourceImageSize { get; }
		ShapeGeometry PlaceholderGeometry { get; set; }
		[DefaultValue(true)]
		[DiagramCategory(DiagramCategory.Behavior), XtraSerializableProperty]
		bool AllowPlaceholder { get; set; }
		void InvalidateVisual();
		void UpdateImage();
		byte[] GetImageAsByteArray();
		/// <summary>
		/// Returns object, matching the untyped Image property, so each implementation picks its
		/// own image representation.
		/// </summary>
		object CreateImage(System.IO.Stream stream);
	}
}
