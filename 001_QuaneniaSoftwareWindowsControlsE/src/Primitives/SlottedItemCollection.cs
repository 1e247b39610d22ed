namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	using System.Collections.ObjectModel;

	/// <summary>
	/// Represents the items of a <see cref="SlottedItemsControl"/>, each placed in the slot given by
	/// <see cref="SlottedItemsControl.ItemPlacementSlotProperty"/>.
	/// </summary>
	public class SlottedItemCollection : ObservableCollection<object> {
	}
}
