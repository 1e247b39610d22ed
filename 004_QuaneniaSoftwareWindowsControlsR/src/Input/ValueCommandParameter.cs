namespace QuaneniaSoftware.Windows.Controls.Ribbon.Input {
	using System;
	
	/// <summary>
	/// Represents a command parameter that carries a value of type <typeparamref name="T"/> between a ribbon control and its command handlers.
	/// </summary>
	/// <typeparam name="T">The type of the value.</typeparam>
	public class ValueCommandParameter<T> : IValueCommandParameter {
		
		/// <summary>
		/// Gets or sets the action requested of the command.
		/// </summary>
		public ValueCommandParameterAction Action { get; set; }
		
		/// <summary>
		/// Gets or sets the exception raised when the control's text could not be converted to a value.
		/// </summary>
		public Exception ConversionException { get; set; }
		
		/// <summary>
		/// Gets or sets whether a handler set <see cref="UpdatedValue"/> for the control to show.
		/// </summary>
		public bool Handled { get; set; }
		
		/// <summary>
		/// Gets or sets the value to preview.
		/// </summary>
		public T PreviewValue { get; set; }
		
		/// <summary>
		/// Gets or sets the value a handler wants the control to show.
		/// </summary>
		public T UpdatedValue { get; set; }
		
		/// <summary>
		/// Gets or sets the value of the control.
		/// </summary>
		public T Value { get; set; }
		
		// A value of another type throws here, which the controls report as a conversion exception
		object IValueCommandParameter.PreviewValue {
			get { return this.PreviewValue; }
			set { this.PreviewValue = (T)value; }
		}
		
		object IValueCommandParameter.UpdatedValue {
			get { return this.UpdatedValue; }
			set { this.UpdatedValue = (T)value; }
		}
		
		object IValueCommandParameter.Value {
			get { return this.Value; }
			set { this.Value = (T)value; }
		}
	}
}
