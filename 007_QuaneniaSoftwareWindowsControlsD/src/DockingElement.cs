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
		/// Gets the amount by which the cursor is shifted from the origin of the specified element while it is dragged.
		/// </summary>
		/// <param name="obj">The object to process.</param>
		/// <returns>The cursor shift.</returns>
		public static Point GetCursorShift(DependencyObject obj) {
			if (obj == null) throw new ArgumentNullException("obj");
			return (Point)obj.GetValue(DockingElement.CursorShiftProperty);
		}

		/// <summary>
		/// Sets the amount by which the cursor is shifted from the origin of the specified element while it is dragged.
		/// </summary>
		/// <param name="obj">The object to process.</param>
		/// <param name="value">The value to set.</param>
		public static void SetCursorShift(DependencyObject obj, Point value) {
			if (obj == null) throw new ArgumentNullException("obj");
			obj.SetValue(DockingElement.CursorShiftProperty, value);
		}

		/// <summary>
		/// Gets the last size the specified element was given in a dock hierarchy.
		/// </summary>
		/// <param name="obj">The object to process.</param>
		/// <returns>The size of the element.</returns>
		public static Size GetSize(DependencyObject obj) {
			if (obj == null) throw new ArgumentNullException("obj");
			return (Size)obj.GetValue(DockingElement.SizeProperty);
		}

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
