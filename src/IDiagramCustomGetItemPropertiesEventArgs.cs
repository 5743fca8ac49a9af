/*
 * Defines the arguments of an event that exposes an item type and its property descriptors, plus
 * factories for proxy descriptors whose values are reached through delegates taking the diagram
 * item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.Diagram.Core {
	public interface IDiagramCustomGetItemPropertiesEventArgs {
		Type ItemType { get; }
		PropertyDescriptorCollection Properties { get; }
		PropertyDescriptor CreateProxyProperty(PropertyDescriptor property, 
			Func<IDiagramItem, object> getObject,
			IEnumerable<Attribute> additionalAttributes = null);
		/// <summary>
		/// Typed overload that builds a named descriptor from the given getter and setter pair.
		/// </summary>
		PropertyDescriptor CreateProxyProperty<TProperty>(string name, 
			Func<IDiagramItem, TProperty> getter, Action<IDiagramItem, TProperty> setter,
			IEnumerable<Attribute> attributes = null);
	}
}
