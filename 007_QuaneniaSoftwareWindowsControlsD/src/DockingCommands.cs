using QuaneniaSoftware.Products.Docking;
using System.Text;
using System.Windows.Input;
using System.Windows;
using System.Windows.Controls;

namespace QuaneniaSoftware.Windows.Controls.Docking {
	/// <summary>
	/// Provides a set of static commands that can be referenced in XAML files or bound at designer-time and run-time.
	/// </summary>
	public static class DockingCommands {

		private static RoutedUICommand activateNextDocument;
		private static RoutedUICommand activatePreviousDocument;
		private static RoutedUICommand activatePrimaryDocument;
		private static RoutedCommand activateWindow;
		private static RoutedUICommand closePrimaryDocument;
		private static RoutedUICommand closeWindow;
		private static RoutedCommand destroyWindow;
		private static RoutedUICommand makeDockable;
		private static RoutedUICommand makeDocument;
		private static RoutedUICommand makeFloating;
		private static RoutedUICommand moveToNewHorizontalContainer;
		private static RoutedUICommand moveToNewVerticalContainer;
		private static RoutedUICommand moveToNextContainer;
		private static RoutedUICommand moveToPreviousContainer;
		private static RoutedUICommand openDocumentsMenu;
		private static RoutedUICommand openOptionsMenu;
		private static RoutedUICommand openWindow;
		private static RoutedUICommand toggleWindowAutoHideState;

		/// <summary>
		/// Gets the <see cref="RoutedUICommand"/> used to cause the <see cref="QuaneniaSoftware.Windows.Controls.Docking.DockSite"/> to activate the next document MDI child window.
		/// </summary>
		/// <returns>A <see cref="RoutedUICommand"/> object.</returns>
		public static RoutedUICommand ActivateNextDocument {
			get {
				if (activateNextDocument == null) {
					activateNextDocument = new RoutedUICommand(SR.GetString(SRName.UICommandActivateNextDocumentText), "ActivateNextDocument", typeof(DockSite));
					activateNextDocument.InputGestures.Add(new KeyGesture(Key.F6, ModifierKeys.Control));
				}
				return activateNextDocument;
			}
		}

		/// <summary>
		/// Gets the <see cref="RoutedUICommand"/> used to cause the <see cref="QuaneniaSoftware.Windows.Controls.Docking.DockSite"/> to activate the previous document MDI child window.
		/// </summary>
		/// <returns>A <see cref="RoutedUICommand"/> object.</returns>
		public static RoutedUICommand ActivatePreviousDocument {
			get {
				if (activatePreviousDocument == null) {
					activatePreviousDocument = new RoutedUICommand(SR.GetString(SRName.UICommandActivatePreviousDocumentText), "ActivatePreviousDocument", typeof(DockSite));
					activatePreviousDocument.InputGestures.Add(new KeyGesture(Key.F6, ModifierKeys.Control | ModifierKeys.Shift));
				}
				return activatePreviousDocument;
			}
		}

		/// <summary>
		/// Gets the <see cref="RoutedUICommand"/> used to cause the <see cref="QuaneniaSoftware.Windows.Controls.Docking.DockSite"/> to activate the primary document MDI child window.
		/// </summary>
		/// <returns>A <see cref="RoutedUICommand"/> object.</returns>
		public static RoutedUICommand ActivatePrimaryDocument {
			get {
				if (activatePrimaryDocument == null) {
					activatePrimaryDocument = new RoutedUICommand(SR.GetString(SRName.UICommandActivatePrimaryDocumentText), "ActivatePrimaryDocument", typeof(DockSite));
					activatePrimaryDocument.InputGestures.Add(new KeyGesture(Key.Escape));
				}
				return activatePrimaryDocument;
			}
		}

		/// <summary>
		/// Gets the <see cref="RoutedCommand"/> used to cause the <see cref="QuaneniaSoftware.Windows.Controls.Docking.DockSite"/> to activate the specified <see cref="DockSiteWindow"/> MDI child window.
		/// </summary>
		/// <returns>A <see cref="RoutedCommand"/> object.</returns>
		public static RoutedCommand ActivateWindow {
			get {
				if (activateWindow == null) activateWindow = new RoutedCommand("ActivateWindow", typeof(DockSite));
				return activateWindow;
			}
		}

