namespace QuaneniaSoftware.Windows.Controls.Navigation {
	/// <summary>
	/// Specifies creational options when converting an arbitrary item into a trail or path.
	/// </summary>
	public enum BreadcrumbConvertItemTargetType {
		/// <summary>Converts an arbitrary item into a <see cref="BreadcrumbPath"/> item.</summary>
		Path,
		/// <summary>Converts an arbitrary item into a <see cref="BreadcrumbTrail"/> item.</summary>
		Trail
	}

}
