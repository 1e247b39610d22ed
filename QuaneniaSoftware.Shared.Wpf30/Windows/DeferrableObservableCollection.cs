using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace QuaneniaSoftware.Windows {
	
	/// <summary>
	/// Represents an <see cref="ObservableCollection{T}"/> whose change notifications can be held back during a batch
	/// of changes and raised once when the batch ends.
	/// </summary>
	/// <typeparam name="T">The type of the items.</typeparam>
	public class DeferrableObservableCollection<T> : ObservableCollection<T> {
		
		/// <summary>
		/// Calls to BeginUpdate nest; notifications are held while the count is above zero.
		/// </summary>
		private int updateCount;
		private bool isChangePending;
		
		/// <summary>
		/// Begins a batch of changes; notifications are held until the matching <see cref="EndUpdate"/>.
		/// </summary>
		public void BeginUpdate() {
			updateCount++;
		}
		
		/// <summary>
		/// Ends a batch of changes; when the outermost batch ends and the collection changed, a single reset
		/// notification is raised.
		/// </summary>
		public void EndUpdate() {
			if (--updateCount > 0) return;
			if (!isChangePending) return;
			isChangePending = false;
			
			// Raised through the ObservableCollection implementation, as overrides in derived classes already
			// saw each held change
			base.OnPropertyChanged(new PropertyChangedEventArgs("Count"));
			base.OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
			base.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
		}
		
		/// <summary>
		/// Raises the <see cref="ObservableCollection{T}.CollectionChanged"/> event, or holds it during an update.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e) {
			if (updateCount > 0) {
				isChangePending = true;
				return;
			}
			base.OnCollectionChanged(e);
		}
		
		/// <summary>
		/// Raises the <see cref="ObservableCollection{T}.PropertyChanged"/> event, or holds it during an update.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected override void OnPropertyChanged(PropertyChangedEventArgs e) {
			if (updateCount > 0) return;
			base.OnPropertyChanged(e);
		}

	}

}
