/*
 * Shows ribbon screen tips, popups that open after the pointer rests on an element and hide when
 * it leaves, a key is pressed, the application deactivates or time runs out. A bubbling preview
 * event, answered by a class handler on every UIElement and ContentElement, picks the element that
 * owns the tip. One lazily created instance tracks that element and the last elements seen, all
 * through weak references, plus a single DispatcherTimer. The timer drives three phases: the hover
 * delay, the display duration and a short window after a close in which the next tip opens at
 * once. Tip content comes from attached properties, with some values falling back to the command's
 * UI provider.
 */
namespace QuaneniaSoftware.Windows.Controls.Ribbon.UI {
	using System;
	using System.ComponentModel;
	using System.Globalization;
    using System.Diagnostics.CodeAnalysis;
    using System.Security.Permissions;
    using Microsoft.Win32;
	using System.Windows;
	using System.Windows.Automation.Peers;
	using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
	using System.Windows.Input;
	using System.Windows.Interop;
	using System.Windows.Media;
	using System.Windows.Threading;
	using QuaneniaSoftware.Windows;
	using QuaneniaSoftware.Windows.Controls.Ribbon;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
    using QuaneniaSoftware.Windows.Controls.Ribbon.Input;
    using QuaneniaSoftware.Windows.Media;

	/// <summary>
	/// Exposes the ribbon screen tip services.
	/// </summary>
	public class ScreenTipService {
        /// <summary>
        /// Milliseconds the pointer must rest on a target before its tip opens when no reshow
        /// window is active.
        /// </summary>
        internal const int INITIALIZATION_DELAY = 900;
        /// <summary>
        /// Milliseconds after a visible tip closes during which a new target shows its tip without
        /// the hover delay.
        /// </summary>
        internal const int MIN_INTERVAL = 100;
        /// <summary>
        /// Milliseconds an open tip stays visible before it is closed automatically.
        /// </summary>
        internal const int SCREENTIP_DURATION = 20000;

		/// <summary>
		/// The popup now open, or null when no tip is shown; Close always clears it.
		/// </summary>
		private ScreenTip currentScreenTip;
		private WeakReference lastChecked;
		private WeakReference lastMouseDirectlyOver;
		private WeakReference lastMouseOverWithScreenTip;
		/// <summary>
		/// True only during the short reshow window that Close starts; CloseTimer resets it
		/// whenever it stops an existing timer.
		/// </summary>
		private bool showOnTimeout = false;
		private DispatcherTimer timer;
		/// <summary>
		/// Lazily created shared instance returned by Current; the static class handler reaches the
		/// service through it.
		/// </summary>
		private static ScreenTipService current = null;
		/// <summary>
		/// Bubbling preview event raised from the element under the pointer so that the element
		/// itself or an ancestor can claim the tip.
		/// </summary>
		internal static readonly RoutedEvent PreviewScreenTipChangedEvent;

		/// <summary>
		/// Direct events raised only on the owner element (or its Group); a handler that marks
		/// ScreenTipOpening handled stops the tip from opening.
		/// </summary>
		public static readonly RoutedEvent ScreenTipClosingEvent = EventManager.RegisterRoutedEvent("ScreenTipClosing", RoutingStrategy.Direct, typeof(RoutedEventHandler), typeof(ScreenTipService));
		public static readonly RoutedEvent ScreenTipOpeningEvent = EventManager.RegisterRoutedEvent("ScreenTipOpening", RoutingStrategy.Direct, typeof(RoutedEventHandler), typeof(ScreenTipService));

		/// <summary>
		/// Defaults to true, which lets GetKeyboardShortcut read a shortcut from the element's
		/// RoutedCommand.
		/// </summary>
		public static readonly DependencyProperty CanDeriveKeyboardShortcutFromCommandProperty = 
			DependencyProperty.RegisterAttached("CanDeriveKeyboardShortcutFromCommand", typeof(bool), typeof(ScreenTipService), new FrameworkPropertyMetadata(true));

		/// <summary>
		/// Each content property below has a coercion callback, so a null value coerced on a
		/// RibbonControlScreenTip with a command takes the matching value from that command's UI
		/// provider.
		/// </summary>
		public static readonly DependencyProperty ScreenTipDescriptionProperty =
			DependencyProperty.RegisterAttached("ScreenTipDescription", typeof(object), typeof(ScreenTipService), new FrameworkPropertyMetadata(null, null, new CoerceValueCallback(OnGetScreenTipDescription)));
		
