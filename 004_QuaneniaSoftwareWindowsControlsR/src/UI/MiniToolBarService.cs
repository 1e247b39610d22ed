/*
 * Shows one mini toolbar at a time in a floating Popup and fades or closes it as the mouse and
 * keyboard move away. A single lazily created service instance holds a weak reference to the open
 * popup plus two pieces of state, a context-menu flag and a baseline mouse distance. Show,
 * ResetMiniToolBarContextMenu and ApplyAutoCloseMiniToolBar open or place the toolbar, while the
 * Preview* handlers and NotifyMouseMove feed input into UpdateOpacity or DoCleanup. Every opening
 * path calls Hide or resets the state before storing a new popup.
 */
namespace QuaneniaSoftware.Windows.Controls.Ribbon.UI {
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
	using QuaneniaSoftware.Windows.Media;
	using System;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	using System.Windows.Input;
	using System.Windows.Interop;
	using System.Windows.Media;
	using ContextMenu = QuaneniaSoftware.Windows.Controls.Ribbon.Controls.ContextMenu;
	#nullable disable

	/// <summary>
	/// Provides support for showing and using a <see cref="MiniToolBar"/> in a <see cref="Popup"/>.
	/// </summary>
	public class MiniToolBarService {

		/// <summary>
		/// Distances are in device-independent units measured outside the toolbar bounds. Normal
		/// mode fades over 11 and closes beyond 44; context-menu mode fades over 44 and closes
		/// beyond 176.
		/// </summary>
		private const double MaxMouseTrackDistance = 44;
		private const double OffsetFromMouseWhenFirstShown = 11;
		private const double MaxSubMenuOffsetFromMouse = 176;
		private const double MaxOffsetFromMouseWhereMiniToolBarOpacityWillBecomeFullyOpaque = 44;

		/// <summary>
		/// Holds the single active popup; null or a dead target both mean no toolbar is active.
		/// </summary>
		private WeakReference weakPopup;

		/// <summary>
		/// Selects the wider context-menu thresholds in UpdateOpacity.
		/// </summary>
		private bool isContextMenu;
		/// <summary>
		/// Baseline distance subtracted from later measurements, so the spot where tracking started
		/// counts as distance zero.
		/// </summary>
		private double mouseOffsetWhenFirstShown;
		private static MiniToolBarService _current;

		/// <summary>
		/// Gets the static instance of the <see cref="MiniToolBarService"/>.
		/// </summary>
		internal static MiniToolBarService Current {
			// Created on first access and reused afterwards; every static member goes through this
			// instance.
			get {
				if (_current == null)
					_current = new MiniToolBarService();
				return _current;
			}
		}

		/// <summary>
		/// Calculates the minimum distance a client-supplied mouse location is from the bounds of the specified mini toolbar.
		/// </summary>
		private double CalculateMouseDistance(MiniToolBar miniToolBar, Point clientLocation) {
			// Bounds run from the toolbar's own origin, so clientLocation must be in the toolbar's
			// coordinate space.
			var bounds = new Rect(new Point(), miniToolBar.RenderSize);
			double xDistance = 0;
			double yDistance = 0;

			if (clientLocation.X < bounds.Left)
				xDistance = bounds.Left - clientLocation.X;
			else if (clientLocation.X >= bounds.Right)
				xDistance = clientLocation.X - bounds.Right;

			// Besides measuring, the mouse entering the toolbar switches to context-menu
			// thresholds and clears the baseline, so it stays that way until cleanup or the next
			// show.
			if (bounds.Contains(clientLocation)) {
				isContextMenu = true;
				mouseOffsetWhenFirstShown = 0;
			}

			if (clientLocation.Y < bounds.Top)
				yDistance = bounds.Top - clientLocation.Y;
			else if (clientLocation.Y >= bounds.Bottom)
				yDistance = clientLocation.Y - bounds.Bottom;

			// Uses the larger axis distance, not the Euclidean one. For a 100x30 toolbar and point
			// (120, -5), x gives 20 and y gives 5, so the result is 20.
			return Math.Max(xDistance, yDistance);
		}
		
