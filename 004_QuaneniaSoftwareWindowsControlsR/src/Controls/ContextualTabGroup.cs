namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls {
	using System.Collections.Specialized;
	using System.Windows;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives;
	
	/// <summary>
	/// Represents a group of <see cref="Tab"/> controls that the <see cref="Ribbon"/> shows while the group is visible.
	/// </summary>
	public class ContextualTabGroup : ItemsControlBase {
		
		/// <summary>
		/// Tells the <see cref="Ribbon"/> holding the group that its tabs changed.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e) {
			base.OnItemsChanged(e);
			Ribbon ribbon = this.Parent as Ribbon;
			if (ribbon != null) ribbon.UpdateTabStripItems();
		}
		
		/// <summary>
		/// Tells the <see cref="Ribbon"/> holding the group when the group is shown or hidden.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e) {
			base.OnPropertyChanged(e);
			if (e.Property != VisibilityProperty) return;
			Ribbon ribbon = this.Parent as Ribbon;
			if (ribbon != null) ribbon.UpdateTabStripItems();
		}
	}
}
