namespace QuaneniaSoftware.Windows.Controls.Ribbon.Input {
	using System.Windows;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
	
	/// <summary>
	/// Provides data for a routed event raised when a ribbon control executes.
	/// </summary>
	public class ExecuteRoutedEventArgs : RoutedEventArgs {
		
		private ExecuteReason reason;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ExecuteRoutedEventArgs"/> class.
		/// </summary>
		/// <param name="reason">The reason for the execution.</param>
		public ExecuteRoutedEventArgs(ExecuteReason reason) {
			this.reason = reason;
		}
		
		/// <summary>
		/// Gets the reason for the execution.
		/// </summary>
		/// <value>An <see cref="ExecuteReason"/>.</value>
		public ExecuteReason Reason {
			get { return this.reason; }
		}
	}
}
