/*
 * Declares two serialized behavior settings for container-like items: IsSnapScope, which defaults
 * to false, and AdjustBoundsBehavior, which defaults to AutoAdjust.
 */
namespace DevExpress.Diagram.Core {
    using System.ComponentModel;
    using DevExpress.Utils.Serializing;

    public interface IDiagramContainerBase : IDiagramItem {
        [DiagramCategoryAttribute(DiagramCategory.Behavior), DefaultValue(false), XtraSerializableProperty]
        bool IsSnapScope { get; set; }
        
        [DiagramCategoryAttribute(DiagramCategory.Behavior), DefaultValue(AdjustBoundaryBehavior.AutoAdjust), XtraSerializableProperty]
        AdjustBoundaryBehavior AdjustBoundsBehavior { get; set; }
    }
}