		/// <summary>
		/// Gets the <see cref="RoutedUICommand"/> used to cause the <see cref="QuaneniaSoftware.Windows.Controls.Docking.DockSite"/> to close the primary document MDI child window.
		/// </summary>
		/// <returns>A <see cref="RoutedUICommand"/> object.</returns>
		public static RoutedUICommand ClosePrimaryDocument {
			get {
				if (closePrimaryDocument == null) {
					closePrimaryDocument = new RoutedUICommand(SR.GetString(SRName.UICommandClosePrimaryDocumentText), "ClosePrimaryDocument", typeof(DockSite));
					closePrimaryDocument.InputGestures.Add(new KeyGesture(Key.F4, ModifierKeys.Control));
				}
				return closePrimaryDocument;
			}
		}

		/// <summary>
		/// Gets the <see cref="RoutedCommand"/> used to cause the <see cref="QuaneniaSoftware.Windows.Controls.Docking.DockSite"/> to close the specified <see cref="DockSiteWindow"/> MDI child window.
		/// </summary>
		/// <returns>A <see cref="RoutedCommand"/> object.</returns>
		public static RoutedCommand CloseWindow {
			get {
				if (closeWindow == null) {
					closeWindow = new RoutedUICommand(SR.GetString(SRName.UICommandCloseWindowText), "CloseWindow", typeof(DockSite));
				}
				return closeWindow;
			}
		}

		/// <summary>
		/// Gets the <see cref="RoutedCommand"/> used to cause the <see cref="QuaneniaSoftware.Windows.Controls.Docking.DockSite"/> to destroy the specified <see cref="DockSiteWindow"/> MDI child window.
		/// </summary>
		/// <returns>A <see cref="RoutedCommand"/> object.</returns>
		public static RoutedCommand DestroyWindow {
			get {
				if (destroyWindow == null) destroyWindow = new RoutedCommand("DestroyWindow", typeof(DockSite));
				return destroyWindow;
			}
		}

		/// <summary>
		/// Gets the <see cref="RoutedUICommand"/> used to cause the <see cref="QuaneniaSoftware.Windows.Controls.Docking.DockSite"/> to make the specified <see cref="DockSiteWindow"/> dockable.
		/// </summary>
		/// <returns>A <see cref="RoutedUICommand"/> object.</returns>
		public static RoutedUICommand MakeDockable {
			get {
				if (makeDockable == null) {
					makeDockable = new RoutedUICommand(SR.GetString(SRName.UICommandMakeDockableWindowText), "MakeDockable", typeof(DockSite));
				}
				return makeDockable;
			}
		}

		/// <summary>
		/// Gets the <see cref="RoutedUICommand"/> used to cause the <see cref="QuaneniaSoftware.Windows.Controls.Docking.DockSite"/> to make the specified <see cref="DockSiteWindow"/> a document window.
		/// </summary>
		/// <returns>A <see cref="RoutedUICommand"/> object.</returns>
		public static RoutedUICommand MakeDocument {
			get {
				if (makeDocument == null) {
					makeDocument = new RoutedUICommand(SR.GetString(SRName.UICommandMakeDocumentWindowText), "MakeDocument", typeof(DockSite));
				}
				return makeDocument;
			}
		}

		/// <summary>
		/// Gets the <see cref="RoutedUICommand"/> used to cause the <see cref="QuaneniaSoftware.Windows.Controls.Docking.DockSite"/> to make the specified <see cref="DockSiteWindow"/> floating.
		/// </summary>
		/// <returns>A <see cref="RoutedUICommand"/> object.</returns>
		public static RoutedUICommand MakeFloating {
			get {
				if (makeFloating == null) {
					makeFloating = new RoutedUICommand(SR.GetString(SRName.UICommandMakeFloatingWindowText), "MakeFloating", typeof(DockSite));
				}
				return makeFloating;
			}
		}

		/// <summary>
		/// Gets the <see cref="RoutedCommand"/> used to cause the <see cref="QuaneniaSoftware.Windows.Controls.Docking.DockSite"/> to move the specified <see cref="DockSiteWindow"/> to a new horizontal container.
		/// </summary>
		/// <returns>A <see cref="RoutedCommand"/> object.</returns>
		public static RoutedCommand MoveToNewHorizontalContainer {
			get {
				if (moveToNewHorizontalContainer == null) {
					moveToNewHorizontalContainer = new RoutedUICommand(SR.GetString(SRName.UICommandMoveToNewHorizontalContainerText), "MoveToNewHorizontalContainer", typeof(DockSite));
				}
				return moveToNewHorizontalContainer;
			}
		}

