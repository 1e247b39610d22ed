namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls {
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives;
	
	/// <summary>
	/// Represents an item of a <see cref="Menu"/> that executes a command when clicked.
	/// </summary>
	public class MenuItem : ButtonBase {
		
		/// <summary>
		/// Initializes the <see cref="MenuItem"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static MenuItem() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(MenuItem), new FrameworkPropertyMetadata(typeof(MenuItem)));
			ContextProperty.OverrideMetadata(typeof(MenuItem), new FrameworkPropertyMetadata(ControlContext.MenuItem));
		}
	}
}