		public static readonly DependencyProperty ScreenTipFooterProperty =
			DependencyProperty.RegisterAttached("ScreenTipFooter", typeof(object), typeof(ScreenTipService), new FrameworkPropertyMetadata(null, null, new CoerceValueCallback(OnGetScreenTipFooter)));


		public static readonly DependencyProperty ScreenTipHeaderProperty =
			DependencyProperty.RegisterAttached("ScreenTipHeader", typeof(object), typeof(ScreenTipService), new FrameworkPropertyMetadata(null, null, new CoerceValueCallback(OnGetScreenTipHeader)));

		public static readonly DependencyProperty ScreenTipHelpUriProperty =
			DependencyProperty.RegisterAttached("ScreenTipHelpUri", typeof(Uri), typeof(ScreenTipService), new FrameworkPropertyMetadata(null, null, new CoerceValueCallback(OnGetScreenTipHelpUri)));

		public static readonly DependencyProperty ScreenTipImageSourceProperty =
			DependencyProperty.RegisterAttached("ScreenTipImageSource", typeof(ImageSource), typeof(ScreenTipService), new FrameworkPropertyMetadata(null, null, new CoerceValueCallback(OnGetScreenTipImageSource)));

		/// <summary>
		/// Defaults to true; setting it to false keeps IsValidScreenTipTarget from choosing the
		/// element, so an ancestor may claim the tip instead.
		/// </summary>
		public static readonly DependencyProperty ScreenTipIsEnabledProperty =
			DependencyProperty.RegisterAttached("ScreenTipIsEnabled", typeof(bool), typeof(ScreenTipService), new FrameworkPropertyMetadata(true));


		/// <summary>
		/// Initializes the <see cref="ScreenTipService"/> class.
		/// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static ScreenTipService() {
			// Class handlers on both UIElement and ContentElement let any element on the bubbling
			// route answer the preview event without attaching instance handlers.
			PreviewScreenTipChangedEvent = EventManager.RegisterRoutedEvent("PreviewScreenTipChanged", RoutingStrategy.Bubble, typeof(PreviewScreenTipChangedEventHandler), typeof(ScreenTipService));
			EventManager.RegisterClassHandler(typeof(UIElement), PreviewScreenTipChangedEvent, new PreviewScreenTipChangedEventHandler(OnClassScreenTipChanged));
			EventManager.RegisterClassHandler(typeof(ContentElement), PreviewScreenTipChangedEvent, new PreviewScreenTipChangedEventHandler(OnClassScreenTipChanged));
            PopupControlService.EnsureStaticPropertiesInitialized();
		}

        /// <summary>
        /// Replaces a null value only when d is a RibbonControlScreenTip with a command and a
        /// provider exists; any other value passes through unchanged, and the four callbacks below
        /// follow the same pattern.
        /// </summary>
        private static object OnGetScreenTipDescription(DependencyObject d, object value) {
            RibbonControlScreenTip ribbonControlScreenTip = d as RibbonControlScreenTip;
            if ((ribbonControlScreenTip != null) && (ribbonControlScreenTip.Command != null) && (value == null)) {
                IRibbonCommandUIProvider provider = RibbonCommandUIManager.GetProvider(ribbonControlScreenTip.Command);
                if (provider != null) return provider.ScreenTipDescription;
            }
            return value;
        }

        private static object OnGetScreenTipFooter(DependencyObject d, object value) {
            RibbonControlScreenTip ribbonControlScreenTip = d as RibbonControlScreenTip;
            if ((ribbonControlScreenTip != null) && (ribbonControlScreenTip.Command != null) && (value == null)) {
                IRibbonCommandUIProvider provider = RibbonCommandUIManager.GetProvider(ribbonControlScreenTip.Command);
                if (provider != null) return provider.ScreenTipFooter;
            }
            return value;
        }

        private static object OnGetScreenTipHeader(DependencyObject d, object value) {
            RibbonControlScreenTip ribbonControlScreenTip = d as RibbonControlScreenTip;
            if ((ribbonControlScreenTip != null) && (ribbonControlScreenTip.Command != null) && (value == null)) {
                IRibbonCommandUIProvider provider = RibbonCommandUIManager.GetProvider(ribbonControlScreenTip.Command);
                if (provider != null) return provider.ScreenTipHeader;
            }
            return value;
        }

