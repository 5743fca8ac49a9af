/*
 * Declares what a container diagram item must expose: its container shape, an optional header with
 * its padding, a content background, and how it may be dragged. It adds a set of flags that govern
 * what the items inside it may do. The interface combines IDiagramContainerBase, IDiagramShapeBase
 * and IDiagramItem. Shape, Header, ShowHeader and HeaderPadding all carry
 * AffectsActualPaddingAction as their custom action.
 */
namespace DevExpress.Diagram.Core {
    using System.ComponentModel;
    using System.Windows;
    using DevExpress.Diagram.Core.CustomActions;
    using DevExpress.Diagram.Core.Native;
    using DevExpress.Diagram.Core.TypeConverters;
    using DevExpress.Utils.Serializing;

    public interface IDiagramContainer : IDiagramContainerBase, IDiagramShapeBase, IDiagramItem {
        /// <summary>
        /// Shape is serialized and categorized but declares no DefaultValue.
        /// </summary>
        [XtraSerializableProperty]
        [DiagramCategoryAttribute(DiagramCategory.Appearance), CustomAction(typeof(AffectsActualPaddingAction))]
        ContainerShapeDescription Shape { get; set; }

        [DiagramCategoryAttribute(DiagramCategory.Common), DefaultValue((string) null), XtraSerializableProperty]
        [CustomAction(typeof(AffectsActualPaddingAction))]
        string Header { get; set; }
        
        [DiagramCategoryAttribute(DiagramCategory.Common), DefaultValue(false), XtraSerializableProperty]
        [CustomAction(typeof(AffectsActualPaddingAction))]
        bool ShowHeader { get; set; }
        
        /// <summary>
        /// ContentBackground is declared anew on this interface with only the serialization
        /// attribute, so it has neither a category nor a default value here.
        /// </summary>
        [XtraSerializableProperty]
        BrushInfo ContentBackground { get; set; }
        
        /// <summary>
        /// The default padding is parsed from "0" by the ThicknessInfo type converter.
        /// </summary>
        [DiagramCategoryAttribute(DiagramCategory.Layout), DefaultValue(typeof(ThicknessInfo), "0"), XtraSerializableProperty]
        [CustomAction(typeof(AffectsActualPaddingAction))]
        ThicknessInfo HeaderPadding { get; set; }
        
        /// <summary>
        /// DragMode defaults to ByHeaderAndBounds.
        /// </summary>
        [DiagramCategoryAttribute(DiagramCategory.Behavior), DefaultValue(ContainerDragMode.ByHeaderAndBounds), XtraSerializableProperty]
        ContainerDragMode DragMode { get; set; }
        
        /// <summary>
        /// CanAddItems and each Items flag below it default to true, so a new container permits
        /// every one of these actions.
        /// </summary>
        [DiagramCategoryAttribute(DiagramCategory.Behavior), DefaultValue(true), XtraSerializableProperty]
        bool CanAddItems { get; set; }
        
        /// <summary>
        /// Child items may attach a connector's begin point and its end point under separate flags,
        /// matching the connector's separate begin and end settings.
        /// </summary>
        [DiagramCategoryAttribute(DiagramCategory.Behavior), DefaultValue(true), XtraSerializableProperty]
        bool ItemsCanAttachConnectorBeginPoint { get; set; }
        
        [DiagramCategoryAttribute(DiagramCategory.Behavior), DefaultValue(true), XtraSerializableProperty]
        bool ItemsCanAttachConnectorEndPoint { get; set; }
        
        [DiagramCategoryAttribute(DiagramCategory.Behavior), DefaultValue(true), XtraSerializableProperty]
        bool ItemsCanSelect { get; set; }
        
        [DiagramCategoryAttribute(DiagramCategory.Behavior), DefaultValue(true), XtraSerializableProperty]
        bool ItemsCanEdit { get; set; }
        
        [DiagramCategoryAttribute(DiagramCategory.Behavior), DefaultValue(true), XtraSerializableProperty]
        bool ItemsCanMove { get; set; }
        
        [DiagramCategoryAttribute(DiagramCategory.Behavior), DefaultValue(true), XtraSerializableProperty]
        bool ItemsCanResize { get; set; }
        
        [DiagramCategoryAttribute(DiagramCategory.Behavior), DefaultValue(true), XtraSerializableProperty]
        bool ItemsCanRotate { get; set; }

        [DiagramCategoryAttribute(DiagramCategory.Behavior), DefaultValue(true), XtraSerializableProperty]
        bool ItemsCanSnapToOtherItems { get; set; }
        
        [DiagramCategoryAttribute(DiagramCategory.Behavior), DefaultValue(true), XtraSerializableProperty]
        bool ItemsCanSnapToThisItem { get; set; }
        
        [DiagramCategoryAttribute(DiagramCategory.Behavior), DefaultValue(true), XtraSerializableProperty]
        bool ItemsCanChangeParent { get; set; }
        
        /// <summary>
        /// These two flags cover copying or deleting a child item on its own, without its parent
        /// container.
        /// </summary>
        [DiagramCategoryAttribute(DiagramCategory.Behavior), DefaultValue(true), XtraSerializableProperty]
        bool ItemsCanCopyWithoutParent { get; set; }

        [DiagramCategoryAttribute(DiagramCategory.Behavior), DefaultValue(true), XtraSerializableProperty]
        bool ItemsCanDeleteWithoutParent { get; set; }
    }
}
