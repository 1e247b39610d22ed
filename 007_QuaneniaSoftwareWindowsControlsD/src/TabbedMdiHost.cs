using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;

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
			TabbedMdiHost.TabPlacementProperty = DependencyProperty.RegisterAttached("TabPlacement", typeof(TabPlacement), typeof(TabbedMdiHost), new FrameworkPropertyMetadata(TabPlacement.Top, FrameworkPropertyMetadataOptions.Inherits, new PropertyChangedCallback(TabbedMdiHost.OnTabPlacementPropertyChanged)));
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

		/// <summary>
		/// Sets the placement of the tabs for the specified object.
		/// </summary>
		/// <param name="obj">The object to process.</param>
		/// <param name="value">The value to set.</param>
		public static void SetTabPlacement(DependencyObject obj, TabPlacement value) {
			if (obj == null) throw new ArgumentNullException("obj");
			obj.SetValue(TabbedMdiHost.TabPlacementProperty, value);
		}

		/// <summary>
		/// Occurs when the <see cref="TabPlacementProperty"/> attached property has changed, moving the tab strip of a host.
		/// </summary>
		/// <param name="source">The source of the event.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains the event data.</param>
		private static void OnTabPlacementPropertyChanged(DependencyObject source, DependencyPropertyChangedEventArgs e) {
			TabbedMdiHost host = source as TabbedMdiHost;
			if (host != null)
				host.TabStripPlacement = ((TabPlacement)e.NewValue == TabPlacement.Bottom ? Dock.Bottom : Dock.Top);
		}
	}
}