        private static object OnGetScreenTipHelpUri(DependencyObject d, object value) {
            RibbonControlScreenTip ribbonControlScreenTip = d as RibbonControlScreenTip;
            if ((ribbonControlScreenTip != null) && (ribbonControlScreenTip.Command != null) && (value == null)) {
                IRibbonCommandUIProvider provider = RibbonCommandUIManager.GetProvider(ribbonControlScreenTip.Command);
                if (provider != null) return provider.ScreenTipHelpUri;
            }
            return value;
        }

        private static object OnGetScreenTipImageSource(DependencyObject d, object value) {
            RibbonControlScreenTip ribbonControlScreenTip = d as RibbonControlScreenTip;
            if ((ribbonControlScreenTip != null) && (ribbonControlScreenTip.Command != null) && (value == null)) {
                IRibbonCommandUIProvider provider = RibbonCommandUIManager.GetProvider(ribbonControlScreenTip.Command);
                if (provider != null) return provider.ScreenTipImageSource;
            }
            return value;
        }

		/// <summary>
		/// Builds the popup for d, places it below the enclosing ribbon group when there is one,
		/// and returns null when nothing would be shown. Header, image, description and footer
		/// decide emptiness; a shortcut or help URI alone still yields null.
		/// </summary>
		internal static ScreenTip CreateScreenTip(DependencyObject d) {
			ScreenTip screenTip = new RibbonControlScreenTip((d is ICommandSource) ? ((ICommandSource)d).Command : null);

			// The group may be recorded by PopupControlService, for elements hosted in a group
			// popup, or found by walking up the visual tree.
			Group parentGroup = PopupControlService.GetParentGroup(d) as Group;
			if (parentGroup == null) parentGroup = (Group)VisualTreeHelperExtended.GetCurrentOrAncestor(d, typeof(Group));

			if (parentGroup != null) {
				UIElement root = (UIElement)VisualTreeHelperExtended.GetCurrentOrAncestor(d, typeof(Group));
				if (root == null) root = VisualTreeHelperExtended.GetRoot(d) as UIElement;
				if (root != null) {
					UIElement parentElement = (UIElement)VisualTreeHelperExtended.GetCurrentOrAncestor(d, typeof(UIElement));
					// Target bounds are mapped into root coordinates so the tip lines up with the
					// element horizontally but sits below the whole root. Example: an element at
					// x=120 in a 300x90 root gives a placement rectangle of (120, 0, 300, 90), and
					// the tip opens under its bottom edge.
					Rect targetRect = new Rect(new Point(0, 0), parentElement.RenderSize);
					GeneralTransform transform = parentElement.TransformToAncestor(root);
					targetRect = transform.TransformBounds(targetRect);
					screenTip.Placement = PlacementMode.Bottom;
					screenTip.PlacementRectangle = new Rect(new Point(targetRect.Left, 0), root.RenderSize);
					screenTip.PlacementTarget = root;
					// No extra gap is added while the group's popup is open; otherwise the tip is
					// pushed 5 units further down.
					screenTip.VerticalOffset = (parentGroup.IsPopupOpen ? 0 : 5);
				}
			}

			screenTip.Description = GetScreenTipDescription(d);
			screenTip.Footer = GetScreenTipFooter(d);
			screenTip.Header = GetScreenTipHeader(d);
			screenTip.HelpUri = GetScreenTipHelpUri(d);
			screenTip.ImageSource = GetScreenTipImageSource(d);
			screenTip.KeyboardShortcut = GetKeyboardShortcut(d);
			screenTip.OwnerElement = d as UIElement;

			// With no explicit header, the element's ribbon label becomes the title.
			if (screenTip.Header == null) screenTip.Header = d.GetValue(RibbonControlService.LabelProperty);
			if ((screenTip.Header == null) && (screenTip.ImageSource == null) && (screenTip.Description == null) && (screenTip.Footer == null)) return null;

			// Elements outside a group anchor the popup to themselves or their nearest UIElement
			// ancestor with the default placement.
			if (screenTip.PlacementTarget == null) screenTip.PlacementTarget = (UIElement)VisualTreeHelperExtended.GetCurrentOrAncestor(d, typeof(UIElement));

			// MaxWidth is only limited to the primary screen width outside browser hosting.
			if (!BrowserInteropHelper.IsBrowserHosted) screenTip.MaxWidth = SystemParameters.PrimaryScreenWidth;
			return screenTip;
		}

		/// <summary>
		/// Gets the current <see cref="ScreenTipService"/> instance.
		/// </summary>
		/// <value>The current <see cref="ScreenTipService"/> instance.</value>
        internal static ScreenTipService Current {
            // Created on first access; the same instance serves the class handler, the input
            // callbacks and CurrentScreenTip.
            get {
                if (current == null) current = new ScreenTipService();
                return current;
            }
        }

