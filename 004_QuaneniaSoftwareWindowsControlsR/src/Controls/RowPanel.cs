namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls {
	using System.Windows.Controls;
	
	/// <summary>
	/// Represents a panel that lays its children out in rows, starting a new row when one is full.
	/// </summary>
	public class RowPanel : WrapPanel {
	}
}