		/// <summary>
		/// Gets the <see cref="RoutedCommand"/> used to cause the <see cref="QuaneniaSoftware.Windows.Controls.Docking.DockSite"/> to move the specified <see cref="DockSiteWindow"/> to a new vertical container.
		/// </summary>
		/// <returns>A <see cref="RoutedCommand"/> object.</returns>
		public static RoutedCommand MoveToNewVerticalContainer {
			get {
				if (moveToNewVerticalContainer == null) {
					moveToNewVerticalContainer = new RoutedUICommand(SR.GetString(SRName.UICommandMoveToNewVerticalContainerText), "MoveToNewVerticalContainer", typeof(DockSite));
				}
				return moveToNewVerticalContainer;
			}
		}

		/// <summary>
		/// Gets the <see cref="RoutedCommand"/> used to cause the <see cref="QuaneniaSoftware.Windows.Controls.Docking.DockSite"/> to move the specified <see cref="DockSiteWindow"/> to the next container.
		/// </summary>
		/// <returns>A <see cref="RoutedCommand"/> object.</returns>
		public static RoutedCommand MoveToNextContainer {
			get {
				if (moveToNextContainer == null) {
					moveToNextContainer = new RoutedUICommand(SR.GetString(SRName.UICommandMoveToNextContainerText), "MoveToNextContainer", typeof(DockSite));
				}
				return moveToNextContainer;
			}
		}

		/// <summary>
		/// Gets the <see cref="RoutedCommand"/> used to cause the <see cref="QuaneniaSoftware.Windows.Controls.Docking.DockSite"/> to move the specified <see cref="DockSiteWindow"/> to the previous container.
		/// </summary>
		/// <returns>A <see cref="RoutedCommand"/> object.</returns>
		public static RoutedCommand MoveToPreviousContainer {
			get {
				if (moveToPreviousContainer == null) {
					moveToPreviousContainer = new RoutedUICommand(SR.GetString(SRName.UICommandMoveToPreviousContainerText), "MoveToPreviousContainer", typeof(DockSite));
				}
				return moveToPreviousContainer;
			}
		}

		/// <summary>
		/// Gets the <see cref="RoutedCommand"/> used to cause the <see cref="QuaneniaSoftware.Windows.Controls.Docking.DockSite"/> to open the documents menu.
		/// </summary>
		/// <returns>A <see cref="RoutedCommand"/> object.</returns>
		public static RoutedCommand OpenDocumentsMenu {
			get {
				if (openDocumentsMenu == null) {
					openDocumentsMenu = new RoutedUICommand(SR.GetString(SRName.UICommandOpenDocumentsMenuText), "OpenDocumentsMenu", typeof(DockSite));
				}
				return openDocumentsMenu;
			}
		}

		/// <summary>
		/// Gets the <see cref="RoutedCommand"/> used to cause the <see cref="QuaneniaSoftware.Windows.Controls.Docking.DockSite"/> to open the options menu.
		/// </summary>
		/// <returns>A <see cref="RoutedCommand"/> object.</returns>
		public static RoutedCommand OpenOptionsMenu {
			get {
				if (openOptionsMenu == null) {
					openOptionsMenu = new RoutedUICommand(SR.GetString(SRName.UICommandOpenOptionsMenuText), "OpenOptionsMenu", typeof(DockSite));
				}
				return openOptionsMenu;
			}
		}

		/// <summary>
		/// Gets the <see cref="RoutedCommand"/> used to cause the <see cref="QuaneniaSoftware.Windows.Controls.Docking.DockSite"/> to open the specified window.
		/// </summary>
		/// <returns>A <see cref="RoutedCommand"/> object.</returns>
		public static RoutedCommand OpenWindow {
			get {
				if (openWindow == null) {
					openWindow = new RoutedUICommand(SR.GetString(SRName.UICommandOpenWindowText), "OpenWindow", typeof(DockSite));
				}
				return openWindow;
			}
		}

		/// <summary>
		/// Gets the <see cref="RoutedUICommand"/> used to cause the <see cref="QuaneniaSoftware.Windows.Controls.Docking.DockSite"/> to toggle the auto-hide state of the specified <see cref="DockSiteWindow"/>.
		/// </summary>
		/// <returns>A <see cref="RoutedUICommand"/> object.</returns>
		public static RoutedUICommand ToggleWindowAutoHideState {
			get {
				if (toggleWindowAutoHideState == null) {
					toggleWindowAutoHideState = new RoutedUICommand(SR.GetString(SRName.UICommandToggleWindowAutoHideStateText), "ToggleWindowAutoHideState", typeof(DockSite));
				}
				return toggleWindowAutoHideState;
			}
		}
	}
}