        /// <summary>
        /// Walks up logical content parents (ContentOperations first, then
        /// FrameworkContentElement.Parent) until a Visual is reached; returns null when the chain
        /// ends or reaches something that is neither a Visual nor a ContentElement.
        /// </summary>
        private static Visual GetContentElementParent(ContentElement element) {
            Visual parent = null;
            DependencyObject current = element;
            while (current != null) {
                parent = current as Visual;
                if (parent != null) break;

                element = current as ContentElement;
                if (element == null) break;

                current = ContentOperations.GetParent(element);
                if (current == null) {
                    FrameworkContentElement fce = element as FrameworkContentElement;
                    if (fce != null) current = fce.Parent;
                }
            }

            return parent;
        }

		/// <summary>
		/// Returns the display text of the first KeyGesture among the command's input gestures,
		/// formatted for the current culture. Mouse gestures are skipped, and non-routed commands
		/// or a cleared CanDeriveKeyboardShortcutFromCommand give null.
		/// </summary>
		internal static string GetKeyboardShortcut(DependencyObject d) {
			ICommandSource commandSource = d as ICommandSource;

			if ((commandSource != null) && GetCanDeriveKeyboardShortcutFromCommand(d)) {
				RoutedCommand routedCommand = commandSource.Command as RoutedCommand;
				if (routedCommand != null) {
                    string screenTip = null;
                    foreach (InputGesture inputGesture in routedCommand.InputGestures) {
                        KeyGesture keyGesture = inputGesture as KeyGesture;
                        if (keyGesture != null) {
                            screenTip = keyGesture.GetDisplayStringForCulture(CultureInfo.CurrentCulture);
                            break;
                        }
                    }
                    return screenTip;
				}
			}
			return null;
		}

		/// <summary>
		/// Checks the same four properties that decide emptiness in CreateScreenTip; help URI and
		/// keyboard shortcut do not count as content.
		/// </summary>
		internal static bool HasScreenTipContent(DependencyObject d) {
			if (GetScreenTipHeader(d) != null) return true;
			if (GetScreenTipDescription(d) != null) return true;
			if (GetScreenTipFooter(d) != null) return true;
			if (GetScreenTipImageSource(d) != null) return true;
			return false;
		}

		/// <summary>
		/// Decides what a change of the element under the pointer means for the tip. checkedTarget
		/// keeps the element actually hit, while target may be swapped by the preview event for the
		/// ancestor that owns the tip.
		/// </summary>
		private void LoadScreenTip(DependencyObject target) {
			DependencyObject checkedTarget = target;

			// Context menus and mini toolbar popups never get tips here, and neither does an
			// element for which no handler claims the preview event; all these cases close the tip
			// and forget its owner.
			if (IsInContextMenu(target) || MiniToolBarService.IsMiniToolBarPopup(target, false) || !ShowPreviewScreenTip(ref target)) {
				this.Close(true);
				this.LastMouseOverWithScreenTip = null;
				return;
			}

			// A null target means a handler asked to keep the current tip; it stays only if the
			// element hit is the owner or a visual descendant of it.
			if (target == null) {
				if (this.LastMouseOverWithScreenTip == null) return;

				// Walks visual parents up from the hit element; non-visual elements end the walk
				// at once, so they count as outside the owner.
				while ((checkedTarget != null) && (checkedTarget != this.LastMouseOverWithScreenTip))
					checkedTarget = (VisualTreeHelperExtended.IsVisual(checkedTarget) ? VisualTreeHelper.GetParent(checkedTarget) : null);

				if (checkedTarget == null) {
					this.Close(true);
					this.LastMouseOverWithScreenTip = null;
				}
				return;
			}

			// A different owner was claimed, so any tip from the previous owner closes first; that
			// close may start the reshow window.
			if (this.LastMouseOverWithScreenTip != null) this.Close(true);

			LastChecked = checkedTarget;
			this.LastMouseOverWithScreenTip = target;
			// The flag is read before CloseTimer, because stopping the reshow timer resets it to
			// false.
			bool showImmediately = showOnTimeout;
			this.CloseTimer();

			// Inside the reshow window the new tip opens immediately; otherwise a 900 ms hover
			// timer calls OnTimerLoadContent.
			if (showImmediately) {
				showOnTimeout = false;
				this.BeginShowScreenTip();
			}
			else {
				this.ScreenTipTimer = new DispatcherTimer(DispatcherPriority.Normal);
				this.ScreenTipTimer.Interval = TimeSpan.FromMilliseconds(900);
				this.ScreenTipTimer.Tag = true;
				this.ScreenTipTimer.Tick += new EventHandler(this.OnTimerLoadContent);
				this.ScreenTipTimer.Start();
			}
		}

