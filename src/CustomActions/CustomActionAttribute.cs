using System;
namespace DevExpress.Diagram.Core.CustomActions {
	/// <summary>
	/// Names the action that the host's item runs after the property changes.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public sealed class CustomActionAttribute : Attribute {
		public CustomActionAttribute(Type actionType) {
			ActionType = actionType;
		}
		public Type ActionType { get; private set; }
	}
	public class ActionAffectsConnectorsRouting {
	}
	public class ChangeConnectorTypeAffectsClearMiddlePointsAction {
	}
	public class AffectsActualPaddingAction {
	}
}
