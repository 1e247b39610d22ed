/*
 * Exposes a fixed set of shared ribbon commands, each backed by a private static field that stays
 * null until its property is first read. On that first read the getter builds a RibbonCommand
 * through the two-argument constructor, using the property name as the command name and
 * typeof(Ribbon) as the owner, so the label, both images, the screen tip description and the input
 * gestures all start out null. Every later read returns the same instance, so a label or image set
 * on it is seen by every user of that property.
 */
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Ribbon.Input
{
	/// <summary>
	/// Provides a set of static <see cref="RibbonCommand" />s.
	/// </summary>
	public static class RibbonCommands
	{
		#region AddToQuickAccessToolBar
		/// <summary>
		/// Null means the command has not been requested yet; the getter below fills it once.
		/// </summary>
		private static RibbonCommand addToQuickAccessToolBar = null;

		/// <summary>
		/// Gets the 'AddToQuickAccessToolBar' command.
		/// </summary>
		public static RibbonCommand AddToQuickAccessToolBar
		{
			get
			{
				// The null check means the instance is created once per field; because it is
				// shared, command bindings and CanExecute checks are matched against this one
				// object.
				if (addToQuickAccessToolBar == null) addToQuickAccessToolBar = new RibbonCommand("AddToQuickAccessToolBar", typeof(Ribbon));
				return addToQuickAccessToolBar;
			}
		}
		#endregion AddToQuickAccessToolBar

		#region ApplyFilter
		private static RibbonCommand applyFilter = null;

		/// <summary>
		/// Gets the 'ApplyFilter' command.
		/// </summary>
		public static RibbonCommand ApplyFilter
		{
			get
			{
				if (applyFilter == null) applyFilter = new RibbonCommand("ApplyFilter", typeof(Ribbon));
				return applyFilter;
			}
		}
		#endregion ApplyFilter

		#region CloseWindow
		private static RibbonCommand closeWindow = null;

		/// <summary>
		/// Gets the 'CloseWindow' command.
		/// </summary>
		public static RibbonCommand CloseWindow
		{
			get
			{
				// The name string matches the property name, as it does for every command in this
				// class, so the RoutedCommand Name reads back as "CloseWindow".
				if (closeWindow == null) closeWindow = new RibbonCommand("CloseWindow", typeof(Ribbon));
				return closeWindow;
			}
		}
		#endregion CloseWindow

		#region CustomizeQuickAccessToolBar
		private static RibbonCommand customizeQuickAccessToolBar = null;

		/// <summary>
		/// Gets the 'CustomizeQuickAccessToolBar' command.
		/// </summary>
		public static RibbonCommand CustomizeQuickAccessToolBar
		{
			get
			{
				if (customizeQuickAccessToolBar == null) customizeQuickAccessToolBar = new RibbonCommand("CustomizeQuickAccessToolBar", typeof(Ribbon));
				return customizeQuickAccessToolBar;
			}
		}
		#endregion CustomizeQuickAccessToolBar
		
		#region MaximizeWindow
		private static RibbonCommand maximizeWindow = null;

		/// <summary>
		/// Gets the 'MaximizeWindow' command.
		/// </summary>
		public static RibbonCommand MaximizeWindow
		{
			get
			{
				// No input gestures are passed, so this command gets no keyboard shortcut when it
				// is built; any gesture has to be added to its InputGestures afterwards.
				if (maximizeWindow == null) maximizeWindow = new RibbonCommand("MaximizeWindow", typeof(Ribbon));
				return maximizeWindow;
			}
		}
		#endregion MaximizeWindow

		#region MinimizeWindow
		private static RibbonCommand minimizeWindow = null;

		/// <summary>
		/// Gets the 'MinimizeWindow' command.
		/// </summary>
		public static RibbonCommand MinimizeWindow
		{
			get
			{
				if (minimizeWindow == null) minimizeWindow = new RibbonCommand("MinimizeWindow", typeof(Ribbon));
				return minimizeWindow;
			}
		}
		#endregion MinimizeWindow

		#region RemoveFromQuickAccessToolBar
		private static RibbonCommand removeFromQuickAccessToolBar = null;

		/// <summary>
		/// Gets the 'RemoveFromQuickAccessToolBar' command.
		/// </summary>
		public static RibbonCommand RemoveFromQuickAccessToolBar
		{
			get
			{
				if (removeFromQuickAccessToolBar == null) removeFromQuickAccessToolBar = new RibbonCommand("RemoveFromQuickAccessToolBar", typeof(Ribbon));
				return removeFromQuickAccessToolBar;
			}
		}
		#endregion RemoveFromQuickAccessToolBar

		#region RestoreWindow
		private static RibbonCommand restoreWindow = null;

		/// <summary>
		/// Gets the 'RestoreWindow' command.
		/// </summary>
		public static RibbonCommand RestoreWindow
		{
			get
			{
				if (restoreWindow == null) restoreWindow = new RibbonCommand("RestoreWindow", typeof(Ribbon));
				return restoreWindow;
			}
		}
		#endregion RestoreWindow

		#region ToggleMinimization
		private static RibbonCommand toggleMinimization = null;

		/// <summary>
		/// Gets the 'ToggleMinimization' command.
		/// </summary>
		public static RibbonCommand ToggleMinimization
		{
			get
			{
				// Same lazy pattern: the first read of ToggleMinimization creates the instance and
				// caches it in toggleMinimization.
				if (toggleMinimization == null) toggleMinimization = new RibbonCommand("ToggleMinimization", typeof(Ribbon));
				return toggleMinimization;
			}
		}
		#endregion ToggleMinimization

		#region TogglePin
		private static RibbonCommand togglePin = null;

		/// <summary>
		/// Gets the 'TogglePin' command.
		/// </summary>
		public static RibbonCommand TogglePin
		{
			get
			{
				if (togglePin == null) togglePin = new RibbonCommand("TogglePin", typeof(Ribbon));
				return togglePin;
			}
		}
		#endregion TogglePin

		#region ToggleQuickAccessToolBarLocation
		private static RibbonCommand toggleQuickAccessToolBarLocation = null;

		/// <summary>
		/// Gets the 'ToggleQuickAccessToolBarLocation' command.
		/// </summary>
		public static RibbonCommand ToggleQuickAccessToolBarLocation
		{
			get
			{
				// Label is null here, so any display text must be assigned to the returned
				// instance, which raises PropertyChanged on the shared object.
				if (toggleQuickAccessToolBarLocation == null) toggleQuickAccessToolBarLocation = new RibbonCommand("ToggleQuickAccessToolBarLocation", typeof(Ribbon));
				return toggleQuickAccessToolBarLocation;
			}
		}
		#endregion ToggleQuickAccessToolBarLocation
	}
}
