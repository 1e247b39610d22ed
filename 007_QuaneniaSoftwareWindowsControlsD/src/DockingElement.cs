using System;
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Docking {

	/// <summary>
	/// Provides the attached properties that describe an element being docked or dragged.
	/// </summary>
	public static class DockingElement {

		/// <summary>
		/// Identifies the CursorShift attached dependency property.
		/// </summary>
		public static readonly DependencyProperty CursorShiftProperty = DependencyProperty.RegisterAttached("CursorShift", typeof(Point), typeof(DockingElement), new FrameworkPropertyMetadata(new Point()));
		/// <summary>
		/// Identifies the Size attached dependency property.
		/// </summary>
		public static readonly DependencyProperty SizeProperty = DependencyProperty.RegisterAttached("Size", typeof(Size), typeof(DockingElement), new FrameworkPropertyMetadata(new Size()));

		/// <summary>
		/// Sets the size the specified element was given in a dock hierarchy.
		/// </summary>
		/// <param name="obj">The object to process.</param>
		/// <param name="value">The value to set.</param>
		public static void SetSize(DependencyObject obj, Size value) {
			if (obj == null) throw new ArgumentNullException("obj");
			obj.SetValue(DockingElement.SizeProperty, value);
		}
	}
}
