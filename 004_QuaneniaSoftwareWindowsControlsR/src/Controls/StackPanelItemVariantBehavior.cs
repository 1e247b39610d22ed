namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls {
	
	/// <summary>
	/// Specifies how the items of a <see cref="StackPanel"/> change size as the panel's <see cref="StackPanel.VariantSize"/> shrinks.
	/// </summary>
	public enum StackPanelItemVariantBehavior {
		
		/// <summary>
		/// Items are large, medium when the panel is medium and small when the panel is small.
		/// </summary>
		Default,
		
		/// <summary>
		/// Items are large, and medium when the panel is medium or smaller.
		/// </summary>
		LargeThenMediumWhenMedium,
		
		/// <summary>
		/// Items are large, and medium when the panel is small or smaller.
		/// </summary>
		LargeThenMediumWhenSmall,
		
		/// <summary>
		/// Items are large, and small when the panel is medium or smaller.
		/// </summary>
		LargeThenSmallWhenMedium,
		
		/// <summary>
		/// Items are large, and small when the panel is small or smaller.
		/// </summary>
		LargeThenSmallWhenSmall,
		
		/// <summary>
		/// Items are medium, and small when the panel is medium or smaller.
		/// </summary>
		MediumThenSmallWhenMedium,
		
		/// <summary>
		/// Items are medium, and small when the panel is small or smaller.
		/// </summary>
		MediumThenSmallWhenSmall,
		
		/// <summary>
		/// Items are always large.
		/// </summary>
		AlwaysLarge,
		
		/// <summary>
		/// Items are always medium.
		/// </summary>
		AlwaysMedium,
		
		/// <summary>
		/// Items are always small.
		/// </summary>
		AlwaysSmall,
	}
}
