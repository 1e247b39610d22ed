/*
 * Names each string resource of the assembly by a constant whose value equals its own identifier;
 * callers pass these to SR.GetString, which looks the name up in the current UI culture.
 */
namespace QuaneniaSoftware.Products.Docking {

	/// <summary>
	/// Provides the names of the string resources of the assembly.
	/// </summary>
	internal static class SRName {

		/// <summary>
		/// Unlike the UICommand texts below, this name is tied to the dock site and its host
		/// control; if no resource has this key, ResourceManager.GetString returns null, and the
		/// formatting overload of SR.GetString then throws.
		/// </summary>
		public const string DockSite_HostControl_DetectedOtherParentInternal = "DockSite_HostControl_DetectedOtherParentInternal";
		/// <summary>
		/// Each UICommand constant below names a command's display text; lookups go by this exact
		/// string, so renaming one means changing the matching key in the resource file too.
		/// </summary>
		public const string UICommandActivateNextDocumentText = "UICommandActivateNextDocumentText";
		public const string UICommandActivatePreviousDocumentText = "UICommandActivatePreviousDocumentText";
		public const string UICommandActivatePrimaryDocumentText = "UICommandActivatePrimaryDocumentText";
		public const string UICommandClosePrimaryDocumentText = "UICommandClosePrimaryDocumentText";
		public const string UICommandCloseWindowText = "UICommandCloseWindowText";
		public const string UICommandMakeDockableWindowText = "UICommandMakeDockableWindowText";
		public const string UICommandMakeDocumentWindowText = "UICommandMakeDocumentWindowText";
		public const string UICommandMakeFloatingWindowText = "UICommandMakeFloatingWindowText";
		public const string UICommandMaximizeWindowText = "UICommandMaximizeWindowText";
		public const string UICommandMinimizeWindowText = "UICommandMinimizeWindowText";
		public const string UICommandMoveToNewHorizontalContainerText = "UICommandMoveToNewHorizontalContainerText";
		public const string UICommandMoveToNewVerticalContainerText = "UICommandMoveToNewVerticalContainerText";
		public const string UICommandMoveToNextContainerText = "UICommandMoveToNextContainerText";
		public const string UICommandMoveToPreviousContainerText = "UICommandMoveToPreviousContainerText";
		public const string UICommandOpenDocumentsMenuText = "UICommandOpenDocumentsMenuText";
		public const string UICommandOpenOptionsMenuText = "UICommandOpenOptionsMenuText";
		public const string UICommandOpenWindowText = "UICommandOpenWindowText";
		public const string UICommandRestoreWindowText = "UICommandRestoreWindowText";
		public const string UICommandToggleWindowAutoHideStateText = "UICommandToggleWindowAutoHideStateText";

	}

}
