using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Text;
using System.Windows;
using QuaneniaSoftware.Products.Ribbon;
using QuaneniaSoftware.Windows.Controls.Ribbon.UI;

namespace QuaneniaSoftware.Windows.Controls.Ribbon.Customization
{
	/// <summary>
	/// Represents a customization category as a source.
	/// </summary>
	public class RibbonControlCustomizationCategory : DependencyObject
	{
		private UIElement SourceLocation;
		
		/// <summary>
		/// Identifies the <see cref="Label"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty LabelProperty = DependencyProperty.Register("Label", typeof(string), typeof(RibbonControlCustomizationCategory), new FrameworkPropertyMetadata(null));

		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonControlCustomizationCategory"/> class.
		/// </summary>
		/// <param name="sourceLocation">The source location of the category.</param>
		public RibbonControlCustomizationCategory(UIElement sourceLocation)
			: base()
		{
			// Store the source
			this.SourceLocation = sourceLocation;

			// Set the label based on type of UIElement
			Controls.Tab tab = sourceLocation as Controls.Tab;
			if (tab != null) {
				string prefix = string.Empty;
				Controls.ContextualTabGroup contextualTabGroup = tab.Parent as Controls.ContextualTabGroup;
				if (contextualTabGroup != null)
					prefix = contextualTabGroup.Label + SR.GetString(SRName.Common_DefaultHeaderPathSeparator);
				this.Label = prefix + tab.Label + SR.GetString(SRName.Common_DefaultHeaderPathSeparator) + SR.GetString(SRName.UICustomizeQatTabText);
			}
			else if (sourceLocation is Controls.ApplicationMenu) {
				this.Label = SR.GetString(SRName.UICustomizeQatApplicationMenuText);
			}
			else if (sourceLocation != null) {
				throw new ArgumentException(String.Format(CultureInfo.CurrentCulture, SR.GetString(SRName.Ribbon_RibbonControlCustomizationCategory_UnknownUIElementTypeFormat), sourceLocation.GetType().FullName), "sourceLocation");
			}
		}

		// **************************** Private Methods ****************************

		private void Initialize(DependencyObject parentObject, List<RibbonControlReference> references, StringCollection ids)
		{
			foreach (object element in LogicalTreeHelper.GetChildren(parentObject)) {
				DependencyObject childObject = element as DependencyObject;
				if (childObject != null) {
					UIElement childElement = childObject as UIElement;
					if ((childElement != null) && (CloneService.GetCanCloneToQuickAccessToolBar(childObject)) && (RibbonControlService.GetLabel(childObject) != null)) {
						bool exists = false;
						string id = RibbonControlService.GetId(childObject);
						if (id != null) {
							if (ids.Contains(id)) {
								foreach (RibbonControlReference reference in references) {
									if ((RibbonControlService.GetId(reference.Control) == id) && (reference.Control.GetType() == childObject.GetType())) {
										exists = true;
										break;
									}
								}
							}
							else
								ids.Add(id);
						}
						if (!exists)
							references.Add(new RibbonControlReference(childElement));
					}
					Initialize(childObject, references, ids);
				}
			}
		}

		// **************************** Public Static Methods ****************************

		/// <summary>
		/// Disposes clones in a <see cref="DeferrableObservableCollection&lt;RibbonControlClone&gt;"/>, if they are no longer in the associated <see cref="Ribbon"/>.
		/// </summary>
		/// <param name="ribbon">The <see cref="Ribbon"/> to evaluate.</param>
		/// <param name="items">The <see cref="DeferrableObservableCollection&lt;RibbonControlReference&gt;"/> containing the clones to dispose.</param>
		public static void DisposeUnusedClones(Ribbon ribbon, DeferrableObservableCollection<RibbonControlReference> items)
		{
			if (items == null)
				return;
			foreach (RibbonControlReference item in items) {
				if (!ribbon.QuickAccessToolBarItems.Contains(item.Control))
					CloneService.DisposeClone(item.Control);
			}
		}

