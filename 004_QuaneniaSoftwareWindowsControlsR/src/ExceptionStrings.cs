namespace QuaneniaSoftware.Windows.Controls.Ribbon {
	
	/// <summary>
	/// Provides the exception messages of the ribbon services.
	/// </summary>
	internal static class ExceptionStrings {
		
		/// <summary>
		/// Gets the message for a clone requested of an object without clone support.
		/// </summary>
		public static string SourceObjectDoesNotHaveCloneSupport {
			get { return "The source object cannot be cloned: it is a clone itself, or it has neither ICloneable nor a public parameterless constructor."; }
		}
	}
}
