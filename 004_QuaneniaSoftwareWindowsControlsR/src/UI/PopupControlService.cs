namespace QuaneniaSoftware.Windows.Controls.Ribbon.UI {
	using System;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	using System.Windows;
	using System.Windows.Media;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
	
	/// <summary>
	/// Tracks the popups opened by the ribbon controls and provides their attached properties.
	/// </summary>
	public class PopupControlService {
		
		/// <summary>
		/// Identifies the IsPopupOpen attached property.
		/// </summary>
		public static readonly DependencyProperty IsPopupOpenProperty = DependencyProperty.RegisterAttached("IsPopupOpen", typeof(bool), typeof(PopupControlService), new FrameworkPropertyMetadata(false));
		
		/// <summary>
		/// Identifies the PopupHasBorder attached property.
		/// </summary>
		public static readonly DependencyProperty PopupHasBorderProperty = DependencyProperty.RegisterAttached("PopupHasBorder", typeof(bool), typeof(PopupControlService), new FrameworkPropertyMetadata(true));
		
		private static PopupControlService current;
		
		/// <summary>
		/// The controls whose popups are open, the topmost last.
		/// </summary>
		private List<WeakReference> openAnchors = new List<WeakReference>();
		
		/// <summary>
		/// Gets the current <see cref="PopupControlService"/> instance.
		/// </summary>
		internal static PopupControlService Current {
			get {
				if (current == null) current = new PopupControlService();
				return current;
			}
		}
		
		/// <summary>
		/// Gets the control whose popup is open on top of the others.
		/// </summary>
		/// <value>The control, or <see langword="null"/> if no popup is open.</value>
		internal UIElement TopmostPopupAnchor {
			get {
				this.openAnchors.RemoveAll(anchor => !anchor.IsAlive);
				return (this.openAnchors.Count > 0) ? (UIElement)this.openAnchors[this.openAnchors.Count - 1].Target : null;
			}
		}
		
		/// <summary>
		/// Makes sure the static properties of the service are registered.
		/// </summary>
		internal static void EnsureStaticPropertiesInitialized() {
			RuntimeHelpers.RunClassConstructor(typeof(PopupControlService).TypeHandle);
		}
		
		/// <summary>
		/// Returns the <see cref="Group"/> that holds an element, following logical parents out of popups.
		/// </summary>
		/// <param name="d">The element.</param>
		/// <returns>The <see cref="Group"/>, or <see langword="null"/> if the element is not in a group.</returns>
		internal static DependencyObject GetParentGroup(DependencyObject d) {
			while (d != null) {
				if (d is Group) return d;
				DependencyObject parent = LogicalTreeHelper.GetParent(d);
				if ((parent == null) && (d is Visual)) parent = VisualTreeHelper.GetParent(d);
				d = parent;
			}
			return null;
		}
		
		/// <summary>
		/// Gets whether the popup of a control has a border.
		/// </summary>
		public static bool GetPopupHasBorder(DependencyObject obj) {
			if (obj == null) throw new ArgumentNullException("obj");
			return (bool)obj.GetValue(PopupHasBorderProperty);
		}
		
		/// <summary>
		/// Sets whether the popup of a control has a border.
		/// </summary>
		public static void SetPopupHasBorder(DependencyObject obj, bool value) {
			if (obj == null) throw new ArgumentNullException("obj");
			obj.SetValue(PopupHasBorderProperty, value);
		}
		
		/// <summary>
		/// Records that the popup of a control has closed.
		/// </summary>
		/// <param name="anchor">The control.</param>
		internal void OnPopupClosed(UIElement anchor) {
			this.openAnchors.RemoveAll(reference => (!reference.IsAlive) || (reference.Target == anchor));
		}
		
		/// <summary>
		/// Records that the popup of a control has opened on top of the others, and closes any screen tip.
		/// </summary>
		/// <param name="anchor">The control.</param>
		internal void OnPopupOpened(UIElement anchor) {
			this.OnPopupClosed(anchor);
			this.openAnchors.Add(new WeakReference(anchor));
			ScreenTipService.Current.CloseScreenTip();
		}
	}
}
