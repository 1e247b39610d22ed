using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	/// <summary>Provides helper methods for focusing.</summary>
	internal static class FocusHelper {

		/// <summary>
		/// Gets the distance between the child's boundaries, relative to the parent, and the specified point.
		/// </summary>
		/// <param name="parent">The parent.</param>
		/// <param name="point">The <see cref="Point"/> to check.</param>
		/// <param name="child">The child.</param>
		/// <returns>The current distance to the specified point, or <c>0</c> if the point is contained in the child.</returns>
		private static double getDistanceToPoint(UIElement parent, Point point, UIElement child) {
			GeneralTransform transform = child.TransformToVisual(parent);
			Rect childBounds = transform.TransformBounds(new Rect(0, 0, child.RenderSize.Width, child.RenderSize.Height));
				
			double x, y;

			// See if the point is contained
			if (childBounds.Contains(point)) return 0;

			// Figure out the x
			if (childBounds.Left > point.X)
				x = childBounds.Left - point.X;
			else if (childBounds.Right < point.X)
				x = point.X - childBounds.Right;
			else
				x = 0;

			// Figure out the y
			if (childBounds.Top > point.Y)
				y = childBounds.Top - point.Y;
			else if (childBounds.Bottom < point.Y)
				y = point.Y - childBounds.Bottom;
			else
				y = 0;

			return Math.Sqrt(Math.Pow(x, 2) + Math.Pow(y, 2));
		}

		/// <summary>
		/// Gets the focusable element within the specified parent that is closest to the specified point.
		/// </summary>
		/// <param name="parent">The parent.</param>
		/// <param name="point">The <see cref="Point"/> to check.</param>
		/// <returns>The closest focusable element or <c>null</c> if none was found.</returns>
		public static UIElement GetFirstFocusableDescendant(UIElement parent, Point point) {
			if (parent == null) throw new ArgumentNullException("parent");

			UIElement result = null;
			double resultDistance = double.MaxValue;

			UIElement child = VisualTreeHelperExtended.GetNextFocusable(parent, parent);
			while (child != null) {
				double childDistance = getDistanceToPoint(parent, point, child);
				if (childDistance < resultDistance) {
					resultDistance = childDistance;
					result = child;
				}

				child = VisualTreeHelperExtended.GetNextFocusable(child, parent);
			}

			child = VisualTreeHelperExtended.GetPreviousFocusable(parent, parent);
			while (child != null) {
				double childDistance = getDistanceToPoint(parent, point, child);
				if (childDistance < resultDistance) {
					resultDistance = childDistance;
					result = child;
				}

				child = VisualTreeHelperExtended.GetPreviousFocusable(child, parent);
			}

			return result;
		}

	}

}
