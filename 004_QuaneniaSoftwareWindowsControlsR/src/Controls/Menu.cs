namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls {
	using System;
	using System.Windows;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives;
	
	/// <summary>
	/// Represents a menu of <see cref="MenuItem"/> controls.
	/// </summary>
	public class Menu : ItemsControlBase {
		
		/// <summary>
		/// Identifies the IsMenuItemInputGestureTextVisible attached property.
		/// </summary>
		public static readonly DependencyProperty IsMenuItemInputGestureTextVisibleProperty = DependencyProperty.RegisterAttached("IsMenuItemInputGestureTextVisible", typeof(bool), typeof(Menu), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Inherits));
		
		/// <summary>
		/// Gets the item that holds the keyboard focus.
		/// </summary>
		/// <value>The <see cref="MenuItem"/>, or <see langword="null"/> if no item holds the keyboard focus.</value>
		public MenuItem CurrentSelection {
			get {
				for (int index = 0; index < this.Items.Count; index++) {
					MenuItem item = this.ItemContainerGenerator.ContainerFromIndex(index) as MenuItem;
					if ((item != null) && (item.IsKeyboardFocusWithin)) return item;
				}
				return null;
			}
		}
		
		/// <summary>
		/// Gets whether the items of a menu show the input gestures of their commands.
		/// </summary>
		public static bool GetIsMenuItemInputGestureTextVisible(DependencyObject obj) {
			if (obj == null) throw new ArgumentNullException("obj");
			return (bool)obj.GetValue(IsMenuItemInputGestureTextVisibleProperty);
		}
		
		/// <summary>
		/// Sets whether the items of a menu show the input gestures of their commands.
		/// </summary>
		public static void SetIsMenuItemInputGestureTextVisible(DependencyObject obj, bool value) {
			if (obj == null) throw new ArgumentNullException("obj");
			obj.SetValue(IsMenuItemInputGestureTextVisibleProperty, value);
		}
		
		/// <summary>
		/// Creates the element that displays a data item.
		/// </summary>
		/// <returns>A new <see cref="MenuItem"/>.</returns>
		protected override DependencyObject GetContainerForItemOverride() {
			return new MenuItem();
		}
		
		/// <summary>
		/// Determines if an item is its own container; elements are.
		/// </summary>
		/// <param name="item">The item to check.</param>
		/// <returns><c>true</c> if the item is a <see cref="UIElement"/>; otherwise, <c>false</c>.</returns>
		protected override bool IsItemItsOwnContainerOverride(object item) {
			return item is UIElement;
		}
	}
}
