namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.RegularExpressions
{
	// Imports
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.Serialization;
	using System.Security.Permissions;

	/// <summary>
	/// Occurs when an invalid regular expression is specified in a regular expression element.
	/// </summary>
	[Serializable, SuppressMessage("Microsoft.Design", "CA1058:TypesShouldNotExtendCertainBaseTypes")]
	public class InvalidRegexPatternException : ApplicationException {
		
		/// <summary>
		/// Initializes a new instance of the <see cref="InvalidRegexPatternException"/> class.
		/// </summary>
		public InvalidRegexPatternException() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="InvalidRegexPatternException"/> class using the specified exception message.
		/// </summary>
		/// <param name="message">The message that describes the error.</param>
		public InvalidRegexPatternException(string message) : base(message) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="InvalidRegexPatternException"/> class using the specified exception message and a reference to the inner exception that is the cause of this exception.
		/// </summary>
		/// <param name="message">The message that describes the error.</param>
		/// <param name="innerException">The exception that is the cause of the current exception. If the innerException parameter is not a null reference, the current exception is raised in a catch block that handles the inner exception.</param>
		public InvalidRegexPatternException(string message, Exception innerException) : base(message, innerException) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="InvalidRegexPatternException"/> class.
		/// </summary>
		/// <param name="info">Holds the serialized object data about the exception being thrown.</param>
		/// <param name="context">Contains contextual information about the source or destination</param>
		protected InvalidRegexPatternException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
