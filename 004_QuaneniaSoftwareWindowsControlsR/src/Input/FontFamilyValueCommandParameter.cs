namespace QuaneniaSoftware.Windows.Controls.Ribbon.Input {
	
	/// <summary>
	/// Represents a command parameter that carries a font family value between a ribbon control and its command handlers.
	/// </summary>
	public class FontFamilyValueCommandParameter : ValueCommandParameter<System.Windows.Media.FontFamily> {
	}
}