		private static bool IsInContextMenu(DependencyObject d) {
			if (d == null) return false;
			return (VisualTreeHelperExtended.GetCurrentOrAncestor(d, typeof(System.Windows.Controls.ContextMenu)) != null);
		}

		/// <summary>
		/// The three weak-reference properties below drop their WeakReference once its target is
		/// collected and treat a null value as clearing it, so the service never keeps an element
		/// alive.
		/// </summary>
		private DependencyObject LastChecked {
			get {
				if (lastChecked == null) return null;
				DependencyObject value = (DependencyObject)lastChecked.Target;
				if (value == null) {
					lastChecked = null;
					return null;
				}
				return value;
			}
			set {
				if (value == null) lastChecked = null;
				else if (lastChecked == null) lastChecked = new WeakReference(value);
				else lastChecked.Target = value;
			}
		}

		private IInputElement LastMouseDirectlyOver {
			get {
				if (lastMouseDirectlyOver == null) return null;
				IInputElement value = (IInputElement)lastMouseDirectlyOver.Target;
				if (value == null) {
					lastMouseDirectlyOver = null;
					return null;
				}
				return value;
			}
			set {
				if (value == null) lastMouseDirectlyOver = null;
				else if (lastMouseDirectlyOver == null) lastMouseDirectlyOver = new WeakReference(value);
				else lastMouseDirectlyOver.Target = value;
			}
		}

		/// <summary>
		/// Besides storing the owner, the setter moves the MouseLeave subscription from the old
		/// owner to the new one, so leaving the owner closes its tip.
		/// </summary>
		private DependencyObject LastMouseOverWithScreenTip {
			get {
				if (lastMouseOverWithScreenTip == null) return null;
				DependencyObject value = (DependencyObject)lastMouseOverWithScreenTip.Target;
				if (value == null) {
					lastMouseOverWithScreenTip = null;
					return null;
				}
				return value;
			}
			set {
				if ((lastMouseOverWithScreenTip != null) && lastMouseOverWithScreenTip.IsAlive && (lastMouseOverWithScreenTip.Target is IInputElement))
					((IInputElement)lastMouseOverWithScreenTip.Target).MouseLeave -= new MouseEventHandler(this.OnMouseLeave);

				if (value == null) lastMouseOverWithScreenTip = null;
				else if (lastMouseOverWithScreenTip == null) lastMouseOverWithScreenTip = new WeakReference(value);
				else lastMouseOverWithScreenTip.Target = value;

				if ((lastMouseOverWithScreenTip != null) && lastMouseOverWithScreenTip.IsAlive && (lastMouseOverWithScreenTip.Target is IInputElement))
					((IInputElement)lastMouseOverWithScreenTip.Target).MouseLeave += new MouseEventHandler(this.OnMouseLeave);
			}
		}

		/// <summary>
		/// Raises the preview event from target and reads the handlers' answer. A new owner
		/// replaces target and returns true; a request to keep the current tip sets target to null
		/// and returns true; no answer returns false. A target that is not an IInputElement always
		/// returns false.
		/// </summary>
		private static bool ShowPreviewScreenTip(ref DependencyObject target) {
			IInputElement element = target as IInputElement;
			if (element == null) return false;

			PreviewScreenTipChangedEventArgs args = new PreviewScreenTipChangedEventArgs();
			element.RaiseEvent(args);
			if (args.ScreenTipTarget != null) {
				target = args.ScreenTipTarget;
				return true;
			}
			if (args.KeepsCurrentScreenTip) {
				target = null;
				return true;
			}
			return false;
		}

        /// <summary>
        /// Runs for each element on the bubbling route, starting at the element under the pointer;
        /// the first element that is part of the current tip or is a valid target claims the event
        /// and marks it handled.
        /// </summary>
        private static void OnClassScreenTipChanged(object sender, PreviewScreenTipChangedEventArgs e) {
            if (e.ScreenTipTarget != null) return;

            DependencyObject d = sender as DependencyObject;
            if (d == null) return;

            if (Current.IsPartOfCurrentScreenTip(d)) {
                e.Handled = true;
                e.KeepsCurrentScreenTip = true;
                return;
            }

            if (IsValidScreenTipTarget(d)) {
                e.ScreenTipTarget = d;
                e.Handled = true;
            }
        }