		private void DoCleanup() {
			if (weakPopup != null) {
				if (weakPopup.IsAlive) {
					var popup = (Popup)weakPopup.Target;
					popup.IsOpen = false;
					((ContentControl)popup.Child).Content = null;
					weakPopup = null;
					isContextMenu = false;
					mouseOffsetWhenFirstShown = 0;
					return;
				}
				// A collected popup just drops the reference and leaves the flag and baseline as
				// they were.
				weakPopup = null;
			}
		}

		/// <summary>
		/// Returns if a dependency object is a mini tool bar popup.
		/// </summary>
		/// <param name="dependencyObject">The dependency object to test.</param>
		internal static bool IsMiniToolBarPopup(DependencyObject dependencyObject, bool acceptContextMenu) {
			while (dependencyObject != null) {
				// An element inside a MiniToolBar matches immediately.
				if (VisualTreeHelperExtended.GetCurrentOrAncestor(dependencyObject, typeof(MiniToolBar)) != null)
					return true;
				if (!acceptContextMenu)
					return false;
				DependencyObject root = VisualTreeHelperExtended.GetRoot(dependencyObject);
				// The walk continues only when the visual root passes this type-name check;
				// otherwise the element is not a toolbar popup.
				if ((root == null) || (root.GetType().Name != ""))
					return false;
				// Steps to the Popup that owns the root and repeats. A root without a Popup parent
				// yields null, which ends the loop with false.
				dependencyObject = ((FrameworkElement)root).Parent as Popup;
			}
			return false;
		}
		internal void ResetMouseLocation() {
			if (weakPopup != null) {
				if (weakPopup.IsAlive) {
					var popup = (Popup)weakPopup.Target;
					var miniToolBar = (MiniToolBar)((ContentControl)popup.Child).Content;

					// Takes the current distance as the new baseline and shows the toolbar fully
					// opaque.
					mouseOffsetWhenFirstShown = CalculateMouseDistance(miniToolBar, Mouse.GetPosition(miniToolBar));
					miniToolBar.Opacity = 1;
				}
			}
		}
		internal void OnPreviewKeyDown(KeyEventArgs e) {
			if (e.Handled)
				return;
			if (weakPopup != null) {
				if (weakPopup.IsAlive) {
					var popup = (Popup)weakPopup.Target;
					var miniToolBar = (MiniToolBar)((ContentControl)popup.Child).Content;

					// Escape closes and consumes only while PopupControlService reports no topmost
					// popup anchor.
					if ((e.Key == Key.Escape) && (PopupControlService.Current.TopmostPopupAnchor == null)) {
						DoCleanup();
						e.Handled = true;
						return;
					}
					// Any other key closes the toolbar when focus is outside it, but leaves the
					// event unhandled so the key still reaches its target.
					if (!miniToolBar.IsKeyboardFocusWithin)
						DoCleanup();
				}
			}
		}
		internal void OnPreviewMouseDown(MouseButtonEventArgs e) {
			if ((!e.Handled) && (weakPopup != null)) {
				if (weakPopup.IsAlive) {
					// Clicks on the toolbar or a popup chain leading to it keep it open. Other
					// clicks close it without handling, so the click still proceeds.
					if (IsMiniToolBarPopup(Mouse.DirectlyOver as DependencyObject, true))
						return;
					DoCleanup();
				}
			}
		}
		internal void OnPreviewMouseMove(MouseEventArgs e) {
			if (!e.Handled && (weakPopup != null)) {
				if (weakPopup.IsAlive) {
					var popup = (Popup)weakPopup.Target;
					var miniToolBar = (MiniToolBar)((ContentControl)popup.Child).Content;
					UpdateOpacity(miniToolBar, e.GetPosition(miniToolBar));
				}
			}
		}
		internal void OnPreviewMouseWheel(MouseWheelEventArgs e) {
			if (!e.Handled && (weakPopup != null)) {
				if (weakPopup.IsAlive) {
					// The wheel closes the toolbar and is consumed.
					DoCleanup();
					e.Handled = true;
				}
			}
		}
		/// <summary>
		/// Updates the opacity of the specified mini toolbar using the specified mouse location.
		/// </summary>
		/// <param name="miniToolBar">The mini toolbar to update.</param>
		/// <param name="clientLocation">The client location of the mouse.</param>
		internal void UpdateOpacity(MiniToolBar miniToolBar, Point clientLocation) {
			// Subtracting the baseline and clamping at zero makes any distance at or below the
			// baseline count as zero.
			double mouseDistance = Math.Max(0, this.CalculateMouseDistance(miniToolBar, clientLocation) - mouseOffsetWhenFirstShown);
			double maxOpacityDistance = (isContextMenu ? MaxOffsetFromMouseWhereMiniToolBarOpacityWillBecomeFullyOpaque : OffsetFromMouseWhenFirstShown);
			double maxMouseTrackDistance = (isContextMenu ? MaxSubMenuOffsetFromMouse : MaxMouseTrackDistance);

			// Zero distance or keyboard focus inside the toolbar falls through to full opacity.
			if ((mouseDistance > 0) && (!miniToolBar.IsKeyboardFocusWithin)) {
				if (mouseDistance > maxMouseTrackDistance) {
					DoCleanup();
					return;
				}
				if (mouseDistance > maxOpacityDistance) {
					miniToolBar.Opacity = 0;
					return;
				}
				// Fades linearly from 1 at distance 0 to InitialOpacity at maxOpacityDistance. In
				// normal mode with InitialOpacity 0.5 and distance 5.5, this gives 0.5 +
				// (5.5/11)*0.5 = 0.75. Distance 20 gives 0, and 50 closes.
				miniToolBar.Opacity = miniToolBar.InitialOpacity + ((maxOpacityDistance - mouseDistance) / maxOpacityDistance * (1 - miniToolBar.InitialOpacity));
				return;
			}
			if (miniToolBar.Opacity != 1)
				miniToolBar.Opacity = 1;
		}

