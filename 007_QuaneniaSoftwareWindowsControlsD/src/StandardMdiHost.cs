using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using QuaneniaSoftware.Windows.Controls.Docking.Automation.Peers;

namespace QuaneniaSoftware.Windows.Controls.Docking {

	/// <summary>
	/// Represents the standard MDI host that shows the documents of a <see cref="DockSite"/> as windows the user moves and resizes.
	/// </summary>
	public class StandardMdiHost : Selector {

		private int topZIndex;

		/// <summary>
		/// The <see cref="StandardMdiHost"/> type constructor.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Required for proper initialization.")]
		static StandardMdiHost() {
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(StandardMdiHost), new FrameworkPropertyMetadata(typeof(StandardMdiHost)));
		}

		/// <summary>
		/// Determines whether an item is its own container, as the <see cref="DockingWindow"/> items are.
		/// </summary>
		/// <param name="item">The item.</param>
		/// <returns><c>true</c> if the item is a <see cref="DockingWindow"/>; otherwise, <c>false</c>.</returns>
		protected override bool IsItemItsOwnContainerOverride(object item) {
			return item is DockingWindow;
		}

		/// <summary>
		/// Creates the UI automation peer of the host.
		/// </summary>
		/// <returns>A <see cref="StandardMdiHostAutomationPeer"/>.</returns>
		protected override AutomationPeer OnCreateAutomationPeer() {
			return new StandardMdiHostAutomationPeer(this);
		}

		/// <summary>
		/// Activates the window the user presses, whose title bar and borders take no keyboard focus themselves.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e) {
			base.OnPreviewMouseLeftButtonDown(e);
			DockingWindow window = ItemsControl.ContainerFromElement(this, e.OriginalSource as DependencyObject) as DockingWindow;
			if ((window != null) && !window.IsKeyboardFocusWithin)
				window.Activate();
		}

		/// <summary>
		/// Brings the selected window to the front.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected override void OnSelectionChanged(SelectionChangedEventArgs e) {
			base.OnSelectionChanged(e);
			UIElement container = this.ItemContainerGenerator.ContainerFromItem(this.SelectedItem) as UIElement;
			if (container != null)
				Panel.SetZIndex(container, ++topZIndex);
		}

		/// <summary>
		/// Places each new window a little below and right of the one before it.
		/// </summary>
		/// <param name="element">The window.</param>
		/// <param name="item">The item.</param>
		protected override void PrepareContainerForItemOverride(DependencyObject element, object item) {
			base.PrepareContainerForItemOverride(element, item);
			double offset = 24 * (this.Items.IndexOf(item) % 10);
			Canvas.SetLeft((UIElement)element, offset);
			Canvas.SetTop((UIElement)element, offset);
		}
	}
}
