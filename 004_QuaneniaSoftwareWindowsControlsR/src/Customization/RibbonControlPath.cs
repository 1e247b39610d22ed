using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
using QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives;
using QuaneniaSoftware.Windows.Controls.Ribbon.UI;

namespace QuaneniaSoftware.Windows.Controls.Ribbon.Customization
{
	/// <summary>
	/// Represents a path to a specific control instance.
	/// </summary>
	[SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix")]
	public class RibbonControlPath : List<RibbonControlPathItem>
	{
		#region Private Members

		private RibbonControlPathSourceLocation _sourceLocation = RibbonControlPathSourceLocation.Default;

		#endregion

		#region Private Methods

		/// <summary>
		/// Returns a matching control in the specified items collection.
		/// </summary>
		/// <param name="items">The items to search.</param>
		/// <returns>The matching control or <see langword="null"/>.</returns>
		private DependencyObject GetMatchingControlInItems(System.Collections.ICollection items)
		{
			// Paths to application menu footer buttons start with the application menu
			int index = (this.SourceLocation == RibbonControlPathSourceLocation.ApplicationMenuFooterButtons ? 1 : 0);

			foreach (object item in items) {
				DependencyObject childControl = item as DependencyObject;
				if ((childControl != null) && (childControl.GetType() == this[index].Type)) {
					bool labelsMatch = ((this[index].Label == null) && (RibbonControlService.GetLabel(childControl) == null)) || (this[index].Label == RibbonControlService.GetLabel(childControl));
					if (labelsMatch) {
						bool idsMatch = ((this[index].Id == null) && (RibbonControlService.GetId(childControl) == null)) || (this[index].Id == RibbonControlService.GetId(childControl));
						if ((idsMatch) && (this[index].Label != null))
							return childControl;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Searches for a control that is part of this path.
		/// </summary>
		/// <param name="parent">The parent control.</param>
		/// <param name="pathIndex">The current path index.</param>
		/// <returns>The <see cref="DependencyObject"/> associated with the control that matches the path or <see langword="null"/> if a control could not be found.</returns>
		private DependencyObject GetMatchingControlInTree(DependencyObject parent, int pathIndex)
		{
			if ((parent != null) && (pathIndex < this.Count)) {
				Ribbon ribbon = parent as Ribbon;
				if ((ribbon != null) && (typeof(ApplicationMenu).IsAssignableFrom(this[pathIndex].Type)))
					return GetMatchingControlInTree(ribbon.ApplicationMenu, pathIndex + 1);

				IEnumerable children = LogicalTreeHelper.GetChildren(parent);
				foreach (object child in children) {
					DependencyObject childControl = child as DependencyObject;
					if ((childControl != null) && (childControl.GetType() == this[pathIndex].Type)) {
						bool labelsMatch = ((this[pathIndex].Label == null) && (RibbonControlService.GetLabel(childControl) == null)) || (this[pathIndex].Label == RibbonControlService.GetLabel(childControl));
						if (labelsMatch) {
							bool idsMatch = ((this[pathIndex].Id == null) && (RibbonControlService.GetId(childControl) == null)) || (this[pathIndex].Id == RibbonControlService.GetId(childControl));
							if (idsMatch) {
								if (pathIndex == this.Count - 1) {
									if (this[pathIndex].Label != null)
										return childControl;
								}
								else {
									DependencyObject internalResult = GetMatchingControlInTree(childControl, pathIndex + 1);
									if (internalResult != null) return internalResult;
								}
							}
						}
					}
				}
			}
			return null;
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Returns the control that this object path represents.
		/// </summary>
		/// <param name="ribbon">The ribbon that contains the control.</param>
		/// <returns>The <see cref="DependencyObject"/> associated with the control or <see langword="null"/> if a control could not be found.</returns>
		public DependencyObject GetControl(Ribbon ribbon) {
			// If the path holds the instance itself, return it
			if ((this.Count == 1) && (this[0].Instance != null))
				return this[0].Instance;

			// If there is no ribbon or the path is empty, we return null since it cannot be located
			if ((ribbon == null) || (this.Count == 0)) return null;

			// Locate the control based on the source location
			switch (this.SourceLocation) {
				case RibbonControlPathSourceLocation.ApplicationMenuFooterButtons:
					if (ribbon.ApplicationMenu != null) {
						return this.GetMatchingControlInItems(ribbon.ApplicationMenu.FooterButtons);
					}
					else {
						return null;
					}
				case RibbonControlPathSourceLocation.RibbonQuickAccessToolBarCommonItems:
					return this.GetMatchingControlInItems(ribbon.QuickAccessToolBarCommonItems);
				case RibbonControlPathSourceLocation.RibbonTabPanelItems:
					return this.GetMatchingControlInItems(ribbon.TabPanelItems);
			}

			// Search the whole tree
			return GetMatchingControlInTree(ribbon, 0);
		}

		/// <summary>
		/// Returns an object path to a specific control.
		/// </summary>
		/// <param name="target">The target object.</param>
		/// <returns>The object path, or <see langword="null"/> if the control is not located within a ribbon.</returns>
		[SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
		public static RibbonControlPath GetPath(DependencyObject target) {
			// Initialize
			RibbonControlPath result = new RibbonControlPath();

			// Add the target first
			result.Add(new RibbonControlPathItem(target));

			// Walk up the parents and insert them at the front
			DependencyObject lastParent = LogicalTreeHelper.GetParent(target);
			UIElement uiElement = target as UIElement;
			while (lastParent != null) {
				// The application button continues with the ribbon that it belongs to
				ApplicationButton applicationButton = lastParent as ApplicationButton;
				if (applicationButton != null) {
					lastParent = applicationButton.TemplatedParent as Ribbon;
					continue;
				}

				// The ribbon ends the path
				Ribbon ribbon = lastParent as Ribbon;
				if (ribbon != null) {
					if (result.Count == 1) {
						// Check tab panel items
						if ((uiElement != null) && (ribbon.TabPanelItems.Contains(uiElement)))
							result.SourceLocation = RibbonControlPathSourceLocation.RibbonTabPanelItems;

						// Check quick access toolbar
						else if ((uiElement != null) && (ribbon.QuickAccessToolBarCommonItems.Contains(uiElement)))
							result.SourceLocation = RibbonControlPathSourceLocation.RibbonQuickAccessToolBarCommonItems;

						else
							return null;
					}
					return result;
				}

				// Detect if the target is a footer button of the application menu
				ApplicationMenu menu = lastParent as ApplicationMenu;
				if ((menu != null) && (result.Count == 1) && (uiElement != null) && (menu.FooterButtons.Contains(uiElement)))
					result.SourceLocation = RibbonControlPathSourceLocation.ApplicationMenuFooterButtons;

				// Insert at the front
				result.Insert(0, new RibbonControlPathItem(lastParent));

				// Get the next parent
				lastParent = LogicalTreeHelper.GetParent(lastParent);
			}

			// The control is not within a ribbon
			return null;
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets whether this object path is actually to a source control that is cloned.
		/// </summary>
		/// <value>
		/// <c>true</c> if the path is a source path; otherwise, <c>false</c>.
		/// </value>
		public bool IsPathToCloneSource {
			get { return ((this.Count != 1) || (this[0].Instance == null)); }
		}

		/// <summary>
		/// Gets or sets the original source location of this path.
		/// </summary>
		[DefaultValue(RibbonControlPathSourceLocation.Default)]
		public RibbonControlPathSourceLocation SourceLocation {
			get { return _sourceLocation; }
			set { _sourceLocation = value; }
		}

		#endregion
	}
}
