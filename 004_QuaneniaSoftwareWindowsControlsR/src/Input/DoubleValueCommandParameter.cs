namespace QuaneniaSoftware.Windows.Controls.Ribbon.Input {
	
	/// <summary>
	/// Represents a command parameter that carries a double value between a ribbon control and its command handlers.
	/// </summary>
	public class DoubleValueCommandParameter : ValueCommandParameter<double> {
	}
}
