using System.Windows;

namespace DevExpress.Diagram.Core {
	public interface IDiagramImage : IDiagramItem {
		[DiagramCategory(DiagramCategory.Common)]
		object Image { get; set; }
		/// <summary>
		/// The DefaultValue attributes here (Uniform, None, true) tell property grids and
		/// serialization which value counts as unchanged, so they must match the implementation's
		/// initial values.
		/// </summary>
		[DiagramCategory(DiagramCategory.Behavior), DevExpress.Utils.Serializing.XtraSerializableProperty, System.ComponentModel.DefaultValue(StretchMode.Uniform), System.ComponentModel.TypeConverter(typeof(TypeConverters.StretchModeTypeConverter))]
		StretchMode StretchMode { get; set; }
		[System.ComponentModel.DefaultValue(ImageFlipMode.None), System.ComponentModel.TypeConverter(typeof(TypeConverters.FlipModeTypeConverter)), DiagramCategory(DiagramCategory.Behavior), DevExpress.Utils.Serializing.XtraSerializableProperty]
		ImageFlipMode FlipMode { get; set; }
		Size SourceImageSize { get; }
		ShapeGeometry PlaceholderGeometry { get; set; }
		[System.ComponentModel.DefaultValue(true)]
		[DiagramCategory(DiagramCategory.Behavior), DevExpress.Utils.Serializing.XtraSerializableProperty]
		bool AllowPlaceholder { get; set; }
		void InvalidateVisual();
		void UpdateImage();
		byte[] GetImageAsByteArray();
		object CreateImage(System.IO.Stream stream);
	}
}
