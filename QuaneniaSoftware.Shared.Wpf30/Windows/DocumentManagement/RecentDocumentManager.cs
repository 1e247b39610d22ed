using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace QuaneniaSoftware.Windows.DocumentManagement {
	
	/// <summary>
	/// Manages a list of recently used documents, and the filtered list shown to the user: the pinned documents first, then
	/// the most recent others up to nine documents.
	/// </summary>
	public class RecentDocumentManager {
		
		private ObservableCollection<IDocumentReference> documents = new ObservableCollection<IDocumentReference>();
		private ObservableCollection<IDocumentReference> filteredDocuments = new ObservableCollection<IDocumentReference>();
		
		/// <summary>
		/// How many documents <see cref="FilteredDocuments"/> holds at most; pinned documents are always kept.
		/// </summary>
		private const int MaxFilteredDocumentCount = 9;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RecentDocumentManager"/> class.
		/// </summary>
		public RecentDocumentManager() {
			documents.CollectionChanged += OnDocumentsChanged;
		}
		
		/// <summary>
		/// Gets the recent documents, the most recent first.
		/// </summary>
		public ObservableCollection<IDocumentReference> Documents {
			get { return documents; }
		}
		
		/// <summary>
		/// Gets the documents to show: the pinned ones, then the most recent others.
		/// </summary>
		public ObservableCollection<IDocumentReference> FilteredDocuments {
			get { return filteredDocuments; }
		}
		
		private void OnDocumentsChanged(object sender, NotifyCollectionChangedEventArgs e) {
			RebindFilteredDocuments();
		}
		
		/// <summary>
		/// Rebuilds <see cref="FilteredDocuments"/>, e.g. after a document was pinned or unpinned.
		/// </summary>
		public void RebindFilteredDocuments() {
			filteredDocuments.Clear();
			foreach (IDocumentReference document in documents) {
				if (document.IsPinnedRecentDocument) filteredDocuments.Add(document);
			}
			foreach (IDocumentReference document in documents) {
				if (filteredDocuments.Count >= MaxFilteredDocumentCount) break;
				if (!document.IsPinnedRecentDocument) filteredDocuments.Add(document);
			}
		}
		
	}
	
}
