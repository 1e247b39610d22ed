namespace QuaneniaSoftware.Windows.Controls.Ribbon {
	
	/// <summary>
	/// Provides the exception messages of the ribbon controls.
	/// </summary>
	internal static class ExceptionStringTable {
		
		/// <summary>
		/// Gets the message for an item of a type the control does not accept.
		/// </summary>
		public static string ItemMustBeOneOfKnownTypesText {
			get { return "The item is of a type that this control does not accept as an item."; }
		}
	}
}
