namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls {
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Controls;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives;
	
	/// <summary>
	/// Represents a row of buttons shown joined together.
	/// </summary>
	public class ButtonGroup : ItemsControlBase {
		
		/// <summary>
		/// Initializes the <see cref="ButtonGroup"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static ButtonGroup() {
			FrameworkElementFactory panel = new FrameworkElementFactory(typeof(System.Windows.Controls.StackPanel));
			panel.SetValue(System.Windows.Controls.StackPanel.OrientationProperty, Orientation.Horizontal);
			ItemsPanelProperty.OverrideMetadata(typeof(ButtonGroup), new FrameworkPropertyMetadata(new ItemsPanelTemplate(panel)));
		}
	}
}