		/// <summary>
		/// Shows the specified mini toolbar using the specified placement target and placement point.
		/// </summary>
		/// <param name="toolBar">The mini toolbar to show.</param>
		/// <param name="placementTarget">The placement target of the floating popup.</param>
		/// <param name="clientLocation">The placement point.</param>
		private void doShow(MiniToolBar toolBar, UIElement placementTarget, Point clientLocation) {
			// Closes any previous toolbar, since only one popup reference is kept.
			Hide();

			if (BrowserInteropHelper.IsBrowserHosted)
				throw new NotSupportedException("");

			// The placement rectangle is 22 units tall, centred on the point; Top placement puts
			// the popup above it, 11 units above the mouse.
			var popup = new Popup {
				AllowsTransparency = true,
				Placement = PlacementMode.Top,
				PlacementTarget = placementTarget,
				PlacementRectangle = new Rect(clientLocation.X, clientLocation.Y - OffsetFromMouseWhenFirstShown, 0, 2 * OffsetFromMouseWhenFirstShown),
				Child = new ContentControl {
					Content = toolBar,
				},
			};
			weakPopup = new WeakReference(popup);

			isContextMenu = false;
			mouseOffsetWhenFirstShown = 0;

			// Starts at the toolbar's InitialOpacity rather than 1 until the mouse approaches.
			toolBar.Opacity = toolBar.InitialOpacity;
			popup.IsOpen = true;
		}

