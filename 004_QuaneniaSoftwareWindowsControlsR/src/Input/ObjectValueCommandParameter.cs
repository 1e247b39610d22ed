namespace QuaneniaSoftware.Windows.Controls.Ribbon.Input {
	
	/// <summary>
	/// Represents a command parameter that carries an object value between a ribbon control and its command handlers.
	/// </summary>
	public class ObjectValueCommandParameter : ValueCommandParameter<object> {
	}
}
