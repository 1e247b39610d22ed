using QuaneniaSoftware.Windows.Controls.Docking.Primitives;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace QuaneniaSoftware.Windows.Controls.Docking {
	/// <summary>
	/// Represents a host that is the root of an arbitrary dock hierarchy and provides the functionality required to enable docking.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class DockHost : HierarchyRootContainer, IDockTarget {

		/// <summary>
		/// Occurs after the layout of the container has changed.
		/// </summary>
		[Description("Occurs after the layout of the container has changed.")]
		public event RoutedEventHandler LayoutChanged {
			add { this.AddHandler(DockHost.LayoutChangedEvent, value); }
			remove { this.RemoveHandler(DockHost.LayoutChangedEvent, value); }
		}

		/// <summary>
		/// Identifies the <see cref="DockHost.LayoutChanged"/> routed event.
		/// </summary>
		public static readonly RoutedEvent LayoutChangedEvent;
		private static readonly DependencyPropertyKey dockHostPropertyKey;
		internal static readonly DependencyProperty AllowOuterDockGuidesProperty;
		/// <summary>
		/// Identifies the <see cref="DockHost.DockHostProperty"/> attached dependency property.
		/// </summary>
		public static readonly DependencyProperty DockHostProperty;

		/// <summary>
		/// The <see cref="DockHost"/> type constructor.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Required for proper initialization.")]
		static DockHost() {
			DockHost.LayoutChangedEvent = EventManager.RegisterRoutedEvent("LayoutChanged", RoutingStrategy.Direct, typeof(RoutedEventHandler), typeof(DockHost));
			DockHost.dockHostPropertyKey = DependencyProperty.RegisterAttachedReadOnly("DockHost", typeof(DockHost), typeof(DockHost), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, new PropertyChangedCallback(DockHost.OnDockHostPropertyChanged)));
			DockHost.AllowOuterDockGuidesProperty = DependencyProperty.Register("AllowOuterDockGuides", typeof(bool), typeof(DockHost), new FrameworkPropertyMetadata(true));
			DockHost.DockHostProperty = DockHost.dockHostPropertyKey.DependencyProperty;
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(DockHost), new FrameworkPropertyMetadata(typeof(DockHost)));

			// Register command bindings

			// Activate primary document
			CommandManager.RegisterClassCommandBinding(
				typeof(DockHost),
				new CommandBinding(
					DockingCommands.ActivatePrimaryDocument,
					new ExecutedRoutedEventHandler(DockHost.ExecutedActivatePrimaryDocument),
					new CanExecuteRoutedEventHandler(DockHost.CanExecuteActivatePrimaryDocument)
				)
			);

			// Close primary document
			CommandManager.RegisterClassCommandBinding(
				typeof(DockHost),
				new CommandBinding(
					DockingCommands.ClosePrimaryDocument,
					new ExecutedRoutedEventHandler(DockHost.ExecutedClosePrimaryDocument),
					new CanExecuteRoutedEventHandler(DockHost.CanExecuteClosePrimaryDocument)
				)
			);

			// Activate next document
			CommandManager.RegisterClassCommandBinding(
				typeof(DockHost),
				new CommandBinding(
					DockingCommands.ActivateNextDocument,
					new ExecutedRoutedEventHandler(DockHost.ExecutedActivateNextDocument),
					new CanExecuteRoutedEventHandler(DockHost.CanExecuteActivateNextDocument)
				)
			);

			// Activate previous document
			CommandManager.RegisterClassCommandBinding(
				typeof(DockHost),
				new CommandBinding(
					DockingCommands.ActivatePreviousDocument,
					new ExecutedRoutedEventHandler(DockHost.ExecutedActivatePreviousDocument),
					new CanExecuteRoutedEventHandler(DockHost.CanExecuteActivatePreviousDocument)
				)
			);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DockHost"/> class.
		/// </summary>
		public DockHost() {
			DockHost.SetDockHost(this, this);
			DockingWindow.SetHasWindow(this, true);
			DockingWindow.SetState(this, DockingWindowState.Docked);
		}

		/// <summary>
		/// Gets or sets whether outer dock guides are allowed.
		/// </summary>
		internal bool AllowOuterDockGuides {
			get { return (bool)this.GetValue(DockHost.AllowOuterDockGuidesProperty); }
			set { this.SetValue(DockHost.AllowOuterDockGuidesProperty, value); }
		}

		/// <summary>
		/// Determines whether the next document can be activated.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="CanExecuteRoutedEventArgs"/> that contains the event data.</param>
		private static void CanExecuteActivateNextDocument(Object sender, CanExecuteRoutedEventArgs e) {
			DockSite dockSite = ((DockHost)sender).DockSite;
			if (dockSite != null) {
				e.CanExecute = dockSite.HasDocuments;
				e.Handled = true;
			}
		}

		/// <summary>
		/// Activates the next document.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="ExecutedRoutedEventArgs"/> that contains the event data.</param>
		private static void ExecutedActivateNextDocument(Object sender, ExecutedRoutedEventArgs e) {
			DockSite dockSite = ((DockHost)sender).DockSite;
			if (dockSite != null) {
				dockSite.ActivateNextDocument();
				e.Handled = true;
			}
		}

		/// <summary>
		/// Determines whether the previous document can be activated.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="CanExecuteRoutedEventArgs"/> that contains the event data.</param>
		private static void CanExecuteActivatePreviousDocument(Object sender, CanExecuteRoutedEventArgs e) {
			DockSite dockSite = ((DockHost)sender).DockSite;
			if (dockSite != null) {
				e.CanExecute = dockSite.HasDocuments;
				e.Handled = true;
			}
		}

		/// <summary>
		/// Activates the previous document.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="ExecutedRoutedEventArgs"/> that contains the event data.</param>
		private static void ExecutedActivatePreviousDocument(Object sender, ExecutedRoutedEventArgs e) {
			DockSite dockSite = ((DockHost)sender).DockSite;
			if (dockSite != null) {
				dockSite.ActivatePreviousDocument();
				e.Handled = true;
			}
		}

		/// <summary>
		/// Determines whether the primary document can be activated.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="CanExecuteRoutedEventArgs"/> that contains the event data.</param>
		private static void CanExecuteActivatePrimaryDocument(Object sender, CanExecuteRoutedEventArgs e) {
			DockSite dockSite = ((DockHost)sender).DockSite;
			if (dockSite != null) {
				e.CanExecute = dockSite.HasFocusableWorkspaceContent;
				e.Handled = true;
			}
		}

		/// <summary>
		/// Activates the primary document.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="ExecutedRoutedEventArgs"/> that contains the event data.</param>
		private static void ExecutedActivatePrimaryDocument(Object sender, ExecutedRoutedEventArgs e) {
			DockSite dockSite = ((DockHost)sender).DockSite;
			if (dockSite != null) {
				dockSite.ActivatePrimaryDocument();
				e.Handled = true;
			}
		}

		/// <summary>
		/// Determines whether the primary document can be closed.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="CanExecuteRoutedEventArgs"/> that contains the event data.</param>
		private static void CanExecuteClosePrimaryDocument(Object sender, CanExecuteRoutedEventArgs e) {
			DockSite dockSite = ((DockHost)sender).DockSite;
			if (dockSite != null) {
				e.CanExecute = dockSite.HasDocuments;
				e.Handled = true;
			}
		}

		/// <summary>
		/// Closes the primary document.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="ExecutedRoutedEventArgs"/> that contains the event data.</param>
		private static void ExecutedClosePrimaryDocument(Object sender, ExecutedRoutedEventArgs e) {
			DockSite dockSite = ((DockHost)sender).DockSite;
			if (dockSite != null) {
				dockSite.ClosePrimaryDocument();
				e.Handled = true;
			}
		}

		/// <summary>
		/// Whenever the <see cref="DockHost.DockHostProperty"/> attached property is changed.
		/// </summary>
		/// <param name="source">The source of the event.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains the event data.</param>
		private static void OnDockHostPropertyChanged(DependencyObject source, DependencyPropertyChangedEventArgs e) {
			DockHost dockHostNew = e.NewValue as DockHost;
			if (dockHostNew != null) dockHostNew.OnDockHostPropertyChanged(source);
		}

		/// <summary>
		/// Notifies the dock site of the state of this host for the specified dependency object.
		/// </summary>
		/// <param name="source">The source of the event.</param>
		private void OnDockHostPropertyChanged(DependencyObject source) {
			DockingWindowState state = DockingWindow.GetState(this);
			if (!(source is DockHost)) {
				this.DockSite.OnHostStateChanged(source, state);
			}
		}

		/// <summary>
		/// Positions child elements and determines a size for a <see cref="HierarchyRootContainer"/>.
		/// </summary>
		/// <param name="finalSize">
		/// The final area within the parent that this object should use to
		/// arrange itself and its children.
		/// </param>
		/// <returns>
		/// The actual size that is used after the element is arranged in layout.
		/// </returns>
		protected override Size ArrangeOverride(Size finalSize) {
			Size result = base.ArrangeOverride(finalSize);   // Invoke base method first

			if (finalSize.Equals(new Size())) return result;

			if (this.Content != null) {
				UIElement control = this.Content as UIElement;
				if ((control != null) && (!control.RenderSize.Equals(new Size()))) DockSite.SetControlSize(control, control.RenderSize);
			}

			return result;
		}

		/// <summary>
		/// Gets the dock host for a specified object.
		/// </summary>
		/// <param name="obj">The dependency object to process.</param>
		/// <returns>
		/// The <see cref="DockHost"/> that is going to act as the host of the specified dependency object.
		/// </returns>
		public static DockHost GetDockHost(DependencyObject obj) {
			if (obj == null) throw new ArgumentNullException("obj");
			return (DockHost)obj.GetValue(DockHostProperty);
		}

		/// <summary>
		/// Sets the dock host attached property for a specified object.
		/// </summary>
		/// <param name="obj">The object to process.</param>
		/// <param name="value">The value to set.</param>
		private static void SetDockHost(DependencyObject obj, DockHost value) {
			if (obj == null) throw new ArgumentNullException("obj");
			obj.SetValue(dockHostPropertyKey, value);
		}

		/// <summary>
		/// Gets or sets the <see cref="DockSite"/> associated with this host.
		/// </summary>
		/// <value>The associated <see cref="DockSite"/>.</value>
		public DockSite DockSite {
			get { return DockSite.GetDockSite(this); }
			internal set { DockSite.SetDockSite(this, value); }
		}

		/// <summary>
		/// Occurs whenever the content of the container has changed.
		/// </summary>
		/// <param name="oldContent">The old value of the content property.</param>
		/// <param name="newContent">The new value of the content property.</param>
		protected override void OnContentChanged(Object oldContent, Object newContent) {
			base.OnContentChanged(oldContent, newContent);

			if (newContent != null) {
				UIElement control = this.Content as UIElement;
				if ((control != null) && (!this.RenderSize.Equals(new Size()))) DockSite.SetControlSize(control, this.RenderSize);
			}
		}

		/// <summary>
		/// Called before the <see cref="UIElement.GotKeyboardFocus"/> event occurs.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected override void OnPreviewGotKeyboardFocus(KeyboardFocusChangedEventArgs e) {
			base.OnPreviewGotKeyboardFocus(e);
			DockSite dockSite = this.DockSite;
			if (dockSite != null) {
				dockSite.SetActiveView(e.NewFocus);
			}
		}

		/// <summary>
		/// Called before the <see cref="E:System.Windows.UIElement.KeyDown"/>
		/// event occurs.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected override void OnPreviewKeyDown(KeyEventArgs e) {
			switch (e.Key) {
				case Key.LeftShift:
				case Key.RightShift:
				case Key.LeftCtrl:
				case Key.RightCtrl:
				case Key.LeftAlt:
				case Key.RightAlt:
					// Modifier keys alone keep any keyboard-related popups open
					break;
				default:
					bool isDocumentGesture = false;
					ModifierKeys modifiers = Keyboard.Modifiers;

					if ((modifiers != ModifierKeys.None) && (modifiers != ModifierKeys.Shift)) {
						// ActivateNextDocument?
						foreach (InputGesture gesture in DockingCommands.ActivateNextDocument.InputGestures) {
							KeyGesture nextKeyGesture = gesture as KeyGesture;
							if ((nextKeyGesture != null) && (nextKeyGesture.Key == e.Key) && (nextKeyGesture.Modifiers == modifiers)) {
								isDocumentGesture = true;
								break;
							}
						}

						// ActivatePreviousDocument?
						if (!isDocumentGesture) {
							foreach (InputGesture gesture in DockingCommands.ActivatePreviousDocument.InputGestures) {
								KeyGesture previousKeyGesture = gesture as KeyGesture;
								if ((previousKeyGesture != null) && (previousKeyGesture.Key == e.Key) && (previousKeyGesture.Modifiers == modifiers)) {
									isDocumentGesture = true;
									break;
								}
							}
						}
					}

					if (!isDocumentGesture) {
						// Dismiss any keyboard-related popups
						DockSite dockSite = this.DockSite;
						if (dockSite != null)
							dockSite.HideKeyboardUI();
					}
					break;
			}

			base.OnPreviewKeyDown(e);
		}

		/// <summary>
		/// Called before the <see cref="UIElement.PreviewMouseDown"/> event occurs.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected override void OnPreviewMouseDown(MouseButtonEventArgs e) {
			DockSite dockSite = this.DockSite;
			if (dockSite != null)
				dockSite.HideKeyboardUI();

			base.OnPreviewMouseDown(e);
		}

	}

}