		/// <summary>
		/// Ends the 100 ms reshow window; CloseTimer clears showOnTimeout because a timer is
		/// running.
		/// </summary>
		private void OnTimerReshowPopup(object sender, EventArgs e) {
			this.CloseTimer();
		}

		private void OnMouseLeave(object sender, MouseEventArgs e) {
			this.Close(true);
		}

		/// <summary>
		/// Ignores repeated moves over the same element, and a move straight onto the current owner
		/// needs no reload.
		/// </summary>
		private void LoadScreenTipOnMouseChanged(IInputElement element) {
			if (element == this.LastMouseDirectlyOver) return;
			this.LastMouseDirectlyOver = element;
			if ((object)element == (object)this.LastMouseOverWithScreenTip) return;
			this.LoadScreenTip(element as DependencyObject);
		}

		private void OnTimerClosePopup(object sender, EventArgs e) {
			this.Close(false);
		}

		private void OnTimerLoadContent(object sender, EventArgs e) {
			this.BeginShowScreenTip();
		}

		/// <summary>
		/// Any key but F1 closes the tip, and F1 leaves it open.
		/// </summary>
		internal void OnKeyDown(KeyEventArgs e) {
			if (e.Key != Key.F1) this.Close(true);
		}

		internal void OnApplicationDeactivated() {
			this.Close(true);
		}

		/// <summary>
		/// Finds the deepest input element under the pointer and asks for a tip reload when it
		/// changes.
		/// </summary>
		internal void OnMouseMove(MouseEventArgs e) {
			IInputElement target = Mouse.PrimaryDevice.DirectlyOver;
			Point position = e.GetPosition(target);
			Visual visual = target as Visual;
			if (visual != null) {
				// Hit testing may find a descendant visual more precise than DirectlyOver; the
				// position is then taken again relative to it.
				HitTestResult result = VisualTreeHelper.HitTest(visual, position);
				if (result != null) {
					visual = result.VisualHit as Visual;
					if ((visual != null) && ((object)visual != (object)target)) {
						if (visual is IInputElement) target = visual as IInputElement;
						position = e.GetPosition(target);
					}
				}
			}

			UIElement element = target as UIElement;
			if (element != null) {
				// Positions outside the element's render bounds are ignored. Example: RenderSize
				// 80x22 and position (80, 10) fails X < 80, so nothing is reloaded.
				if (!((position.X >= 0.0) && (position.X < element.RenderSize.Width) && (position.Y >= 0.0) && (position.Y < element.RenderSize.Height))) return;
			}
			this.LoadScreenTipOnMouseChanged(target);
		}

		internal void CloseScreenTip() {
			this.Close(false);
		}

		/// <summary>
		/// stopShowTimer also forgets LastChecked; the auto-close after the display duration and
		/// CloseScreenTip pass false and keep it.
		/// </summary>
		internal void Close(bool stopShowTimer) {
			this.CloseTimer();
			if (stopShowTimer) this.LastChecked = null;

			DependencyObject lastMouseOverWithScreenTip = LastMouseOverWithScreenTip;
			if (lastMouseOverWithScreenTip == null) return;
			if (currentScreenTip == null) return;

			bool isOpen = currentScreenTip.IsOpen;
			try {
				// The closing event is raised on the owner only when the tip is actually visible.
				if (isOpen) {
					IInputElement element = lastMouseOverWithScreenTip as IInputElement;
					if (element != null) element.RaiseEvent(new RoutedEventArgs(ScreenTipClosingEvent, this));
				}
			} finally {
				if (isOpen) {
					currentScreenTip.IsOpen = false;
					// Starts the reshow window; CloseTimer already ran above, so assigning the
					// timer does not reset the flag just set.
					showOnTimeout = true;
					this.ScreenTipTimer = new DispatcherTimer(DispatcherPriority.Normal);
					this.ScreenTipTimer.Interval = TimeSpan.FromMilliseconds(100);
					this.ScreenTipTimer.Tick += new EventHandler(this.OnTimerReshowPopup);
					this.ScreenTipTimer.Start();
				}
				currentScreenTip = null;
			}
        }

