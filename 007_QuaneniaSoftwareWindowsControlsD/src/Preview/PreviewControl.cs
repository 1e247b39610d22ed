using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;

namespace QuaneniaSoftware.Windows.Controls.Docking.Preview
{
	/// <summary>
	/// Represents a control that is used to show a tool or document group being docked.
	/// </summary>
	public abstract class PreviewControl : Control
	{
		// Define the dependency properties
		///<summary>Identifies the <see cref="CursorShift"/> dependency property.</summary>
		public static readonly DependencyProperty CursorShiftProperty = DockingElement.CursorShiftProperty.AddOwner(typeof(PreviewControl));
		///<summary>Identifies the <see cref="Size"/> dependency property.</summary>
		public static readonly DependencyProperty SizeProperty = DockingElement.SizeProperty.AddOwner(typeof(PreviewControl));
		///<summary>Identifies the <see cref="UsePreviewValues"/> dependency property.</summary>
		public static readonly DependencyProperty UsePreviewValuesProperty = DependencyProperty.Register("UsePreviewValues", typeof(bool), typeof(PreviewControl), new FrameworkPropertyMetadata(false));

		/// <summary>
		/// initializes the <see cref="PreviewControl"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static PreviewControl() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(PreviewControl), new FrameworkPropertyMetadata(typeof(PreviewControl)));
		}
		
		/// <summary>
		/// Gets or sets the amount by which the cursor shifts while dragging the item.
		/// </summary>
		/// <value>The amount by which the cursor shifts while dragging the item.</value>
		public Point CursorShift {
			get { return (Point)this.GetValue(PreviewControl.CursorShiftProperty); }
			set { this.SetValue(PreviewControl.CursorShiftProperty, value); }
		}

		/// <summary>
		/// Gets or sets the size of the item being dragged.
		/// </summary>
		/// <value>The size of the item being dragged.</value>
		public Size Size {
			get { return (Size)this.GetValue(PreviewControl.SizeProperty); }
			set { this.SetValue(PreviewControl.SizeProperty, value); }
		}

		/// <summary>
		/// Gets or sets whether to use preview values for size and cursor shift.
		/// </summary>
		/// <value>
		/// <c>true</c> to use the preview values for size and cursor shift; otherwise, <c>false</c>.
		/// </value>
		public bool UsePreviewValues {
			get { return (bool)this.GetValue(PreviewControl.UsePreviewValuesProperty); }
			set { this.SetValue(PreviewControl.UsePreviewValuesProperty, value); }
		}
	}
}