		/// <summary>
		/// Returns categories in which to customize for a <see cref="Ribbon"/>.
		/// </summary>
		/// <param name="ribbon">The <see cref="Ribbon"/> to return the categories for.</param>
		/// <returns>A <see cref="DeferrableObservableCollection&lt;RibbonControlCustomizationCategory&gt;"/>.</returns>
		public static DeferrableObservableCollection<RibbonControlCustomizationCategory> GetCategories(Ribbon ribbon)
		{
			DeferrableObservableCollection<RibbonControlCustomizationCategory> items = new DeferrableObservableCollection<RibbonControlCustomizationCategory>();
			if (ribbon.ApplicationMenu != null)
				items.Add(new RibbonControlCustomizationCategory(ribbon.ApplicationMenu));
			foreach (Controls.Tab tab in ribbon.Tabs)
				items.Add(new RibbonControlCustomizationCategory(tab));
			foreach (Controls.ContextualTabGroup contextualTabGroup in ribbon.ContextualTabGroups) {
				foreach (object contextualTabObject in contextualTabGroup.Items) {
					Controls.Tab contextualTab = contextualTabObject as Controls.Tab;
					if (contextualTab != null)
						items.Add(new RibbonControlCustomizationCategory(contextualTab));
				}
			}
			return items;
		}

		/// <summary>
		/// Returns controls in the category.
		/// </summary>
		/// <returns>A <see cref="DeferrableObservableCollection&lt;RibbonControlReference&gt;"/>.</returns>
		[SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
		public virtual DeferrableObservableCollection<RibbonControlReference> GetControls()
		{
			List<RibbonControlReference> list = new List<RibbonControlReference>();
			list.Add(new RibbonControlReference(new Controls.Separator()));
			if (SourceLocation != null)
				Initialize(SourceLocation, list, new StringCollection());
			list.Sort();

			DeferrableObservableCollection<RibbonControlReference> items = new DeferrableObservableCollection<RibbonControlReference>();
			foreach (RibbonControlReference reference in list)
				items.Add(reference);
			return items;
		}

		/// <summary>
		/// Returns the quick access toolbar items for a <see cref="Ribbon"/>.
		/// </summary>
		/// <param name="ribbon">The <see cref="Ribbon"/> to return the quick access toolbar items for.</param>
		/// <returns>A <see cref="DeferrableObservableCollection&lt;RibbonControlReference&gt;"/>.</returns>
		public static DeferrableObservableCollection<RibbonControlReference> GetQuickAccessToolBarItems(Ribbon ribbon)
		{
			DeferrableObservableCollection<RibbonControlReference> items = new DeferrableObservableCollection<RibbonControlReference>();
			foreach (UIElement element in ribbon.QuickAccessToolBarItems)
				items.Add(new RibbonControlReference(element));
			return items;
		}

		/// <summary>
		/// Gets or sets the label of the category.
		/// </summary>
		/// <value>A string value.</value>
		public string Label {
			get { return (string)GetValue(LabelProperty); }
			set { SetValue(LabelProperty, value); }
		}

		/// <summary>
		/// Sets the quick access toolbar items for a <see cref="Ribbon"/>.
		/// </summary>
		/// <param name="ribbon">The <see cref="Ribbon"/> to set the quick access toolbar items for.</param>
		/// <param name="items">The <see cref="DeferrableObservableCollection&lt;RibbonControlReference&gt;"/> containing the items to set.</param>
		public static void SetQuickAccessToolBarItems(Ribbon ribbon, DeferrableObservableCollection<RibbonControlReference> items)
		{
			ribbon.QuickAccessToolBarItems.BeginUpdate();
			try {
				for (int i = ribbon.QuickAccessToolBarItems.Count - 1; i >= 0; i--) {
					CloneService.DisposeClone(ribbon.QuickAccessToolBarItems[i]);
					ribbon.QuickAccessToolBarItems.RemoveAt(i);
				}
				if (items != null) {
					foreach (RibbonControlReference item in items)
						ribbon.QuickAccessToolBarItems.Add(item.Control);
				}
			}
			finally {
				ribbon.QuickAccessToolBarItems.EndUpdate();
			}
		}
	}
}