		/// <summary>
		/// Raises ScreenTipOpening on the owner and opens the tip unless a handler marks the event
		/// handled; a shown tip closes itself after the display duration.
		/// </summary>
		private void BeginShowScreenTip() {
			this.CloseTimer();

			DependencyObject lastMouseOverWithScreenTip = LastMouseOverWithScreenTip;
			if (lastMouseOverWithScreenTip == null) return;

			bool open = true;
			IInputElement element = lastMouseOverWithScreenTip as IInputElement;
			if (element != null) {
				System.Windows.Controls.Button button = element as System.Windows.Controls.Button;
				// A button inside a Group's template that uses the group's own command hands the
				// opening event to the group.
				if ((button != null) && (button.Command != null)) {
					Group group = button.TemplatedParent as Group;
					if ((group != null) && ((object)group.Command == (object)button.Command)) {
						element = group;
					}
				}

				RoutedEventArgs newEvent = new RoutedEventArgs(ScreenTipOpeningEvent, this);
				element.RaiseEvent(newEvent);
				open = !newEvent.Handled;
			}
			if (!open) return;

			// CreateScreenTip may return null for an owner without content; then nothing opens and
			// no close timer starts.
			currentScreenTip = CreateScreenTip(lastMouseOverWithScreenTip);
			if (currentScreenTip != null) {
				currentScreenTip.IsOpen = true;

				this.ScreenTipTimer = new DispatcherTimer(DispatcherPriority.Normal);
				this.ScreenTipTimer.Interval = TimeSpan.FromMilliseconds(20000);
				this.ScreenTipTimer.Tick += new EventHandler(this.OnTimerClosePopup);
				this.ScreenTipTimer.Start();
			}
		}

		/// <summary>
		/// Stops and drops the running timer; showOnTimeout is reset only when a timer was actually
		/// running.
		/// </summary>
		private void CloseTimer() {
			if (this.timer != null) {
				this.timer.Stop();
				this.timer = null;
				this.showOnTimeout = false;
			}
		}

		/// <summary>
		/// An element qualifies when its tips are enabled and it has tip content or a ribbon label
		/// to use as header.
		/// </summary>
		private static bool IsValidScreenTipTarget(DependencyObject o) {
			if (o == null) return false;
			if (!GetScreenTipIsEnabled(o)) return false;
			if (HasScreenTipContent(o)) return true;
			if (o.GetValue(RibbonControlService.LabelProperty) != null) return true;
			return false;
		}

		/// <summary>
		/// Assigning stops any previous timer first, so at most one timer runs at a time.
		/// </summary>
		private DispatcherTimer ScreenTipTimer {
			get { return timer; }
			set {
				CloseTimer();
				timer = value;
			}
		}

		/// <summary>
		/// Tells the preview class handler to keep the current tip for d. This covers the last hit
		/// element, the owner, the popup itself or anything inside it, and any element whose
		/// IsPopupOpenProperty value is not the boolean false.
		/// </summary>
		internal bool IsPartOfCurrentScreenTip(DependencyObject d) {
			if (LastChecked == d) return true;
			if (LastMouseOverWithScreenTip == d) return true;
			if (currentScreenTip == d) return true;
			if (IsInsideCurrentScreenTip(d)) return true;
			return !false.Equals(d.GetValue(PopupControlService.IsPopupOpenProperty));
		}

		/// <summary>
		/// Content elements are resolved to their nearest Visual ancestor before testing whether
		/// they sit inside the popup's visual tree.
		/// </summary>
		private bool IsInsideCurrentScreenTip(DependencyObject d) {
			if (currentScreenTip == null) return false;

			Visual visual = d as Visual;
			if (visual == null) {
				ContentElement contentElement = d as ContentElement;
				if (contentElement != null) visual = GetContentElementParent(contentElement);
			}
			if (visual == null) return false;
			return visual.IsDescendantOf(currentScreenTip);
		}

		public static bool GetCanDeriveKeyboardShortcutFromCommand(DependencyObject obj) {
			if (obj == null) throw new ArgumentNullException("obj");
			return (bool)obj.GetValue(CanDeriveKeyboardShortcutFromCommandProperty);
		}

		public static void SetCanDeriveKeyboardShortcutFromCommand(DependencyObject obj, bool value) {
			if (obj == null) throw new ArgumentNullException("obj");
			obj.SetValue(CanDeriveKeyboardShortcutFromCommandProperty, value);
		}

		/// <summary>
		/// Reports the tip now open across the application, or null when none is shown.
		/// </summary>
		public static ScreenTip CurrentScreenTip {
			get { return Current.currentScreenTip; }
		}