		internal static void ApplyAutoCloseMiniToolBar(ContextMenu contextMenu) {
			Hide();

			var miniToolBar = contextMenu.MiniToolBar;

			if ((miniToolBar == null) || BrowserInteropHelper.IsBrowserHosted)
				return;

			// For a keyboard-invoked menu, the toolbar is removed and the menu's vertical offset
			// is cleared.
			var isKeyboardInvoked = ((Keyboard.Modifiers == ModifierKeys.Shift) && Keyboard.IsKeyDown(Key.F10)) || Environment.StackTrace.Contains("");

			if (isKeyboardInvoked) {
				contextMenu.VerticalOffset = 0;
				if (contextMenu.AdditionalContent is MiniToolBar)
					contextMenu.AdditionalContent = null;
				return;
			}

			// A transparent border sized like the toolbar briefly occupies AdditionalContent
			// before the toolbar itself is placed there.
			var border = new Border() { Background = Brushes.Transparent };

			border.Width = miniToolBar.RenderSize.Width;
			border.Height = miniToolBar.RenderSize.Height;
			contextMenu.AdditionalContent = border;

			var relativeMousePosition = Mouse.PrimaryDevice.GetPosition(contextMenu);
			// Holds when the mouse, adjusted for the current offset, lies in the menu's upper
			// half.
			var isBelow = (relativeMousePosition.Y + contextMenu.VerticalOffset) < contextMenu.ActualHeight / 2;
			const double spacing = 10;

			// NaN restores automatic sizing so UpdateLayout yields the toolbar's natural height
			// for the offset.
			miniToolBar.Width = double.NaN;
			miniToolBar.Height = double.NaN;
			miniToolBar.Opacity = 1;
			contextMenu.AdditionalContent = miniToolBar;
			contextMenu.IsAdditionalContentBelow = !isBelow;
			miniToolBar.UpdateLayout();
			// Shifts the menu by toolbar height plus spacing. A 30-unit toolbar in the upper-half
			// case gives -40.
			contextMenu.VerticalOffset = (isBelow ? -1 : 1) * (miniToolBar.RenderSize.Height + spacing);
		}

		internal void ResetMiniToolBarContextMenu(ContextMenu contextMenu) {
			var miniToolBar = contextMenu.MiniToolBar;

			if (miniToolBar == null)
				return;

			// Records the toolbar's screen position so the standalone popup opens exactly where it
			// was drawn inside the menu.
			var screenLocation = miniToolBar.PointToScreen(new Point());
			var size = miniToolBar.RenderSize;

			// This non-interactive snapshot keeps the menu's layout and look while the real
			// toolbar moves into its own popup.
			var border = new Border() {
				IsHitTestVisible = false,
				Width = size.Width,
				Height = size.Height,
				Background = new VisualBrush(miniToolBar),
			};
			contextMenu.AdditionalContent = border;

			var popup = new Popup {
				AllowsTransparency = true,
				Placement = PlacementMode.AbsolutePoint,
				PlacementTarget = contextMenu.PlacementTarget,
				PlacementRectangle = new Rect(screenLocation, new Size()),
				Child = new ContentControl {
					Content = miniToolBar,
				},
			};
			weakPopup = new WeakReference(popup);

			// Context-menu mode uses the wider fade and close distances.
			isContextMenu = true;
			mouseOffsetWhenFirstShown = 0;

			popup.IsOpen = true;
			// The popup is opened first, then the menu is closed.
			contextMenu.IsOpen = false;
			contextMenu.IsHitTestVisible = true;
		}

		/// <summary>
		/// Gets the active mini toolbar or <see langword="null"/> if no mini toolbar is active.
		/// </summary>
		public static MiniToolBar ActiveMiniToolBar {
			get {
				if (Current.weakPopup != null) {
					if (Current.weakPopup.IsAlive)
						return ((ContentControl)((Popup)Current.weakPopup.Target).Child).Content as MiniToolBar;
				}
				return null;
			}
		}

		public static void Hide() {
			Current.DoCleanup();
		}

		/// <summary>
		/// Notifies the service that the mouse has moved in client coordinates.
		/// </summary>
		/// <param name="point">The location of the mouse in client coordinates.</param>
		public static void NotifyMouseMove(Point point) {
			if (Current.weakPopup != null) {
				if (Current.weakPopup.IsAlive) {
					var popup = (Popup)Current.weakPopup.Target;
					var miniToolBar = (MiniToolBar)((ContentControl)popup.Child).Content;

					// The point is compared against the toolbar's own bounds, so it must be
					// relative to the toolbar.
					Current.UpdateOpacity(miniToolBar, point);
				}
			}
		}
		/// <summary>
		/// Shows the specified mini toolbar using the specified placement target and placement point.
		/// </summary>
		/// <param name="toolBar">The mini toolbar to show.</param>
		/// <param name="placementTarget">The placement target of the floating popup.</param>
		/// <param name="clientLocation">The placement point.</param>
		public static void Show(MiniToolBar toolBar, UIElement placementTarget, Point clientLocation) {
			Current.doShow(toolBar, placementTarget, clientLocation);
		}
	}
}
