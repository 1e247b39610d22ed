using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Docking {

	/// <summary>
	/// Represents the tabbed MDI host that shows the documents of a <see cref="DockSite"/> as tabs.
	/// </summary>
	public class TabbedMdiHost : DockingWindowContainer {

		/// <summary>
		/// Identifies the TabPlacement attached dependency property, which the elements of the host inherit.
		/// </summary>
		public static readonly DependencyProperty TabPlacementProperty;

		/// <summary>
		/// The <see cref="TabbedMdiHost"/> type constructor.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Required for proper initialization.")]
		static TabbedMdiHost() {
			TabbedMdiHost.TabPlacementProperty = DependencyProperty.RegisterAttached("TabPlacement", typeof(TabPlacement), typeof(TabbedMdiHost), new FrameworkPropertyMetadata(TabPlacement.Top, FrameworkPropertyMetadataOptions.Inherits));
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(TabbedMdiHost), new FrameworkPropertyMetadata(typeof(TabbedMdiHost)));
		}

		/// <summary>
		/// Gets the placement of the tabs for the specified object.
		/// </summary>
		/// <param name="obj">The object to process.</param>
		/// <returns>A <see cref="TabPlacement"/> value.</returns>
		public static TabPlacement GetTabPlacement(DependencyObject obj) {
			if (obj == null) throw new ArgumentNullException("obj");
			return (TabPlacement)obj.GetValue(TabbedMdiHost.TabPlacementProperty);
		}
	}
}
