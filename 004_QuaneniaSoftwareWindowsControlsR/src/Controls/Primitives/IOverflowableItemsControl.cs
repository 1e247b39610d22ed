namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives {
	using System.Collections.Specialized;
	
	/// <summary>
	/// Provides the members of a control that splits its items into visible ones and ones that overflow.
	/// </summary>
	public interface IOverflowableItemsControl {
		
		/// <summary>
		/// Gets the items that overflow.
		/// </summary>
		INotifyCollectionChanged OverflowedItems { get; }
		
		/// <summary>
		/// Gets the items that are visible.
		/// </summary>
		INotifyCollectionChanged VisibleItems { get; }
	}
}
