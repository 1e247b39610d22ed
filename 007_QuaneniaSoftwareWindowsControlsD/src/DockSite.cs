using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Controls.Docking.Preview;
using QuaneniaSoftware.Windows.Controls.Docking.Primitives;
using QuaneniaSoftware.Windows.Controls.Docking.Switching;
using QuaneniaSoftware.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Docking {

	/// <summary>
	/// Represents the control that owns the docking windows: it shows its <see cref="ToolWindows"/> at the sides they are docked at,
	/// auto-hidden ones in a flyout, and its <see cref="Documents"/> as standard MDI windows in its workspace, or as tabs
	/// when <see cref="UseStandardMdi"/> is set to <c>false</c>.
	/// </summary>
	public class DockSite : FrameworkElement {

		/// <summary>
		/// Identifies the DockSite attached dependency property, which the elements of the site inherit.
		/// </summary>
		public static readonly DependencyProperty DockSiteProperty;
		/// <summary>
		/// Identifies the <see cref="PrimaryDocumentChanged"/> routed event.
		/// </summary>
		public static readonly RoutedEvent PrimaryDocumentChangedEvent;
		/// <summary>
		/// Identifies the UniqueId read-only attached dependency property.
		/// </summary>
		public static readonly DependencyProperty UniqueIdProperty;
		internal static readonly DependencyPropertyKey UniqueIdPropertyKey;
		/// <summary>
		/// Identifies the <see cref="WindowClosing"/> routed event.
		/// </summary>
		public static readonly RoutedEvent WindowClosingEvent;
		/// <summary>
		/// Identifies the <see cref="WindowContextMenuOpening"/> routed event.
		/// </summary>
		public static readonly RoutedEvent WindowContextMenuOpeningEvent;
		/// <summary>
		/// Identifies the <see cref="WindowDragged"/> routed event.
		/// </summary>
		public static readonly RoutedEvent WindowDraggedEvent;
		/// <summary>
		/// Identifies the <see cref="WindowDragging"/> routed event.
		/// </summary>
		public static readonly RoutedEvent WindowDraggingEvent;

		/// <summary>
		/// The distance within which the edges of a standard MDI window snap to the edges of its neighbours.
		/// </summary>
		private const double SnapDistance = 10.0;

		private AutoHidePopup autoHidePopup;
		private AutoHideTabStrip autoHideTabStrip;
		private DockGuide dockGuide;
		private Popup dockGuidePopup;
		private DockHost dockHost;
		private Selector documentHost;
		private DocumentWindowCollection documents = new DocumentWindowCollection();
		private List<DocumentWindow> documentsInActivationOrder = new List<DocumentWindow>();
		private Point dragStart;
		private ToolWindow dragToolWindow;
		private ToolWindowDockedDropTarget dropTarget;
		private Popup dropTargetPopup;
		private DockPanel hostPanel;
		private Dictionary<StandardMdiWindowControl, Rect> restoreBounds = new Dictionary<StandardMdiWindowControl, Rect>();
		private DockPanel root;
		private SwitcherGridListBox switcher;
		private Popup switcherPopup;
		private List<DockingWindow> switcherWindows = new List<DockingWindow>();
		private List<DockingWindowContainer> toolWindowContainers = new List<DockingWindowContainer>();
		private ToolWindowCollection toolWindows = new ToolWindowCollection();

		/// <summary>
		/// The <see cref="DockSite"/> type constructor.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Required for proper initialization.")]
		static DockSite() {
			DockSite.DockSiteProperty = DependencyProperty.RegisterAttached("DockSite", typeof(DockSite), typeof(DockSite), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));
			DockSite.UniqueIdPropertyKey = DependencyProperty.RegisterAttachedReadOnly("UniqueId", typeof(Guid), typeof(DockSite), new FrameworkPropertyMetadata(Guid.Empty));
			DockSite.UniqueIdProperty = DockSite.UniqueIdPropertyKey.DependencyProperty;
			DockSite.PrimaryDocumentChangedEvent = EventManager.RegisterRoutedEvent("PrimaryDocumentChanged", RoutingStrategy.Bubble, typeof(EventHandler<DockingWindowPropertyChangedRoutedEventArgs>), typeof(DockSite));
			DockSite.WindowClosingEvent = EventManager.RegisterRoutedEvent("WindowClosing", RoutingStrategy.Bubble, typeof(EventHandler<DockingWindowEventArgs>), typeof(DockSite));
			DockSite.WindowContextMenuOpeningEvent = EventManager.RegisterRoutedEvent("WindowContextMenuOpening", RoutingStrategy.Bubble, typeof(EventHandler<DockingWindowContextMenuEventArgs>), typeof(DockSite));
			DockSite.WindowDraggedEvent = EventManager.RegisterRoutedEvent("WindowDragged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(DockSite));
			DockSite.WindowDraggingEvent = EventManager.RegisterRoutedEvent("WindowDragging", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(DockSite));

			CommandManager.RegisterClassCommandBinding(typeof(DockSite), new CommandBinding(WindowCommands.Close, new ExecutedRoutedEventHandler(DockSite.ExecutedCloseWindow)));
			CommandManager.RegisterClassCommandBinding(typeof(DockSite), new CommandBinding(WindowCommands.Maximize, new ExecutedRoutedEventHandler(DockSite.ExecutedSizeMdiWindow)));
			CommandManager.RegisterClassCommandBinding(typeof(DockSite), new CommandBinding(WindowCommands.Minimize, new ExecutedRoutedEventHandler(DockSite.ExecutedSizeMdiWindow)));
			CommandManager.RegisterClassCommandBinding(typeof(DockSite), new CommandBinding(WindowCommands.Restore, new ExecutedRoutedEventHandler(DockSite.ExecutedSizeMdiWindow)));
			CommandManager.RegisterClassCommandBinding(typeof(DockSite), new CommandBinding(DockingCommands.ActivateWindow, new ExecutedRoutedEventHandler(DockSite.ExecutedActivateWindow)));
			CommandManager.RegisterClassCommandBinding(typeof(DockSite), new CommandBinding(DockingCommands.CloseWindow, new ExecutedRoutedEventHandler(DockSite.ExecutedCloseWindow)));
			CommandManager.RegisterClassCommandBinding(typeof(DockSite), new CommandBinding(DockingCommands.DestroyWindow, new ExecutedRoutedEventHandler(DockSite.ExecutedDestroyWindow)));
			CommandManager.RegisterClassCommandBinding(typeof(DockSite), new CommandBinding(DockingCommands.OpenWindow, new ExecutedRoutedEventHandler(DockSite.ExecutedOpenWindow)));
			CommandManager.RegisterClassCommandBinding(typeof(DockSite), new CommandBinding(DockingCommands.MakeDockable, new ExecutedRoutedEventHandler(DockSite.ExecutedMakeDockable)));
			CommandManager.RegisterClassCommandBinding(typeof(DockSite), new CommandBinding(DockingCommands.MakeDocument, new ExecutedRoutedEventHandler(DockSite.ExecutedMakeDocument)));
			CommandManager.RegisterClassCommandBinding(typeof(DockSite), new CommandBinding(DockingCommands.MakeFloating, new ExecutedRoutedEventHandler(DockSite.ExecutedMakeFloating)));
			CommandManager.RegisterClassCommandBinding(typeof(DockSite), new CommandBinding(DockingCommands.MoveToNextContainer, new ExecutedRoutedEventHandler(DockSite.ExecutedMoveToNextContainer)));
			CommandManager.RegisterClassCommandBinding(typeof(DockSite), new CommandBinding(DockingCommands.MoveToPreviousContainer, new ExecutedRoutedEventHandler(DockSite.ExecutedMoveToNextContainer)));
			CommandManager.RegisterClassCommandBinding(typeof(DockSite), new CommandBinding(DockingCommands.MoveToNewHorizontalContainer, new ExecutedRoutedEventHandler(DockSite.ExecutedMoveToNewContainer)));
			CommandManager.RegisterClassCommandBinding(typeof(DockSite), new CommandBinding(DockingCommands.MoveToNewVerticalContainer, new ExecutedRoutedEventHandler(DockSite.ExecutedMoveToNewContainer)));
			CommandManager.RegisterClassCommandBinding(typeof(DockSite), new CommandBinding(DockingCommands.OpenDocumentsMenu, new ExecutedRoutedEventHandler(DockSite.ExecutedOpenDocumentsMenu)));
			CommandManager.RegisterClassCommandBinding(typeof(DockSite), new CommandBinding(DockingCommands.OpenOptionsMenu, new ExecutedRoutedEventHandler(DockSite.ExecutedOpenOptionsMenu)));
			CommandManager.RegisterClassCommandBinding(typeof(DockSite), new CommandBinding(DockingCommands.ToggleWindowAutoHideState, new ExecutedRoutedEventHandler(DockSite.ExecutedToggleWindowAutoHideState)));
			EventManager.RegisterClassHandler(typeof(DockSite), AutoHideTabItem.OpenEvent, new EventHandler<AutoHideTabItemEventArgs>(DockSite.OnAutoHideTabItemOpen));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DockSite"/> class.
		/// </summary>
		public DockSite() {
			DockSite.SetDockSite(this, this);

			documentHost = new StandardMdiHost();
			hostPanel = new DockPanel();
			hostPanel.Children.Add(documentHost);

			dockHost = new DockHost();
			dockHost.DockSite = this;
			dockHost.Content = hostPanel;
			autoHidePopup = new AutoHidePopup();
			autoHidePopup.Visibility = Visibility.Collapsed;
			Grid hostArea = new Grid();
			hostArea.Children.Add(dockHost);
			hostArea.Children.Add(autoHidePopup);

			autoHideTabStrip = new AutoHideTabStrip();
			DockPanel.SetDock(autoHideTabStrip, Dock.Left);
			root = new DockPanel();
			root.Children.Add(autoHideTabStrip);
			root.Children.Add(hostArea);
			this.AddVisualChild(root);

			switcher = new SwitcherGridListBox();
			switcherPopup = new Popup();
			switcherPopup.Child = switcher;
			switcherPopup.PlacementTarget = this;
			switcherPopup.Placement = PlacementMode.Center;

			dockGuide = new DockGuide();
			dockGuidePopup = new Popup();
			dockGuidePopup.AllowsTransparency = true;
			dockGuidePopup.Child = dockGuide;
			dockGuidePopup.PlacementTarget = dockHost;
			dockGuidePopup.Placement = PlacementMode.Center;
			dropTarget = new ToolWindowDockedDropTarget();
			dropTarget.UsePreviewValues = true;
			dropTargetPopup = new Popup();
			dropTargetPopup.AllowsTransparency = true;
			dropTargetPopup.IsHitTestVisible = false;
			dropTargetPopup.Child = dropTarget;
			dropTargetPopup.PlacementTarget = dockHost;
			dropTargetPopup.Placement = PlacementMode.Relative;

			toolWindows.CollectionChanged += new NotifyCollectionChangedEventHandler(this.OnToolWindowsChanged);
			documents.CollectionChanged += new NotifyCollectionChangedEventHandler(this.OnDocumentsChanged);
		}

		#region Events

		/// <summary>
		/// Occurs after the primary document, the most recently activated one, has changed.
		/// </summary>
		[Description("Occurs after the primary document has changed.")]
		public event EventHandler<DockingWindowPropertyChangedRoutedEventArgs> PrimaryDocumentChanged {
			add { this.AddHandler(DockSite.PrimaryDocumentChangedEvent, value); }
			remove { this.RemoveHandler(DockSite.PrimaryDocumentChangedEvent, value); }
		}

		/// <summary>
		/// Occurs before a window is closed; a handler may cancel the close.
		/// </summary>
		[Description("Occurs before a window is closed.")]
		public event EventHandler<DockingWindowEventArgs> WindowClosing {
			add { this.AddHandler(DockSite.WindowClosingEvent, value); }
			remove { this.RemoveHandler(DockSite.WindowClosingEvent, value); }
		}

		/// <summary>
		/// Occurs before the documents menu or the options menu of a window opens; a handler may change or replace the menu, or cancel it.
		/// </summary>
		[Description("Occurs before the documents menu or the options menu of a window opens.")]
		public event EventHandler<DockingWindowContextMenuEventArgs> WindowContextMenuOpening {
			add { this.AddHandler(DockSite.WindowContextMenuOpeningEvent, value); }
			remove { this.RemoveHandler(DockSite.WindowContextMenuOpeningEvent, value); }
		}

		/// <summary>
		/// Occurs after a standard MDI window has been moved by dragging.
		/// </summary>
		[Description("Occurs after a standard MDI window has been moved by dragging.")]
		public event RoutedEventHandler WindowDragged {
			add { this.AddHandler(DockSite.WindowDraggedEvent, value); }
			remove { this.RemoveHandler(DockSite.WindowDraggedEvent, value); }
		}

		/// <summary>
		/// Occurs while a standard MDI window is moved by dragging.
		/// </summary>
		[Description("Occurs while a standard MDI window is moved by dragging.")]
		public event RoutedEventHandler WindowDragging {
			add { this.AddHandler(DockSite.WindowDraggingEvent, value); }
			remove { this.RemoveHandler(DockSite.WindowDraggingEvent, value); }
		}

		#endregion

		#region Windows

		/// <summary>
		/// Gets the documents of the site, which are shown as tabs in its workspace.
		/// </summary>
		/// <value>The documents of the site.</value>
		public DocumentWindowCollection Documents {
			get { return documents; }
		}

		/// <summary>
		/// Gets whether the site holds any documents.
		/// </summary>
		public bool HasDocuments {
			get { return documents.Count > 0; }
		}

		/// <summary>
		/// Gets whether the workspace holds a document that can take the keyboard focus.
		/// </summary>
		public bool HasFocusableWorkspaceContent {
			get {
				DocumentWindow document = this.PrimaryDocument;
				return (document != null) && document.IsEnabled && document.Focusable;
			}
		}

		/// <summary>
		/// Gets the primary document, the most recently activated one.
		/// </summary>
		/// <value>The primary document, or <c>null</c> if the site holds no documents.</value>
		public DocumentWindow PrimaryDocument {
			get { return (documentsInActivationOrder.Count > 0 ? documentsInActivationOrder[0] : null); }
		}

		/// <summary>
		/// Gets the tool windows of the site, which are docked at its sides, auto-hidden or rafted.
		/// </summary>
		/// <remarks>
		/// A tool window is docked at the side its <see cref="DockPanel.DockProperty"/> names, the left one by default.
		/// </remarks>
		/// <value>The tool windows of the site.</value>
		public ToolWindowCollection ToolWindows {
			get { return toolWindows; }
		}

		/// <summary>
		/// Gets or sets whether the documents are shown as standard MDI windows, which the user moves and resizes, rather than as tabs.
		/// </summary>
		/// <value><c>true</c> for standard MDI, the default; <c>false</c> for tabbed MDI.</value>
		public bool UseStandardMdi {
			get { return documentHost is StandardMdiHost; }
			set {
				if (value == this.UseStandardMdi)
					return;
				object[] windows = new object[documentHost.Items.Count];
				documentHost.Items.CopyTo(windows, 0);
				documentHost.Items.Clear();
				hostPanel.Children.Remove(documentHost);
				documentHost = (value ? (Selector)new StandardMdiHost() : new TabbedMdiHost());
				foreach (object window in windows)
					documentHost.Items.Add(window);
				hostPanel.Children.Add(documentHost);
			}
		}

		/// <summary>
		/// Activates the next document in activation order, sending the primary document to the end of the order.
		/// </summary>
		public void ActivateNextDocument() {
			if (documentsInActivationOrder.Count < 2)
				return;
			DocumentWindow primary = documentsInActivationOrder[0];
			documentsInActivationOrder.RemoveAt(0);
			documentsInActivationOrder.Add(primary);
			this.ActivateDocument(documentsInActivationOrder[0], primary);
		}

		/// <summary>
		/// Activates the document that was activated least recently.
		/// </summary>
		public void ActivatePreviousDocument() {
			if (documentsInActivationOrder.Count < 2)
				return;
			this.ActivateDocument(documentsInActivationOrder[documentsInActivationOrder.Count - 1], documentsInActivationOrder[0]);
		}

		/// <summary>
		/// Activates the primary document, moving the keyboard focus back into the workspace.
		/// </summary>
		public void ActivatePrimaryDocument() {
			DocumentWindow primary = this.PrimaryDocument;
			if (primary != null)
				primary.Activate();
		}

		/// <summary>
		/// Closes the primary document unless a <see cref="WindowClosing"/> handler cancels it, and activates the next one.
		/// </summary>
		public void ClosePrimaryDocument() {
			DocumentWindow primary = this.PrimaryDocument;
			if ((primary != null) && this.Close(primary))
				this.ActivatePrimaryDocument();
		}

		/// <summary>
		/// Closes a window unless a <see cref="WindowClosing"/> handler cancels it; the window stays in the site's collections,
		/// hidden until it is opened again.
		/// </summary>
		/// <param name="window">The window.</param>
		/// <returns><c>true</c> if the window was closed; otherwise, <c>false</c>.</returns>
		private bool Close(DockingWindow window) {
			DockingWindowEventArgs e = new DockingWindowEventArgs(window, DockSite.WindowClosingEvent, this);
			this.RaiseEvent(e);
			if (e.Cancel)
				return false;
			DocumentWindow document = window as DocumentWindow;
			if (document != null) {
				DocumentWindow oldPrimary = this.PrimaryDocument;
				documentHost.Items.Remove(document);
				documentsInActivationOrder.Remove(document);
				if (this.PrimaryDocument != oldPrimary)
					this.RaiseEvent(new DockingWindowPropertyChangedRoutedEventArgs(DockSite.PrimaryDocumentChangedEvent, oldPrimary, this.PrimaryDocument, this));
			}
			else
				this.DetachToolWindow((ToolWindow)window);
			this.OnLayoutChanged();
			return true;
		}

		/// <summary>
		/// Activates the window given as the command parameter, or the one the command comes from, opening its flyout if it is auto-hidden.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="ExecutedRoutedEventArgs"/> that contains the event data.</param>
		private static void ExecutedActivateWindow(object sender, ExecutedRoutedEventArgs e) {
			DockSite dockSite = (DockSite)sender;
			DockingWindow window = dockSite.GetCommandWindow(e.Parameter, e.OriginalSource);
			if ((window == null) || !dockSite.IsOpen(window))
				return;
			DocumentWindow document = window as DocumentWindow;
			if (document != null)
				dockSite.ActivateDocument(document, dockSite.PrimaryDocument);
			else
				window.Activate();
			e.Handled = true;
		}

		/// <summary>
		/// Closes the window given as the command parameter, or the one the command comes from.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="ExecutedRoutedEventArgs"/> that contains the event data.</param>
		private static void ExecutedCloseWindow(object sender, ExecutedRoutedEventArgs e) {
			DockSite dockSite = (DockSite)sender;
			DockingWindow window = dockSite.GetCommandWindow(e.Parameter, e.OriginalSource);
			if ((window != null) && dockSite.IsOpen(window)) {
				dockSite.Close(window);
				e.Handled = true;
			}
		}

		/// <summary>
		/// Closes the window given as the command parameter, or the one the command comes from, and removes it from the site's collections.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="ExecutedRoutedEventArgs"/> that contains the event data.</param>
		private static void ExecutedDestroyWindow(object sender, ExecutedRoutedEventArgs e) {
			DockSite dockSite = (DockSite)sender;
			DockingWindow window = dockSite.GetCommandWindow(e.Parameter, e.OriginalSource);
			if (window == null)
				return;
			if (!dockSite.IsOpen(window) || dockSite.Close(window)) {
				if (window is DocumentWindow)
					dockSite.documents.Remove((DocumentWindow)window);
				else
					dockSite.toolWindows.Remove((ToolWindow)window);
			}
			e.Handled = true;
		}

		/// <summary>
		/// Shows the closed window given as the command parameter again: a document in the workspace, a tool window at its side.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="ExecutedRoutedEventArgs"/> that contains the event data.</param>
		private static void ExecutedOpenWindow(object sender, ExecutedRoutedEventArgs e) {
			DockSite dockSite = (DockSite)sender;
			DockingWindow window = dockSite.GetCommandWindow(e.Parameter, e.OriginalSource);
			if ((window == null) || dockSite.IsOpen(window))
				return;
			DocumentWindow document = window as DocumentWindow;
			if (document != null) {
				dockSite.documentHost.Items.Add(document);
				dockSite.ActivateDocument(document, dockSite.PrimaryDocument);
				dockSite.OnLayoutChanged();
			}
			else {
				dockSite.DockToolWindow((ToolWindow)window, DockPanel.GetDock(window));
				window.Activate();
			}
			e.Handled = true;
		}

		/// <summary>
		/// Gets whether a window of the site is shown, in a container, the workspace or the auto-hide tab strip, rather than closed.
		/// </summary>
		/// <param name="window">The window.</param>
		/// <returns><c>true</c> if the window is open; otherwise, <c>false</c>.</returns>
		private bool IsOpen(DockingWindow window) {
			ToolWindow toolWindow = window as ToolWindow;
			return (ItemsControl.ItemsControlFromItemContainer(window) != null) || ((toolWindow != null) && (this.FindAutoHideTabItem(toolWindow) != null));
		}

		/// <summary>
		/// Activates a document, making it the primary document.
		/// </summary>
		/// <param name="document">The document to activate.</param>
		/// <param name="oldPrimary">The primary document before the activation.</param>
		private void ActivateDocument(DocumentWindow document, DocumentWindow oldPrimary) {
			this.SetPrimaryDocument(document, oldPrimary);
			document.Activate();
		}

		/// <summary>
		/// Moves a document to the front of the activation order, making it the primary document.
		/// </summary>
		/// <param name="document">The document.</param>
		/// <param name="oldPrimary">The primary document before the change.</param>
		private void SetPrimaryDocument(DocumentWindow document, DocumentWindow oldPrimary) {
			documentsInActivationOrder.Remove(document);
			documentsInActivationOrder.Insert(0, document);
			if (document != oldPrimary)
				this.RaiseEvent(new DockingWindowPropertyChangedRoutedEventArgs(DockSite.PrimaryDocumentChangedEvent, oldPrimary, document, this));
		}

		/// <summary>
		/// Shows the documents added to the site in the workspace and forgets the removed ones.
		/// </summary>
		/// <param name="sender">The event source.</param>
		/// <param name="e">The event data.</param>
		private void OnDocumentsChanged(object sender, NotifyCollectionChangedEventArgs e) {
			DocumentWindow oldPrimary = this.PrimaryDocument;
			if (e.OldItems != null) {
				foreach (DocumentWindow document in e.OldItems) {
					documentHost.Items.Remove(document);
					documentsInActivationOrder.Remove(document);
				}
			}
			if (e.Action == NotifyCollectionChangedAction.Reset) {
				documentHost.Items.Clear();
				documentsInActivationOrder.Clear();
			}
			if (e.NewItems != null) {
				foreach (DocumentWindow document in e.NewItems) {
					documentHost.Items.Add(document);
					documentsInActivationOrder.Add(document);
				}
			}
			if (this.PrimaryDocument != oldPrimary)
				this.RaiseEvent(new DockingWindowPropertyChangedRoutedEventArgs(DockSite.PrimaryDocumentChangedEvent, oldPrimary, this.PrimaryDocument, this));
		}

		/// <summary>
		/// Shows the tool windows added to the site and removes the removed ones from wherever they are shown.
		/// </summary>
		/// <param name="sender">The event source.</param>
		/// <param name="e">The event data.</param>
		private void OnToolWindowsChanged(object sender, NotifyCollectionChangedEventArgs e) {
			if (e.OldItems != null) {
				foreach (ToolWindow toolWindow in e.OldItems)
					this.DetachToolWindow(toolWindow);
			}
			if (e.Action == NotifyCollectionChangedAction.Reset) {
				foreach (DockingWindowContainer container in toolWindowContainers)
					container.Items.Clear();
				toolWindowContainers.Clear();
				hostPanel.Children.RemoveRange(0, hostPanel.Children.Count - 1);
				autoHideTabStrip.Items.Clear();
				autoHidePopup.Child = null;
				autoHidePopup.Visibility = Visibility.Collapsed;
			}
			// Tool windows read from XAML join the collection before their side is set, so they are docked once the site is initialized
			if ((e.NewItems != null) && this.IsInitialized) {
				foreach (ToolWindow toolWindow in e.NewItems)
					this.DockToolWindow(toolWindow, DockPanel.GetDock(toolWindow));
			}
		}

		/// <summary>
		/// Docks the tool windows added before the site was initialized at their sides.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected override void OnInitialized(EventArgs e) {
			base.OnInitialized(e);
			foreach (ToolWindow toolWindow in toolWindows)
				this.DockToolWindow(toolWindow, DockPanel.GetDock(toolWindow));
		}

		/// <summary>
		/// Removes a tool window from the container or auto-hide tab strip that shows it, removing a docked container
		/// and closing a rafting window it leaves empty.
		/// </summary>
		/// <param name="toolWindow">The tool window.</param>
		private void DetachToolWindow(ToolWindow toolWindow) {
			RaftingHost raftingHost = RaftingHost.GetRaftingHost(toolWindow);
			ItemsControl owner = ItemsControl.ItemsControlFromItemContainer(toolWindow);
			if (owner != null)
				owner.Items.Remove(toolWindow);
			int index = toolWindowContainers.IndexOf(owner as DockingWindowContainer);
			if ((index >= 0) && (owner.Items.Count == 0)) {
				toolWindowContainers.RemoveAt(index);
				hostPanel.Children.RemoveRange(2 * index, 2);
			}
			AutoHideTabItem tabItem = this.FindAutoHideTabItem(toolWindow);
			if (tabItem != null) {
				autoHideTabStrip.Items.Remove(tabItem);
				this.CloseAutoHidePopup(toolWindow);
				toolWindow.ClearValue(DockSite.DockSiteProperty);
			}
			if ((raftingHost != null) && (raftingHost.RaftingWindow != null) && (DockSite.GetChildren(raftingHost, delegate(DependencyObject obj) { return obj is ToolWindow; }, true).Count == 0))
				raftingHost.RaftingWindow.Close(DockingWindowCloseReason.RaftingWindowClosed);
		}

		/// <summary>
		/// Gets the tool window given as the parameter of a command, or the one the command comes from.
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		/// <param name="originalSource">The element the command comes from.</param>
		/// <returns>The <see cref="ToolWindow"/>, or <c>null</c> if it is not one of the site's tool windows.</returns>
		private ToolWindow GetCommandToolWindow(object parameter, object originalSource) {
			return this.GetCommandWindow(parameter, originalSource) as ToolWindow;
		}

		/// <summary>
		/// Gets the window given as the parameter of a command, or the one the command comes from.
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		/// <param name="originalSource">The element the command comes from.</param>
		/// <returns>The <see cref="DockingWindow"/>, or <c>null</c> if it is not one of the site's windows.</returns>
		private DockingWindow GetCommandWindow(object parameter, object originalSource) {
			DockingWindow window = (parameter as DockingWindow) ?? DockSite.GetWindow(originalSource as DependencyObject);
			return ((documents.Contains(window as DocumentWindow) || toolWindows.Contains(window as ToolWindow)) ? window : null);
		}

		#endregion

		#region Containers

		/// <summary>
		/// Adds an empty container for tool windows docked at a side, with the splitter that resizes it, at an index of the docked containers.
		/// </summary>
		/// <param name="index">The index of the container among the docked containers; those after it lie nearer the workspace.</param>
		/// <param name="side">The side the container is docked at.</param>
		/// <returns>The <see cref="DockingWindowContainer"/>.</returns>
		private DockingWindowContainer AddToolWindowContainer(int index, Dock side) {
			bool isHorizontal = (side == Dock.Left) || (side == Dock.Right);
			DockingWindowContainer container = new DockingWindowContainer();
			if (isHorizontal)
				container.Width = 200;
			else
				container.Height = 200;
			DockPanel.SetDock(container, side);
			Splitter splitter = new Splitter(isHorizontal ? Orientation.Horizontal : Orientation.Vertical);
			if (isHorizontal)
				splitter.Width = 4;
			else
				splitter.Height = 4;
			DockPanel.SetDock(splitter, side);
			splitter.DragCompleted += new DragCompletedEventHandler(this.OnSplitterDragCompleted);

			// Each container is followed by its splitter, and the workspace comes last
			toolWindowContainers.Insert(index, container);
			hostPanel.Children.Insert(2 * index, splitter);
			hostPanel.Children.Insert(2 * index, container);
			return container;
		}

		/// <summary>
		/// Docks a tool window at a side of the site, in the first container docked at that side, which is created if there is none.
		/// </summary>
		/// <param name="toolWindow">The tool window.</param>
		/// <param name="side">The side.</param>
		private void DockToolWindow(ToolWindow toolWindow, Dock side) {
			foreach (DockingWindowContainer container in toolWindowContainers) {
				if (DockPanel.GetDock(container) == side) {
					this.MoveToContainer(toolWindow, container);
					return;
				}
			}
			this.MoveToContainer(toolWindow, this.AddToolWindowContainer(toolWindowContainers.Count, side));
		}

		/// <summary>
		/// Moves a tool window into a docked container, as its selected tab, and notes the side of the container on the window.
		/// </summary>
		/// <param name="toolWindow">The tool window.</param>
		/// <param name="container">The docked container.</param>
		private void MoveToContainer(ToolWindow toolWindow, DockingWindowContainer container) {
			if (ItemsControl.ItemsControlFromItemContainer(toolWindow) == container)
				return;
			this.DetachToolWindow(toolWindow);
			DockPanel.SetDock(toolWindow, DockPanel.GetDock(container));
			container.Items.Add(toolWindow);
			container.SelectedItem = toolWindow;
			DockingWindow.SetState(toolWindow, DockingWindowState.Docked);
			this.OnLayoutChanged();
		}

		/// <summary>
		/// Raises the <see cref="DockHost.LayoutChanged"/> event of the site's dock host after a window has been docked, floated, auto-hidden,
		/// closed, opened or moved.
		/// </summary>
		private void OnLayoutChanged() {
			dockHost.RaiseEvent(new RoutedEventArgs(DockHost.LayoutChangedEvent, dockHost));
		}

		/// <summary>
		/// Docks the rafted, auto-hidden or closed tool window of the command at its side, or brings one shown in the workspace back there.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="ExecutedRoutedEventArgs"/> that contains the event data.</param>
		private static void ExecutedMakeDockable(object sender, ExecutedRoutedEventArgs e) {
			DockSite dockSite = (DockSite)sender;
			ToolWindow toolWindow = dockSite.GetCommandToolWindow(e.Parameter, e.OriginalSource);
			if ((toolWindow == null) || dockSite.toolWindowContainers.Contains(ItemsControl.ItemsControlFromItemContainer(toolWindow) as DockingWindowContainer))
				return;
			dockSite.DockToolWindow(toolWindow, DockPanel.GetDock(toolWindow));
			e.Handled = true;
		}

		/// <summary>
		/// Shows the tool window of the command in the workspace, among the documents.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="ExecutedRoutedEventArgs"/> that contains the event data.</param>
		private static void ExecutedMakeDocument(object sender, ExecutedRoutedEventArgs e) {
			DockSite dockSite = (DockSite)sender;
			ToolWindow toolWindow = dockSite.GetCommandToolWindow(e.Parameter, e.OriginalSource);
			if ((toolWindow == null) || dockSite.documentHost.Items.Contains(toolWindow))
				return;
			dockSite.DetachToolWindow(toolWindow);
			dockSite.documentHost.Items.Add(toolWindow);
			DockingWindow.SetState(toolWindow, DockingWindowState.Document);
			toolWindow.Activate();
			dockSite.OnLayoutChanged();
			e.Handled = true;
		}

		/// <summary>
		/// Moves the docked tool window of the command to a new container next to its own, laid across the top or bottom of the site
		/// for a new horizontal container, or up the left or right side for a new vertical one; it keeps its side if that suits.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="ExecutedRoutedEventArgs"/> that contains the event data.</param>
		private static void ExecutedMoveToNewContainer(object sender, ExecutedRoutedEventArgs e) {
			DockSite dockSite = (DockSite)sender;
			ToolWindow toolWindow = dockSite.GetCommandToolWindow(e.Parameter, e.OriginalSource);
			int index = dockSite.toolWindowContainers.IndexOf(ItemsControl.ItemsControlFromItemContainer(toolWindow) as DockingWindowContainer);
			if (index < 0)
				return;
			bool isHorizontal = (e.Command == DockingCommands.MoveToNewHorizontalContainer);
			Dock side = DockPanel.GetDock(dockSite.toolWindowContainers[index]);
			if (isHorizontal != ((side == Dock.Top) || (side == Dock.Bottom)))
				side = (isHorizontal ? Dock.Bottom : Dock.Right);
			dockSite.MoveToContainer(toolWindow, dockSite.AddToolWindowContainer(index + 1, side));
			e.Handled = true;
		}

		/// <summary>
		/// Moves the docked tool window of the command to the next docked container, or to the previous one, taking on its side.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="ExecutedRoutedEventArgs"/> that contains the event data.</param>
		private static void ExecutedMoveToNextContainer(object sender, ExecutedRoutedEventArgs e) {
			DockSite dockSite = (DockSite)sender;
			ToolWindow toolWindow = dockSite.GetCommandToolWindow(e.Parameter, e.OriginalSource);
			int index = dockSite.toolWindowContainers.IndexOf(ItemsControl.ItemsControlFromItemContainer(toolWindow) as DockingWindowContainer);
			int count = dockSite.toolWindowContainers.Count;
			if ((index < 0) || (count < 2))
				return;
			index = (index + (e.Command == DockingCommands.MoveToNextContainer ? 1 : count - 1)) % count;
			dockSite.MoveToContainer(toolWindow, dockSite.toolWindowContainers[index]);
			e.Handled = true;
		}

		/// <summary>
		/// Resizes the docked container before a splitter by the distance the splitter was dragged toward or away from the workspace.
		/// </summary>
		/// <param name="sender">The splitter.</param>
		/// <param name="e">The event data.</param>
		private void OnSplitterDragCompleted(object sender, DragCompletedEventArgs e) {
			if (e.Canceled)
				return;
			FrameworkElement container = (FrameworkElement)hostPanel.Children[hostPanel.Children.IndexOf((UIElement)sender) - 1];
			switch (DockPanel.GetDock(container)) {
				case Dock.Left:
					container.Width = Math.Max(container.MinWidth, container.ActualWidth + e.HorizontalChange);
					break;
				case Dock.Right:
					container.Width = Math.Max(container.MinWidth, container.ActualWidth - e.HorizontalChange);
					break;
				case Dock.Top:
					container.Height = Math.Max(container.MinHeight, container.ActualHeight + e.VerticalChange);
					break;
				default:
					container.Height = Math.Max(container.MinHeight, container.ActualHeight - e.VerticalChange);
					break;
			}
		}

		#endregion

		#region Auto-hide

		/// <summary>
		/// Hides the flyout if it shows the specified tool window.
		/// </summary>
		/// <param name="toolWindow">The tool window.</param>
		private void CloseAutoHidePopup(ToolWindow toolWindow) {
			Border flyout = autoHidePopup.Child as Border;
			if ((flyout != null) && (flyout.Tag == toolWindow)) {
				((ContentPresenter)flyout.Child).Content = null;
				autoHidePopup.Child = null;
				autoHidePopup.Visibility = Visibility.Collapsed;
			}
		}

		/// <summary>
		/// Toggles the auto-hide state of the tool window given as the command parameter, or of the one the command comes from.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="ExecutedRoutedEventArgs"/> that contains the event data.</param>
		private static void ExecutedToggleWindowAutoHideState(object sender, ExecutedRoutedEventArgs e) {
			DockSite dockSite = (DockSite)sender;
			ToolWindow toolWindow = dockSite.GetCommandToolWindow(e.Parameter, e.OriginalSource);
			if (toolWindow == null)
				return;

			AutoHideTabItem tabItem = dockSite.FindAutoHideTabItem(toolWindow);
			dockSite.DetachToolWindow(toolWindow);
			if (tabItem == null) {
				tabItem = new AutoHideTabItem();
				tabItem.Window = toolWindow;
				tabItem.Content = Convert.ToString(toolWindow.Header);
				// The tab takes no focus, so that pressing it leaves the focus in the flyout it closes
				tabItem.Focusable = false;
				dockSite.autoHideTabStrip.Items.Add(tabItem);
				DockingWindow.SetState(toolWindow, DockingWindowState.AutoHide);
				// Out of the tree, the window keeps its site, for Activate to open its flyout
				DockSite.SetDockSite(toolWindow, dockSite);
				dockSite.OnLayoutChanged();
			}
			else {
				dockSite.DockToolWindow(toolWindow, DockPanel.GetDock(toolWindow));
			}
			e.Handled = true;
		}

		/// <summary>
		/// Finds the auto-hide tab of a tool window.
		/// </summary>
		/// <param name="toolWindow">The tool window.</param>
		/// <returns>The <see cref="AutoHideTabItem"/> of the tool window, or <c>null</c> if it is not auto-hidden.</returns>
		private AutoHideTabItem FindAutoHideTabItem(ToolWindow toolWindow) {
			foreach (AutoHideTabItem tabItem in autoHideTabStrip.Items) {
				if (tabItem.Window == toolWindow)
					return tabItem;
			}
			return null;
		}

		/// <summary>
		/// Shows the content of an auto-hidden tool window in the flyout, or hides the flyout if it already shows it.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An <see cref="AutoHideTabItemEventArgs"/> that contains the event data.</param>
		private static void OnAutoHideTabItemOpen(object sender, AutoHideTabItemEventArgs e) {
			DockSite dockSite = (DockSite)sender;
			ToolWindow toolWindow = e.Item.Window;
			Border flyout = dockSite.autoHidePopup.Child as Border;
			if ((flyout != null) && (flyout.Tag == toolWindow)) {
				dockSite.CloseAutoHidePopup(toolWindow);
			}
			else {
				dockSite.OpenAutoHidePopup(toolWindow);
			}
			e.Handled = true;
		}

		/// <summary>
		/// Shows the content of a window in the flyout if it is auto-hidden and not shown there already.
		/// </summary>
		/// <param name="window">The window.</param>
		internal void OpenAutoHidePopup(DockingWindow window) {
			Border flyout = autoHidePopup.Child as Border;
			if ((this.FindAutoHideTabItem(window as ToolWindow) == null) || ((flyout != null) && (flyout.Tag == window)))
				return;
			if (flyout != null)
				((ContentPresenter)flyout.Child).Content = null;
			ContentPresenter presenter = new ContentPresenter();
			presenter.Content = window.Content;
			flyout = new Border();
			flyout.Tag = window;
			flyout.Background = SystemColors.WindowBrush;
			flyout.BorderBrush = SystemColors.ActiveBorderBrush;
			flyout.BorderThickness = new Thickness(1);
			flyout.Child = presenter;
			flyout.IsKeyboardFocusWithinChanged += new DependencyPropertyChangedEventHandler(this.OnAutoHidePopupFocusWithinChanged);
			autoHidePopup.Child = flyout;
			autoHidePopup.Visibility = Visibility.Visible;
			// Laid out at once, so that the content can take the keyboard focus
			autoHidePopup.UpdateLayout();
		}

		/// <summary>
		/// Hides the flyout when the keyboard focus leaves it.
		/// </summary>
		/// <param name="sender">The flyout.</param>
		/// <param name="e">The event data.</param>
		private void OnAutoHidePopupFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e) {
			Border flyout = (Border)sender;
			if (!(bool)e.NewValue && (autoHidePopup.Child == flyout))
				this.CloseAutoHidePopup((ToolWindow)flyout.Tag);
		}

		#endregion

		#region Menus

		/// <summary>
		/// Creates a menu item that executes a command of the site for a window.
		/// </summary>
		/// <param name="command">The command.</param>
		/// <param name="window">The window, the command parameter.</param>
		/// <returns>The <see cref="MenuItem"/>.</returns>
		private MenuItem CreateMenuItem(ICommand command, DockingWindow window) {
			MenuItem item = new MenuItem();
			item.Command = command;
			item.CommandParameter = window;
			item.CommandTarget = this;
			return item;
		}

		/// <summary>
		/// Opens a menu of the documents in the workspace; choosing one activates it.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="ExecutedRoutedEventArgs"/> that contains the event data.</param>
		private static void ExecutedOpenDocumentsMenu(object sender, ExecutedRoutedEventArgs e) {
			DockSite dockSite = (DockSite)sender;
			if (dockSite.documentHost.Items.Count == 0)
				return;
			ContextMenu menu = new ContextMenu();
			foreach (DockingWindow window in dockSite.documentHost.Items) {
				MenuItem item = dockSite.CreateMenuItem(DockingCommands.ActivateWindow, window);
				item.Header = Convert.ToString(window.Header);
				menu.Items.Add(item);
			}
			dockSite.ShowContextMenu(dockSite.PrimaryDocument, menu);
			e.Handled = true;
		}

		/// <summary>
		/// Opens a menu of the commands that apply to the window given as the command parameter, or the one the command comes from.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="ExecutedRoutedEventArgs"/> that contains the event data.</param>
		private static void ExecutedOpenOptionsMenu(object sender, ExecutedRoutedEventArgs e) {
			DockSite dockSite = (DockSite)sender;
			DockingWindow window = dockSite.GetCommandWindow(e.Parameter, e.OriginalSource);
			if ((window == null) || !dockSite.IsOpen(window))
				return;

			List<ICommand> commands = new List<ICommand>();
			DockingWindowState state = DockingWindow.GetState(window);
			if (window is ToolWindow) {
				if (state != DockingWindowState.Undocked)
					commands.Add(DockingCommands.MakeFloating);
				if (state != DockingWindowState.Docked)
					commands.Add(DockingCommands.MakeDockable);
				if (state != DockingWindowState.Document) {
					commands.Add(DockingCommands.MakeDocument);
					commands.Add(DockingCommands.ToggleWindowAutoHideState);
				}
				if (state == DockingWindowState.Docked)
					commands.AddRange(new ICommand[] { DockingCommands.MoveToNextContainer, DockingCommands.MoveToPreviousContainer, DockingCommands.MoveToNewHorizontalContainer, DockingCommands.MoveToNewVerticalContainer });
			}
			commands.Add(DockingCommands.CloseWindow);

			ContextMenu menu = new ContextMenu();
			foreach (ICommand command in commands)
				menu.Items.Add(dockSite.CreateMenuItem(command, window));
			dockSite.ShowContextMenu(window, menu);
			e.Handled = true;
		}

		/// <summary>
		/// Raises the <see cref="WindowContextMenuOpening"/> event for a menu and opens the menu its handlers leave, unless they cancel it.
		/// </summary>
		/// <param name="window">The window the menu is for.</param>
		/// <param name="menu">The menu.</param>
		private void ShowContextMenu(DockingWindow window, ContextMenu menu) {
			DockingWindowContextMenuEventArgs e = new DockingWindowContextMenuEventArgs(window, DockSite.WindowContextMenuOpeningEvent, this);
			e.ContextMenu = menu;
			this.RaiseEvent(e);
			if (e.Cancel || (e.ContextMenu == null))
				return;
			e.ContextMenu.PlacementTarget = this;
			e.ContextMenu.IsOpen = true;
		}

		#endregion

		#region Standard MDI

		/// <summary>
		/// Maximizes, minimizes or restores the standard MDI window given as the command parameter, or the one the command comes from.
		/// </summary>
		/// <remarks>
		/// A maximized window fills the workspace, a minimized one takes its smallest size at the bottom left of the workspace,
		/// and restoring gives back the bounds it had before.
		/// </remarks>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="ExecutedRoutedEventArgs"/> that contains the event data.</param>
		private static void ExecutedSizeMdiWindow(object sender, ExecutedRoutedEventArgs e) {
			DockSite dockSite = (DockSite)sender;
			DockingWindow window = dockSite.GetCommandWindow(e.Parameter, e.OriginalSource);
			StandardMdiWindowControl control = (((window != null) && (VisualTreeHelper.GetChildrenCount(window) > 0)) ? VisualTreeHelper.GetChild(window, 0) as StandardMdiWindowControl : null);
			if (control == null)
				return;
			e.Handled = true;

			Rect bounds;
			if (e.Command == WindowCommands.Restore) {
				if (!dockSite.restoreBounds.TryGetValue(control, out bounds))
					return;
				dockSite.restoreBounds.Remove(control);
				control.Width = bounds.Width;
				control.Height = bounds.Height;
				control.Left = bounds.Left;
				control.Top = bounds.Top;
				return;
			}

			if (!dockSite.restoreBounds.ContainsKey(control))
				dockSite.restoreBounds.Add(control, new Rect(control.Left, control.Top, control.Width, control.Height));
			if (e.Command == WindowCommands.Maximize) {
				control.SetBinding(FrameworkElement.WidthProperty, DockSite.CreateSizeBinding("ActualWidth", dockSite.documentHost));
				control.SetBinding(FrameworkElement.HeightProperty, DockSite.CreateSizeBinding("ActualHeight", dockSite.documentHost));
				control.Left = 0;
				control.Top = 0;
			}
			else {
				control.Width = control.MinWidth;
				control.Height = control.MinHeight;
				control.Left = 0;
				control.Top = Math.Max(0, dockSite.documentHost.ActualHeight - control.MinHeight);
			}
		}

		/// <summary>
		/// Creates a binding to a size of the workspace, which a maximized window follows.
		/// </summary>
		/// <param name="path">The name of the size property.</param>
		/// <param name="source">The workspace.</param>
		/// <returns>The <see cref="Binding"/>.</returns>
		private static Binding CreateSizeBinding(string path, object source) {
			Binding binding = new Binding(path);
			binding.Source = source;
			return binding;
		}

		#endregion

		#region Rafting

		/// <summary>
		/// Rafts the tool window of the command in a floating window, at the location it last had when it was rafted.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="ExecutedRoutedEventArgs"/> that contains the event data.</param>
		private static void ExecutedMakeFloating(object sender, ExecutedRoutedEventArgs e) {
			DockSite dockSite = (DockSite)sender;
			ToolWindow toolWindow = dockSite.GetCommandToolWindow(e.Parameter, e.OriginalSource);
			if ((toolWindow == null) || (RaftingHost.GetRaftingHost(toolWindow) != null))
				return;

			RaftingWindow raftingWindow = dockSite.Float(toolWindow);
			raftingWindow.Show();
			raftingWindow.SnapToScreen();
			e.Handled = true;
		}

		/// <summary>
		/// Moves a tool window into a new rafting window, placed at the location the tool window last had when it was rafted,
		/// or over the container that showed it.
		/// </summary>
		/// <param name="toolWindow">The tool window.</param>
		/// <returns>The <see cref="RaftingWindow"/>, not shown yet.</returns>
		private RaftingWindow Float(ToolWindow toolWindow) {
			FrameworkElement owner = ItemsControl.ItemsControlFromItemContainer(toolWindow) as FrameworkElement;
			Size size = (owner != null ? new Size(Math.Max(owner.ActualWidth, 200), Math.Max(owner.ActualHeight, 200)) : new Size(200, 200));

			DockingWindowContainer container = new DockingWindowContainer();
			RaftingHost raftingHost = new RaftingHost();
			raftingHost.DockSite = this;
			raftingHost.Content = container;
			RaftingWindow raftingWindow = new RaftingWindow(raftingHost);
			raftingWindow.Owner = Window.GetWindow(this);
			raftingWindow.Title = Convert.ToString(toolWindow.Header);
			if (toolWindow.RaftingLocation.HasValue || (owner == null) || !owner.IsVisible)
				raftingWindow.Setup(toolWindow.RaftingLocation, size);
			else
				raftingWindow.SetupByControl(owner, raftingHost);
			// Placed before the tool window leaves its container, which goes when it is left empty
			this.DetachToolWindow(toolWindow);
			container.Items.Add(toolWindow);
			raftingWindow.Closed += new EventHandler(this.OnRaftingWindowClosed);
			raftingWindow.EnterMove += new EventHandler<DockingPreviewEventArgs>(this.OnRaftingWindowEnterMove);
			raftingWindow.Moving += new EventHandler<DockingPreviewEventArgs>(this.OnRaftingWindowMoving);
			raftingWindow.ExitMove += new EventHandler<DockingPreviewEventArgs>(this.OnRaftingWindowExitMove);
			this.OnLayoutChanged();
			return raftingWindow;
		}

		/// <summary>
		/// Docks the tool windows of a rafting window the user has closed at their sides of the site again.
		/// </summary>
		/// <param name="sender">The event source.</param>
		/// <param name="e">The event data.</param>
		private void OnRaftingWindowClosed(object sender, EventArgs e) {
			RaftingWindow raftingWindow = (RaftingWindow)sender;
			if (raftingWindow.CloseReason == DockingWindowCloseReason.RaftingWindowClosed)
				return;
			foreach (ToolWindow toolWindow in DockSite.GetChildren(raftingWindow.RaftingHost, delegate(DependencyObject obj) { return obj is ToolWindow; }, true)) {
				ItemsControl.ItemsControlFromItemContainer(toolWindow).Items.Remove(toolWindow);
				if (toolWindows.Contains(toolWindow))
					this.DockToolWindow(toolWindow, DockPanel.GetDock(toolWindow));
			}
		}

		#endregion

		#region Drag Preview

		/// <summary>
		/// Returns the area of the dock host a tool window docked at a side would take.
		/// </summary>
		/// <param name="direction">The side.</param>
		/// <returns>The area, relative to the dock host.</returns>
		private Rect GetDockRect(Direction direction) {
			double width = Math.Min(200, dockHost.ActualWidth);
			double height = Math.Min(200, dockHost.ActualHeight);
			switch (direction) {
				case Direction.Right:
					return new Rect(dockHost.ActualWidth - width, 0, width, dockHost.ActualHeight);
				case Direction.Top:
					return new Rect(0, 0, dockHost.ActualWidth, height);
				case Direction.Bottom:
					return new Rect(0, dockHost.ActualHeight - height, dockHost.ActualWidth, height);
				default:
					return new Rect(0, 0, width, dockHost.ActualHeight);
			}
		}

		/// <summary>
		/// Shows the dock guides when the user starts moving a rafting window.
		/// </summary>
		/// <param name="sender">The event source.</param>
		/// <param name="e">The event data.</param>
		private void OnRaftingWindowEnterMove(object sender, DockingPreviewEventArgs e) {
			if (dockHost.AllowOuterDockGuides && dockHost.IsVisible)
				dockGuidePopup.IsOpen = true;
		}

		/// <summary>
		/// Hides the dock guides when the user has dropped a rafting window, and docks its tool windows at the selected side.
		/// </summary>
		/// <param name="sender">The event source.</param>
		/// <param name="e">The event data.</param>
		private void OnRaftingWindowExitMove(object sender, DockingPreviewEventArgs e) {
			Direction direction = (dockGuidePopup.IsOpen ? dockGuide.SelectedDirection : Direction.None);
			dockGuidePopup.IsOpen = false;
			dropTargetPopup.IsOpen = false;
			dockGuide.SelectedDirection = Direction.None;

			RaftingHost raftingHost = ((RaftingWindow)sender).RaftingHost;
			if ((direction == Direction.None) || !raftingHost.CanDock)
				return;
			List<DependencyObject> raftedToolWindows = DockSite.GetChildren(raftingHost, delegate(DependencyObject obj) { return obj is ToolWindow; }, true);
			foreach (ToolWindow toolWindow in raftedToolWindows) {
				bool canDock = (direction == Direction.Left ? toolWindow.CanDockLeftResolved : direction == Direction.Top ? toolWindow.CanDockTopResolved :
					direction == Direction.Right ? toolWindow.CanDockRightResolved : toolWindow.CanDockBottomResolved);
				if (!canDock)
					return;
			}

			// Dock once the move loop of the rafting window has ended, since docking the last window closes it
			this.Dispatcher.BeginInvoke(new Action(delegate {
				foreach (ToolWindow toolWindow in raftedToolWindows)
					this.DockToolWindow(toolWindow, (Dock)Enum.Parse(typeof(Dock), direction.ToString()));
			}));
		}

		/// <summary>
		/// Selects the dock guide under the mouse while the user moves a rafting window, and previews where the window would dock.
		/// </summary>
		/// <param name="sender">The event source.</param>
		/// <param name="e">The event data.</param>
		private void OnRaftingWindowMoving(object sender, DockingPreviewEventArgs e) {
			if (!dockGuidePopup.IsOpen)
				return;
			Direction direction = dockGuide.SelectDirection(e.MouseEventArgs.GetPosition(dockGuide));
			if (direction == Direction.None) {
				dropTargetPopup.IsOpen = false;
				return;
			}
			Rect rect = this.GetDockRect(direction);
			dropTarget.Size = rect.Size;
			dropTargetPopup.HorizontalOffset = rect.X;
			dropTargetPopup.VerticalOffset = rect.Y;
			dropTargetPopup.IsOpen = true;
		}

		/// <summary>
		/// Notes the docked tool window whose tab the user presses, which a drag then tears off into a rafting window.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e) {
			base.OnPreviewMouseLeftButtonDown(e);
			// Only the tab is a visual descendant of the window; its content is shown by the container. A window shown among the
			// documents is moved by its title bar instead
			ToolWindow toolWindow = VisualTreeHelperExtended.GetCurrentOrAncestor(e.OriginalSource as DependencyObject, typeof(ToolWindow)) as ToolWindow;
			dragToolWindow = (((toolWindow != null) && toolWindows.Contains(toolWindow) && (RaftingHost.GetRaftingHost(toolWindow) == null) && (DockingWindow.GetState(toolWindow) != DockingWindowState.Document)) ? toolWindow : null);
			dragStart = e.GetPosition(this);

			// A press outside the flyout, its splitter and the auto-hide tabs hides the flyout
			Border flyout = autoHidePopup.Child as Border;
			if ((flyout != null) && !autoHidePopup.IsMouseOver && !autoHideTabStrip.IsMouseOver)
				this.CloseAutoHidePopup((ToolWindow)flyout.Tag);
		}

		/// <summary>
		/// Tears the pressed tool window tab off into a rafting window once the mouse has moved far enough, and lets the user move it.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected override void OnPreviewMouseMove(MouseEventArgs e) {
			base.OnPreviewMouseMove(e);
			if ((dragToolWindow == null) || (e.LeftButton != MouseButtonState.Pressed)) {
				dragToolWindow = null;
				return;
			}
			Vector moved = e.GetPosition(this) - dragStart;
			if ((Math.Abs(moved.X) < SystemParameters.MinimumHorizontalDragDistance) && (Math.Abs(moved.Y) < SystemParameters.MinimumVerticalDragDistance))
				return;

			ToolWindow toolWindow = dragToolWindow;
			dragToolWindow = null;
			Point screen = this.PointToScreen(e.GetPosition(this));
			PresentationSource source = PresentationSource.FromVisual(this);
			if (source != null)
				screen = source.CompositionTarget.TransformFromDevice.Transform(screen);
			RaftingWindow raftingWindow = this.Float(toolWindow);
			raftingWindow.Setup(new Point(screen.X - 20, screen.Y - 10), new Size(raftingWindow.Width, raftingWindow.Height));
			raftingWindow.StartPreview();
		}

		#endregion

		#region Keyboard UI

		/// <summary>
		/// Hides the keyboard-related popups, the window switcher among them.
		/// </summary>
		public void HideKeyboardUI() {
			switcherPopup.IsOpen = false;
		}

		/// <summary>
		/// Opens the window switcher on Ctrl+Tab, or moves its selection if it is open.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected override void OnPreviewKeyDown(KeyEventArgs e) {
			base.OnPreviewKeyDown(e);
			if ((e.Key != Key.Tab) || ((Keyboard.Modifiers & ModifierKeys.Control) == 0))
				return;

			bool backward = ((Keyboard.Modifiers & ModifierKeys.Shift) != 0);
			if (!switcherPopup.IsOpen) {
				switcherWindows.Clear();
				switcherWindows.AddRange(documentsInActivationOrder.ToArray());
				foreach (ToolWindow toolWindow in toolWindows) {
					if (this.IsOpen(toolWindow))
						switcherWindows.Add(toolWindow);
				}
				if (switcherWindows.Count == 0)
					return;
				List<string> titles = new List<string>();
				foreach (DockingWindow window in switcherWindows)
					titles.Add(Convert.ToString(window.Header));
				switcher.ItemsSource = titles;
				switcher.SelectedIndex = (backward ? switcherWindows.Count - 1 : Math.Min(1, switcherWindows.Count - 1));
				switcherPopup.IsOpen = true;
			}
			else {
				int count = switcherWindows.Count;
				switcher.SelectedIndex = (switcher.SelectedIndex + (backward ? count - 1 : 1)) % count;
			}
			e.Handled = true;
		}

		/// <summary>
		/// Activates the window selected in the switcher when the Ctrl key is released.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected override void OnPreviewKeyUp(KeyEventArgs e) {
			base.OnPreviewKeyUp(e);
			if (!switcherPopup.IsOpen || ((e.Key != Key.LeftCtrl) && (e.Key != Key.RightCtrl)))
				return;

			int index = switcher.SelectedIndex;
			this.HideKeyboardUI();
			if ((index >= 0) && (index < switcherWindows.Count)) {
				DocumentWindow document = switcherWindows[index] as DocumentWindow;
				if (document != null)
					this.ActivateDocument(document, this.PrimaryDocument);
				else
					switcherWindows[index].Activate();
			}
		}

		/// <summary>
		/// Selects the document that holds the newly focused element, bringing a standard MDI window to the front, and makes it the primary document.
		/// </summary>
		/// <param name="newFocus">The element that gets the keyboard focus.</param>
		internal void SetActiveView(IInputElement newFocus) {
			DocumentWindow document = DockSite.GetWindow(newFocus as DependencyObject) as DocumentWindow;
			if ((document == null) || !documentsInActivationOrder.Contains(document) || (document == this.PrimaryDocument))
				return;
			document.IsSelected = true;
			this.SetPrimaryDocument(document, this.PrimaryDocument);
		}

		#endregion

		#region Hosts

		/// <summary>
		/// Updates the state of a window whose dock host has changed to the state of that host.
		/// </summary>
		/// <param name="obj">The object whose dock host has changed.</param>
		/// <param name="state">The state of the new host.</param>
		internal void OnHostStateChanged(DependencyObject obj, DockingWindowState state) {
			DockingWindow window = obj as DockingWindow;
			if (window != null)
				DockingWindow.SetState(window, (window is DocumentWindow ? DockingWindowState.Document : state));
		}

		/// <summary>
		/// Gets the docking window that holds the specified element, following the logical tree first.
		/// </summary>
		/// <param name="obj">The element.</param>
		/// <returns>The <see cref="DockingWindow"/> that is or holds the element, or <c>null</c>.</returns>
		private static DockingWindow GetWindow(DependencyObject obj) {
			while ((obj != null) && !(obj is DockingWindow))
				obj = LogicalTreeHelper.GetParent(obj) ?? ((obj is Visual) ? VisualTreeHelper.GetParent(obj) : null);
			return (DockingWindow)obj;
		}

		#endregion

		#region Attached Properties

		/// <summary>
		/// Gets the dock site of the specified object.
		/// </summary>
		/// <param name="obj">The object to process.</param>
		/// <returns>The <see cref="DockSite"/> the object belongs to, or <c>null</c>.</returns>
		public static DockSite GetDockSite(DependencyObject obj) {
			if (obj == null) throw new ArgumentNullException("obj");
			return (DockSite)obj.GetValue(DockSite.DockSiteProperty);
		}

		/// <summary>
		/// Sets the dock site of the specified object.
		/// </summary>
		/// <param name="obj">The object to process.</param>
		/// <param name="value">The value to set.</param>
		internal static void SetDockSite(DependencyObject obj, DockSite value) {
			if (obj == null) throw new ArgumentNullException("obj");
			obj.SetValue(DockSite.DockSiteProperty, value);
		}

		/// <summary>
		/// Gets the unique identifier of the specified object.
		/// </summary>
		/// <param name="obj">The object to process.</param>
		/// <returns>The unique identifier, or <see cref="Guid.Empty"/> if the object has none.</returns>
		public static Guid GetUniqueId(DependencyObject obj) {
			if (obj == null) throw new ArgumentNullException("obj");
			return (Guid)obj.GetValue(DockSite.UniqueIdProperty);
		}

		/// <summary>
		/// Records the size a control was given in the dock hierarchy, which is used when it is dragged or restored.
		/// </summary>
		/// <param name="control">The control.</param>
		/// <param name="size">The size of the control.</param>
		internal static void SetControlSize(UIElement control, Size size) {
			DockingElement.SetSize(control, size);
		}

		#endregion

		#region Tree

		/// <summary>
		/// Gets the elements below a root element that match a predicate, searching the visual and the logical tree.
		/// </summary>
		/// <param name="root">The root element, which is not itself included.</param>
		/// <param name="predicate">The predicate the elements must match.</param>
		/// <param name="deep">Whether to search the whole tree below the root; otherwise only its direct children are searched.</param>
		/// <returns>The matching elements, parents before their children.</returns>
		internal static List<DependencyObject> GetChildren(DependencyObject root, Predicate<DependencyObject> predicate, bool deep) {
			List<DependencyObject> result = new List<DependencyObject>();
			List<DependencyObject> visited = new List<DependencyObject>();
			visited.Add(root);
			DockSite.AddChildren(root, predicate, deep, result, visited);
			return result;
		}

		/// <summary>
		/// Adds the matching children of an element to a list.
		/// </summary>
		/// <param name="parent">The element.</param>
		/// <param name="predicate">The predicate the elements must match.</param>
		/// <param name="deep">Whether to search below the children.</param>
		/// <param name="result">The list of matching elements.</param>
		/// <param name="visited">The elements already searched, so that an element in both trees is searched once.</param>
		private static void AddChildren(DependencyObject parent, Predicate<DependencyObject> predicate, bool deep, List<DependencyObject> result, List<DependencyObject> visited) {
			List<DependencyObject> children = new List<DependencyObject>();
			if ((parent is Visual) || (parent is System.Windows.Media.Media3D.Visual3D)) {
				for (int index = 0; index < VisualTreeHelper.GetChildrenCount(parent); index++)
					children.Add(VisualTreeHelper.GetChild(parent, index));
			}
			foreach (object child in LogicalTreeHelper.GetChildren(parent)) {
				DependencyObject obj = child as DependencyObject;
				if (obj != null)
					children.Add(obj);
			}

			foreach (DependencyObject child in children) {
				if (visited.Contains(child))
					continue;
				visited.Add(child);
				if (predicate(child))
					result.Add(child);
				if (deep)
					DockSite.AddChildren(child, predicate, true, result, visited);
			}
		}

		#endregion

		#region Magnetic Windows

		/// <summary>
		/// Returns the bounds of a moved standard MDI window, snapped to the edges of its neighbours and its host when they are within the snap distance.
		/// </summary>
		/// <param name="window">The window being moved.</param>
		/// <param name="bounds">The bounds of the window in the coordinates of its host.</param>
		/// <returns>The snapped bounds.</returns>
		internal Rect GetMagneticRect(IMagneticWindow window, Rect bounds) {
			List<double> verticalEdges;
			List<double> horizontalEdges;
			DockSite.GetMagneticEdges(window, bounds, out verticalEdges, out horizontalEdges);

			double offsetX = DockSite.GetSnapOffset(bounds.Left, bounds.Right, verticalEdges);
			double offsetY = DockSite.GetSnapOffset(bounds.Top, bounds.Bottom, horizontalEdges);
			bounds.Offset(offsetX, offsetY);
			return bounds;
		}

		/// <summary>
		/// Returns the position of an edge of a resized standard MDI window, snapped to the edges of its neighbours and its host when they are within the snap distance.
		/// </summary>
		/// <param name="window">The window being resized.</param>
		/// <param name="bounds">The bounds of the window in the coordinates of its host.</param>
		/// <param name="value">The position of the edge.</param>
		/// <param name="side">The side the edge is on.</param>
		/// <returns>The snapped position of the edge.</returns>
		internal double GetMagneticValue(IMagneticWindow window, Rect bounds, double value, Sides side) {
			List<double> verticalEdges;
			List<double> horizontalEdges;
			DockSite.GetMagneticEdges(window, bounds, out verticalEdges, out horizontalEdges);

			bool isVertical = ((side & (Sides.Left | Sides.Right)) != 0);
			return value + DockSite.GetSnapOffset(value, value, (isVertical ? verticalEdges : horizontalEdges));
		}

		/// <summary>
		/// Collects the edges a window may snap to: those of its host and of the sibling windows it lines up with.
		/// </summary>
		/// <param name="window">The window.</param>
		/// <param name="bounds">The bounds of the window.</param>
		/// <param name="verticalEdges">The x positions of the vertical edges.</param>
		/// <param name="horizontalEdges">The y positions of the horizontal edges.</param>
		private static void GetMagneticEdges(IMagneticWindow window, Rect bounds, out List<double> verticalEdges, out List<double> horizontalEdges) {
			verticalEdges = new List<double>();
			horizontalEdges = new List<double>();

			// The host is the parent of the element the window is templated in, or of the window itself
			FrameworkElement element = window as FrameworkElement;
			if (element == null)
				return;
			DependencyObject placed = (element.TemplatedParent as Visual) ?? element;
			FrameworkElement host = VisualTreeHelper.GetParent(placed) as FrameworkElement;
			if (host == null)
				return;

			verticalEdges.Add(0);
			verticalEdges.Add(host.ActualWidth);
			horizontalEdges.Add(0);
			horizontalEdges.Add(host.ActualHeight);

			foreach (IMagneticWindow sibling in DockSite.GetChildren(host, delegate(DependencyObject obj) { return obj is IMagneticWindow; }, true)) {
				if (!window.CanSnapTo(sibling))
					continue;
				Rect siblingBounds = new Rect(sibling.Location, sibling.Size);
				// Edges only attract when the windows overlap, or nearly so, along the other axis
				if ((bounds.Top <= siblingBounds.Bottom + SnapDistance) && (bounds.Bottom >= siblingBounds.Top - SnapDistance)) {
					verticalEdges.Add(siblingBounds.Left);
					verticalEdges.Add(siblingBounds.Right);
				}
				if ((bounds.Left <= siblingBounds.Right + SnapDistance) && (bounds.Right >= siblingBounds.Left - SnapDistance)) {
					horizontalEdges.Add(siblingBounds.Top);
					horizontalEdges.Add(siblingBounds.Bottom);
				}
			}
		}

		/// <summary>
		/// Returns the smallest offset that moves either of two edge positions onto an attracting edge within the snap distance.
		/// </summary>
		/// <param name="first">The position of the first edge.</param>
		/// <param name="second">The position of the second edge.</param>
		/// <param name="edges">The positions of the attracting edges.</param>
		/// <returns>The offset, or 0 if no edge is within the snap distance.</returns>
		private static double GetSnapOffset(double first, double second, List<double> edges) {
			double offset = 0;
			double distance = SnapDistance + 1;
			foreach (double edge in edges) {
				foreach (double position in new double[] { first, second }) {
					if (Math.Abs(edge - position) < distance) {
						distance = Math.Abs(edge - position);
						offset = edge - position;
					}
				}
			}
			return (distance <= SnapDistance ? offset : 0);
		}

		#endregion

		#region Layout

		/// <summary>
		/// Gets the number of visual children.
		/// </summary>
		protected override int VisualChildrenCount {
			get { return 1; }
		}

		/// <summary>
		/// Arranges the layout of the site.
		/// </summary>
		/// <param name="finalSize">The area the site is given.</param>
		/// <returns>The size used.</returns>
		protected override Size ArrangeOverride(Size finalSize) {
			root.Arrange(new Rect(finalSize));
			return finalSize;
		}

		/// <summary>
		/// Returns the visual child at the specified index.
		/// </summary>
		/// <param name="index">The index of the child.</param>
		/// <returns>The layout root of the site.</returns>
		protected override Visual GetVisualChild(int index) {
			return root;
		}

		/// <summary>
		/// Measures the layout of the site.
		/// </summary>
		/// <param name="availableSize">The available size.</param>
		/// <returns>The desired size.</returns>
		protected override Size MeasureOverride(Size availableSize) {
			root.Measure(availableSize);
			return root.DesiredSize;
		}

		#endregion
	}
}
