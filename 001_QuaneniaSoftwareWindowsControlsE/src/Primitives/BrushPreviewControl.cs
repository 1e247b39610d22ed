using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	/// <summary>
	/// Represents an element that previews a brush.
	/// </summary>
	public class BrushPreviewControl : Control {

		/// <summary>
		/// Initializes static members of the <see cref="BrushPreviewControl"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static BrushPreviewControl() {
			// Override inherited dependency properties
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(BrushPreviewControl), new FrameworkPropertyMetadata(typeof(BrushPreviewControl)));
			UIElement.FocusableProperty.OverrideMetadata(typeof(BrushPreviewControl), new FrameworkPropertyMetadata(false));
		}
	}
}
