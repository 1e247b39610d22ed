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
	public class BreadcrumbOverflowButton : BreadcrumbButtonBase {

		#region Static Constructor

		/// <summary>
		/// Initializes the <see cref="BreadcrumbOverflowButton"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static BreadcrumbOverflowButton() {

			// Change the default AutomationProperties.Name value
			AutomationProperties.NameProperty.OverrideMetadata(
				typeof(BreadcrumbOverflowButton),
				new FrameworkPropertyMetadata("Overflow")
			);

		}

		#endregion

		#region Methods

		/// <summary>
		/// Returns an <see cref="ContextMenu"/> to be opened.
		/// </summary>
		/// <returns>A new <see cref="ContextMenu"/>.</returns>
		protected override ContextMenu GenerateContextMenu() {

			// Find the parent breadcrumb
			Breadcrumb parentBreadcrumb = (Breadcrumb)VisualTreeHelperExtended.GetAncestor(this, typeof(Breadcrumb));
			if (parentBreadcrumb != null) {

				// Create the parent breadcrumb's menu items for the overflowed containers
				ContextMenu contextMenu = new ContextMenu() { HorizontalOffset = parentBreadcrumb.MenuHorizontalOffset, VerticalOffset = parentBreadcrumb.MenuVerticalOffset };
				IBreadcrumbCommon parent = parentBreadcrumb;
				BreadcrumbItem item = parentBreadcrumb.RootContainer;
				while ((item != null) && (item.IsOverflowed)) {

					// Create the menu item
					MenuItem menuItem = CreateMenuItem(item.Data, parent, false, item, null);
					contextMenu.Items.Insert(0, menuItem);
					
					// Move to the next container
					parent = item;
					item = item.ExpandedContainer;

				}

				// Build the menu for the root container's children
				BreadcrumbItem parentItem = parentBreadcrumb.RootContainer;
				if (parentItem != null) {

					if ((contextMenu.Items.Count > 0) && (parentItem.Items.Count > 0))
						contextMenu.Items.Add(new Separator());

					// Create menu items for all children
					object selectedItem = parentItem.ExpandedItem;
					for (int index = 0; index < parentItem.Items.Count; index++) {
						MenuItem menuItem = CreateMenuItem(parentItem.Items[index], parentItem, object.ReferenceEquals(selectedItem, parentItem.Items[index]), parentItem, parentItem.Items[index]);
						contextMenu.Items.Add(menuItem);
					}

				}

				ContextMenuItemRoutedEventArgs newEventArgs = new ContextMenuItemRoutedEventArgs(contextMenu, Breadcrumb.OverflowButtonClickEvent, parentBreadcrumb);
				parentBreadcrumb.OnOverflowButtonClick(newEventArgs);
				return newEventArgs.Item;
			}

			return null;
		}

		#endregion
	}

}
