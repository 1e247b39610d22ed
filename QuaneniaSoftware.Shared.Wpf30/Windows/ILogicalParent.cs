namespace QuaneniaSoftware.Windows {
	
	/// <summary>
	/// Provides access to the logical children of an element, so that a collection it owns can add and remove them.
	/// </summary>
	public interface ILogicalParent {
		
		/// <summary>
		/// Adds the specified object as a logical child of the element.
		/// </summary>
		/// <param name="child">The child to add.</param>
		void AddLogicalChild(object child);
		
		/// <summary>
		/// Removes the specified object from the logical children of the element.
		/// </summary>
		/// <param name="child">The child to remove.</param>
		void RemoveLogicalChild(object child);

	}

}