		/// <summary>
		/// All attached-property accessors from here on throw ArgumentNullException for a null
		/// object and otherwise read or write the value directly. Reads of the content properties
		/// return the coerced value.
		/// </summary>
		public static object GetScreenTipDescription(DependencyObject obj) {
			if (obj == null) throw new ArgumentNullException("obj");
			return obj.GetValue(ScreenTipDescriptionProperty);
		}

		public static void SetScreenTipDescription(DependencyObject obj, object value) {
			if (obj == null) throw new ArgumentNullException("obj");
			obj.SetValue(ScreenTipDescriptionProperty, value);
		}

		public static object GetScreenTipFooter(DependencyObject obj) {
			if (obj == null) throw new ArgumentNullException("obj");
			return obj.GetValue(ScreenTipFooterProperty);
		}

		public static void SetScreenTipFooter(DependencyObject obj, object value) {
			if (obj == null) throw new ArgumentNullException("obj");
			obj.SetValue(ScreenTipFooterProperty, value);
		}

		public static object GetScreenTipHeader(DependencyObject obj) {
			if (obj == null) throw new ArgumentNullException("obj");
			return obj.GetValue(ScreenTipHeaderProperty);
		}

		public static void SetScreenTipHeader(DependencyObject obj, object value) {
			if (obj == null) throw new ArgumentNullException("obj");
			obj.SetValue(ScreenTipHeaderProperty, value);
		}

		public static Uri GetScreenTipHelpUri(DependencyObject obj) {
			if (obj == null) throw new ArgumentNullException("obj");
			return (Uri)obj.GetValue(ScreenTipHelpUriProperty);
		}

		public static void SetScreenTipHelpUri(DependencyObject obj, Uri value) {
			if (obj == null) throw new ArgumentNullException("obj");
			obj.SetValue(ScreenTipHelpUriProperty, value);
		}

		public static ImageSource GetScreenTipImageSource(DependencyObject obj) {
			if (obj == null) throw new ArgumentNullException("obj");
			return (ImageSource)obj.GetValue(ScreenTipImageSourceProperty);
		}

		public static void SetScreenTipImageSource(DependencyObject obj, ImageSource value) {
			if (obj == null) throw new ArgumentNullException("obj");
			obj.SetValue(ScreenTipImageSourceProperty, value);
		}

		/// <summary>
		/// Reads the flag that IsValidScreenTipTarget checks before the content checks.
		/// </summary>
		public static bool GetScreenTipIsEnabled(DependencyObject obj) {
			if (obj == null) throw new ArgumentNullException("obj");
			return (bool)obj.GetValue(ScreenTipIsEnabledProperty);
		}

		public static void SetScreenTipIsEnabled(DependencyObject obj, bool value) {
			if (obj == null) throw new ArgumentNullException("obj");
			obj.SetValue(ScreenTipIsEnabledProperty, value);
		}

		/// <summary>
		/// Carries the answer to the preview event: handlers set ScreenTipTarget to claim the tip
		/// or KeepsCurrentScreenTip to leave the open one in place.
		/// </summary>
		internal class PreviewScreenTipChangedEventArgs : RoutedEventArgs {
			private bool keepsCurrentScreenTip;
			private DependencyObject screenTipTarget;

			public PreviewScreenTipChangedEventArgs() : base(ScreenTipService.PreviewScreenTipChangedEvent) {
			}

			/// <summary>
			/// Casts to the typed delegate so that class handlers receive these arguments directly
			/// rather than plain RoutedEventArgs.
			/// </summary>
			protected override void InvokeEventHandler(Delegate genericHandler, object genericTarget) {
				((PreviewScreenTipChangedEventHandler)genericHandler)(genericTarget, this);
			}

			/// <summary>
			/// Read by ShowPreviewScreenTip only when ScreenTipTarget is null.
			/// </summary>
			public bool KeepsCurrentScreenTip {
				get { return keepsCurrentScreenTip; }
				set { keepsCurrentScreenTip = value; }
			}

			/// <summary>
			/// The element claiming the tip; once it is set, OnClassScreenTipChanged returns early
			/// for later elements on the route.
			/// </summary>
			public DependencyObject ScreenTipTarget {
				get { return screenTipTarget; }
				set { screenTipTarget = value; }
			}
		}

		/// <summary>
		/// Handler signature used when the preview event and its class handlers are registered in
		/// the static constructor.
		/// </summary>
		internal delegate void PreviewScreenTipChangedEventHandler(object sender, PreviewScreenTipChangedEventArgs e);
	}
}
