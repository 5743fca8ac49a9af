/*
 * Declares what a diagram connector item must expose: an arrow description and size for each end,
 * and a begin and an end attachment given as an item, a point index or a free point. It also
 * covers intermediate route points, drag and reroute permissions, the routing type, and a text
 * label with its background. The attributes on each property give the property grid and the
 * serializer a category, a default value, and where present a design-time editor, a type converter
 * and a custom action type. The three methods let callers ask for appearance invalidation,
 * rerouting and the label's size.
 */
namespace DevExpress.Diagram.Core {
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Windows;
    using DevExpress.Diagram.Core.CustomActions;
    using DevExpress.Diagram.Core.Native;
    using DevExpress.Diagram.Core.TypeConverters;
    using DevExpress.Utils.Serializing;

    public interface IDiagramConnector : IDiagramItem {
        /// <summary>
        /// BeginArrow defaults to null, while EndArrow below defaults to the description converted
        /// from "Filled90". The editor is named by an assembly-qualified string, so its type is
        /// located only when an editor is requested.
        /// </summary>
        [DiagramCategoryAttribute(DiagramCategory.Appearance), DefaultValue((string) null), Editor("DevExpress.XtraDiagram.Native.BeginArrowEditor, DevExpress.XtraDiagram.v17.1", typeof(UITypeEditor)), XtraSerializableProperty]
        ArrowDescription BeginArrow { get; set; }
        
        [DiagramCategoryAttribute(DiagramCategory.Appearance), DefaultValue(typeof(ArrowDescription), "Filled90"), Editor("DevExpress.XtraDiagram.Native.EndArrowEditor, DevExpress.XtraDiagram.v17.1", typeof(UITypeEditor)), XtraSerializableProperty]
        ArrowDescription EndArrow { get; set; }

        /// <summary>
        /// Both arrow sizes default to 7 by 7, which the Size type converter parses from "7,7".
        /// They share the ActionAffectsConnectorsRouting custom action with BeginPoint and
        /// EndPoint.
        /// </summary>
        [DiagramCategoryAttribute(DiagramCategory.Appearance), DefaultValue(typeof(Size), "7,7"), TypeConverter(typeof(ExpandableSizeConverter)), CustomAction(typeof(ActionAffectsConnectorsRouting)), XtraSerializableProperty]
        Size BeginArrowSize { get; set; }
        
        [DiagramCategoryAttribute(DiagramCategory.Appearance), DefaultValue(typeof(Size), "7,7"), TypeConverter(typeof(ExpandableSizeConverter)), CustomAction(typeof(ActionAffectsConnectorsRouting)), XtraSerializableProperty]
        Size EndArrowSize { get; set; }

        /// <summary>
        /// Both item point indexes default to -1. Unlike BeginItem and EndItem below, they are
        /// marked for serialization.
        /// </summary>
        [DiagramCategoryAttribute(DiagramCategory.Layout), DefaultValue(-1), XtraSerializableProperty]
        int BeginItemPointIndex { get; set; }
        
        [DiagramCategoryAttribute(DiagramCategory.Layout), DefaultValue(-1), XtraSerializableProperty]
        int EndItemPointIndex { get; set; }

        /// <summary>
        /// BeginPoint and EndPoint default to the origin and, unlike the other value properties
        /// here, are not marked XtraSerializableProperty.
        /// </summary>
        [DiagramCategoryAttribute(DiagramCategory.Layout), DefaultValue(typeof(Point), "0,0"), TypeConverter(typeof(ExpandablePointConverter)), CustomAction(typeof(ActionAffectsConnectorsRouting))]
        Point BeginPoint { get; set; }

        [DiagramCategoryAttribute(DiagramCategory.Layout), DefaultValue(typeof(Point), "0,0"), TypeConverter(typeof(ExpandablePointConverter)), CustomAction(typeof(ActionAffectsConnectorsRouting))]
        Point EndPoint { get; set; }

        /// <summary>
        /// Points is serialized but declares neither a category nor a DefaultValue.
        /// </summary>
        [XtraSerializableProperty]
        DiagramPointCollection Points { get; set; }

        [DiagramCategoryAttribute(DiagramCategory.Behavior), DefaultValue(true), XtraSerializableProperty]
        bool CanDragBeginPoint { get; set; }
        
        [DiagramCategoryAttribute(DiagramCategory.Behavior), DefaultValue(true), XtraSerializableProperty]
        bool CanDragEndPoint { get; set; }
        
        [DiagramCategoryAttribute(DiagramCategory.Behavior), DefaultValue(true), XtraSerializableProperty]
        bool CanChangeRoute { get; set; }
        
        /// <summary>
        /// Begin and end restrictions are set separately and both default to None.
        /// </summary>
        [DiagramCategoryAttribute(DiagramCategory.Behavior), DefaultValue(ConnectorPointRestrictions.None), XtraSerializableProperty]
        ConnectorPointRestrictions BeginPointRestrictions { get; set; }

        [DiagramCategoryAttribute(DiagramCategory.Behavior), DefaultValue(ConnectorPointRestrictions.None), XtraSerializableProperty]
        ConnectorPointRestrictions EndPointRestrictions { get; set; }

        /// <summary>
        /// Type defaults to the value ConnectorTypeConverter produces from "RightAngle". Its custom
        /// action type is ChangeConnectorTypeAffectsClearMiddlePointsAction, not the routing action
        /// used by the size and point properties.
        /// </summary>
        [DiagramCategoryAttribute(DiagramCategory.Layout), DefaultValue(typeof(ConnectorType), "RightAngle"), Editor("DevExpress.XtraDiagram.Native.ConnectorTypeEditor, DevExpress.XtraDiagram.v17.1", typeof(UITypeEditor)), TypeConverter(typeof(ConnectorTypeConverter)), CustomAction(typeof(ChangeConnectorTypeAffectsClearMiddlePointsAction)), XtraSerializableProperty]
        ConnectorType Type { get; set; }

        [DiagramCategoryAttribute(DiagramCategory.Common), DefaultValue((string) null), XtraSerializableProperty]
        string Content { get; set; }
        
        /// <summary>
        /// The default background is converted from the string "White" for BrushInfo.
        /// </summary>
        [DiagramCategoryAttribute(DiagramCategory.Appearance), DefaultValue(typeof(BrushInfo), "White"), XtraSerializableProperty]
        BrushInfo ContentBackground { get; set; }
        
        /// <summary>
        /// BeginItem and EndItem default to null and carry no serialization attribute.
        /// </summary>
        [DiagramCategoryAttribute(DiagramCategory.Layout), DefaultValue((string) null)]
        IDiagramItem BeginItem { get; set; }
        
        [DiagramCategoryAttribute(DiagramCategory.Layout), DefaultValue((string) null)]
        IDiagramItem EndItem { get; set; }

        void InvalidateAppearance();
        void UpdateRoute();
        Size GetContentSize();
    }

}
