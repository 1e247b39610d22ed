using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace QuaneniaSoftware.Windows.Media {
	
	/// <summary>
	/// Provides helper methods for walking the visual tree: finding ancestors and the root, and moving through the
	/// focusable elements below an element.
	/// </summary>
	public static class VisualTreeHelperExtended {
		
		/// <summary>
		/// Returns the first ancestor of the specified object that is of the specified type.
		/// </summary>
		/// <param name="obj">The object whose ancestors are searched.</param>
		/// <param name="ancestorType">The type of the ancestor to find.</param>
		/// <returns>The ancestor found; otherwise <c>null</c>.</returns>
		public static DependencyObject GetAncestor(DependencyObject obj, Type ancestorType) {
			return GetCurrentOrAncestor(GetParent(obj), ancestorType);
		}
		
		/// <summary>
		/// Returns the specified object if it is of the specified type, otherwise its first ancestor that is.
		/// </summary>
		/// <param name="obj">The object to start from.</param>
		/// <param name="ancestorType">The type of the object to find.</param>
		/// <returns>The object found; otherwise <c>null</c>.</returns>
		public static DependencyObject GetCurrentOrAncestor(DependencyObject obj, Type ancestorType) {
			while ((obj != null) && (!ancestorType.IsInstanceOfType(obj)))
				obj = GetParent(obj);
			return obj;
		}
		
		/// <summary>
		/// Returns the topmost ancestor of the specified object, or the object itself when it has no parent.
		/// </summary>
		/// <param name="obj">The object to start from.</param>
		/// <returns>The root of the tree that holds the object.</returns>
		public static DependencyObject GetRoot(DependencyObject obj) {
			DependencyObject parent = GetParent(obj);
			while (parent != null) {
				obj = parent;
				parent = GetParent(obj);
			}
			return obj;
		}
		
		/// <summary>
		/// Returns whether the specified object is a <see cref="Visual"/> or a <see cref="Visual3D"/>.
		/// </summary>
		/// <param name="obj">The object to check.</param>
		/// <returns><c>true</c> if the object is part of the visual tree; otherwise <c>false</c>.</returns>
		public static bool IsVisual(DependencyObject obj) {
			return (obj is Visual) || (obj is Visual3D);
		}
		
		/// <summary>
		/// Returns whether the mouse position of the specified mouse event lies within the bounds of the element.
		/// </summary>
		/// <param name="element">The element to check.</param>
		/// <param name="e">The mouse event data.</param>
		/// <returns><c>true</c> if the mouse is over the element bounds; otherwise <c>false</c>.</returns>
		public static bool IsMouseOver(UIElement element, MouseEventArgs e) {
			Point position = e.GetPosition(element);
			return (position.X >= 0) && (position.Y >= 0) && (position.X < element.RenderSize.Width) && (position.Y < element.RenderSize.Height);
		}
		
		/// <summary>
		/// Returns the first focusable element below the specified element, in visual tree order.
		/// </summary>
		/// <param name="root">The element whose descendants are searched.</param>
		/// <returns>The first focusable descendant; otherwise <c>null</c>.</returns>
		public static UIElement GetFirstFocusableDescendant(DependencyObject root) {
			return GetNextFocusable(root, root);
		}
		
		/// <summary>
		/// Returns the focusable element that follows the specified element in visual tree order, within the
		/// descendants of the root; when the element is the root itself, the first focusable descendant.
		/// </summary>
		/// <param name="current">The element to start after.</param>
		/// <param name="root">The element whose descendants are searched.</param>
		/// <returns>The next focusable element; otherwise <c>null</c>.</returns>
		public static UIElement GetNextFocusable(DependencyObject current, DependencyObject root) {
			DependencyObject obj = GetNextInTree(current, root);
			while ((obj != null) && (!IsFocusable(obj)))
				obj = GetNextInTree(obj, root);
			return (UIElement)obj;
		}
		
		/// <summary>
		/// Returns the focusable element that precedes the specified element in visual tree order, within the
		/// descendants of the root; when the element is the root itself, the last focusable descendant.
		/// </summary>
		/// <param name="current">The element to start before.</param>
		/// <param name="root">The element whose descendants are searched.</param>
		/// <returns>The previous focusable element; otherwise <c>null</c>.</returns>
		public static UIElement GetPreviousFocusable(DependencyObject current, DependencyObject root) {
			DependencyObject obj = GetPreviousInTree(current, root);
			while ((obj != null) && (!IsFocusable(obj)))
				obj = GetPreviousInTree(obj, root);
			return (UIElement)obj;
		}
		
		/// <summary>
		/// Returns the visual parent of an object, or its logical parent where it has no visual one (content
		/// elements and the children of popups).
		/// </summary>
		private static DependencyObject GetParent(DependencyObject obj) {
			DependencyObject parent = IsVisual(obj) ? VisualTreeHelper.GetParent(obj) : null;
			return parent ?? LogicalTreeHelper.GetParent(obj);
		}
		
		/// <summary>
		/// Returns whether an object is a <see cref="UIElement"/> that can take the focus.
		/// </summary>
		private static bool IsFocusable(DependencyObject obj) {
			UIElement element = obj as UIElement;
			return (element != null) && element.Focusable && element.IsEnabled && element.IsVisible;
		}
		
		/// <summary>
		/// Returns the object after the specified one in a depth-first walk of the root's visual descendants;
		/// <c>null</c> after the last.
		/// </summary>
		private static DependencyObject GetNextInTree(DependencyObject obj, DependencyObject root) {
			if (VisualTreeHelper.GetChildrenCount(obj) > 0)
				return VisualTreeHelper.GetChild(obj, 0);
			
			while (obj != root) {
				DependencyObject parent = VisualTreeHelper.GetParent(obj);
				if (parent == null) return null;
				int index = IndexOfChild(parent, obj) + 1;
				if (index < VisualTreeHelper.GetChildrenCount(parent))
					return VisualTreeHelper.GetChild(parent, index);
				obj = parent;
			}
			return null;
		}
		
		/// <summary>
		/// Returns the object before the specified one in a depth-first walk of the root's visual descendants;
		/// from the root itself, the last descendant; <c>null</c> before the first.
		/// </summary>
		private static DependencyObject GetPreviousInTree(DependencyObject obj, DependencyObject root) {
			if (obj != root) {
				DependencyObject parent = VisualTreeHelper.GetParent(obj);
				if (parent == null) return null;
				int index = IndexOfChild(parent, obj) - 1;
				if (index < 0) return (parent != root) ? parent : null;
				obj = VisualTreeHelper.GetChild(parent, index);
			}
			else if (VisualTreeHelper.GetChildrenCount(obj) == 0)
				return null;
			
			// Descend to the last descendant
			int count = VisualTreeHelper.GetChildrenCount(obj);
			while (count > 0) {
				obj = VisualTreeHelper.GetChild(obj, count - 1);
				count = VisualTreeHelper.GetChildrenCount(obj);
			}
			return obj;
		}
		
		/// <summary>
		/// Returns the index of a child among the visual children of its parent.
		/// </summary>
		private static int IndexOfChild(DependencyObject parent, DependencyObject child) {
			int count = VisualTreeHelper.GetChildrenCount(parent);
			for (int index = 0; index < count; index++) {
				if (VisualTreeHelper.GetChild(parent, index) == child) return index;
			}
			return -1;
		}

	}

}
