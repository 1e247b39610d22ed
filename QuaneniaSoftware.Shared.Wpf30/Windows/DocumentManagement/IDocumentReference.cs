namespace QuaneniaSoftware.Windows.DocumentManagement {
	
	/// <summary>
	/// Provides the members of a reference to a document listed by a <see cref="RecentDocumentManager"/>.
	/// </summary>
	public interface IDocumentReference {
		
		/// <summary>
		/// Gets or sets whether the document is pinned to the recent document list, where it stays however old it gets.
		/// </summary>
		bool IsPinnedRecentDocument { get; set; }
	}
	
}
