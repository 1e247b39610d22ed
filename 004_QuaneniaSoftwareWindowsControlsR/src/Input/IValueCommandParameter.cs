namespace QuaneniaSoftware.Windows.Controls.Ribbon.Input {
	using System;
	
	/// <summary>
	/// Provides the members of a command parameter that carries a value between a ribbon control and its command handlers.
	/// </summary>
	public interface IValueCommandParameter {
		
		/// <summary>
		/// Gets or sets the action requested of the command.
		/// </summary>
		ValueCommandParameterAction Action { get; set; }
		
		/// <summary>
		/// Gets or sets the exception raised when the control's text could not be converted to a value.
		/// </summary>
		Exception ConversionException { get; set; }
		
		/// <summary>
		/// Gets or sets whether a handler set <see cref="UpdatedValue"/> for the control to show.
		/// </summary>
		bool Handled { get; set; }
		
		/// <summary>
		/// Gets or sets the value to preview.
		/// </summary>
		object PreviewValue { get; set; }
		
		/// <summary>
		/// Gets or sets the value a handler wants the control to show.
		/// </summary>
		object UpdatedValue { get; set; }
		
		/// <summary>
		/// Gets or sets the value of the control.
		/// </summary>
		object Value { get; set; }
	}
}
