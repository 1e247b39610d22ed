using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using QuaneniaSoftware.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Navigation.Primitives {
	/// <summary>
	/// Represents a breadcrumb button that opens a navigational menu.
	/// </summary>
	public class BreadcrumbItemNavigateButton : BreadcrumbButtonBase {

		#region Static Constructor

		/// <summary>
		/// Initializes the <see cref="BreadcrumbItemNavigateButton"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static BreadcrumbItemNavigateButton() {

			// Change the default AutomationProperties.Name value
			AutomationProperties.NameProperty.OverrideMetadata(
				typeof(BreadcrumbItemNavigateButton),
				new FrameworkPropertyMetadata("Navigation menu")
			);

		}

		#endregion
		#region Methods

		/// <summary>
		/// Returns an <see cref="ContextMenu"/> to be opened.
		/// </summary>
		/// <returns>A new <see cref="ContextMenu"/>.</returns>
		protected override ContextMenu GenerateContextMenu() {

			// Find the parent breadcrumb item
			BreadcrumbItem parentItem = (BreadcrumbItem)VisualTreeHelperExtended.GetAncestor(this, typeof(BreadcrumbItem));
			if (parentItem != null) {

				// Create the parent item's menu
				ContextMenu contextMenu = new ContextMenu() { HorizontalOffset = parentItem.MenuHorizontalOffset, VerticalOffset = parentItem.MenuVerticalOffset };

				// Create menu items for the overflowed expanded containers
				BreadcrumbItem container = parentItem;
				while ((container != null) && (container.ExpandedContainer != null) && (container.ExpandedContainer.IsOverflowed)) {
					MenuItem menuItem = CreateMenuItem(container.ExpandedItem, container, false, container, container.ExpandedItem);
					contextMenu.Items.Add(menuItem);

					// Move to the next container
					container = container.ExpandedContainer;
				}

				if ((contextMenu.Items.Count > 0) && (parentItem.Items.Count > 0))
					contextMenu.Items.Add(new Separator());

				// If the parent item is minimized, display an item for itself
				if (parentItem.IsMinimized) {

					IBreadcrumbCommon parent = parentItem.ParentBreadcrumbItem;
					if (parent == null)
						parent = parentItem.ParentBreadcrumb;

					// Create the menu item
					MenuItem menuItem = CreateMenuItem(parentItem.Data, parent, false, parentItem, null);
					contextMenu.Items.Add(menuItem);
					if (parentItem.Items.Count > 0)
						contextMenu.Items.Add(new Separator());

				}

				// Create menu items for all children
				object selectedItem = parentItem.ExpandedItem;
				for (int index = 0; index < parentItem.Items.Count; index++) {
					MenuItem menuItem = CreateMenuItem(parentItem.Items[index], parentItem, object.ReferenceEquals(selectedItem, parentItem.Items[index]), parentItem, parentItem.Items[index]);
					contextMenu.Items.Add(menuItem);
				}

				ContextMenuItemRoutedEventArgs newEventArgs = new ContextMenuItemRoutedEventArgs(contextMenu, BreadcrumbItem.NavigateButtonClickEvent, parentItem);
				parentItem.OnNavigateButtonClick(newEventArgs);
				return newEventArgs.Item;
			}

			return null;
		}

		#endregion
	}

}
