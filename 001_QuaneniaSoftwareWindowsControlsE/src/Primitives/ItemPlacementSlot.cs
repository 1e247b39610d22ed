namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	/// <summary>
	/// Specifies the slot of a slotted items control where an item is placed.
	/// </summary>
	public enum ItemPlacementSlot {
		/// <summary>The left slot.</summary>
		Left,

		/// <summary>The center slot.</summary>
		Center,

		/// <summary>The right slot.</summary>
		Right
	}
}
