namespace QuaneniaSoftware.Windows.Controls.Ribbon.UI {
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using System.Windows;
	using System.Windows.Documents;
	using System.Windows.Input;
	using System.Windows.Media;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives;
	
	/// <summary>
	/// Shows the key tips of a ribbon and accesses the control whose key tip the user types.
	/// </summary>
	public class KeyTipService {
		
		/// <summary>
		/// Identifies the IsKeyTipScope attached property.
		/// </summary>
		public static readonly DependencyProperty IsKeyTipScopeProperty = DependencyProperty.RegisterAttached("IsKeyTipScope", typeof(bool), typeof(KeyTipService), new FrameworkPropertyMetadata(false));
		
		/// <summary>
		/// Identifies the KeyTipAccessText attached property.
		/// </summary>
		public static readonly DependencyProperty KeyTipAccessTextProperty = DependencyProperty.RegisterAttached("KeyTipAccessText", typeof(string), typeof(KeyTipService), new FrameworkPropertyMetadata(null, null, new CoerceValueCallback(CoerceKeyTipAccessText)));
		
		private static KeyTipService current;
		
		private List<KeyTip> keyTips = new List<KeyTip>();
		private string typedText = string.Empty;
		private Window window;
		
		/// <summary>
		/// Gets the current <see cref="KeyTipService"/> instance.
		/// </summary>
		internal static KeyTipService Current {
			get {
				if (current == null) current = new KeyTipService();
				return current;
			}
		}
		
		/// <summary>
		/// Coerces a key tip text to upper case.
		/// </summary>
		/// <param name="d">The element that holds the text.</param>
		/// <param name="value">The text.</param>
		/// <returns>The upper case text.</returns>
		public static object CoerceKeyTipAccessText(DependencyObject d, object value) {
			string text = value as string;
			return (text != null) ? text.ToUpper(CultureInfo.CurrentCulture) : value;
		}
		
		private void AddKeyTips(DependencyObject parent, bool isScopeRoot) {
			UIElement element = parent as UIElement;
			if (element != null) {
				if (!element.IsVisible) return;
				if ((!isScopeRoot) && (GetIsKeyTipScope(element))) return;
				
				string accessText = GetKeyTipAccessText(element);
				AdornerLayer layer = string.IsNullOrEmpty(accessText) ? null : AdornerLayer.GetAdornerLayer(element);
				if (layer != null) {
					KeyTip keyTip = new KeyTip(element, accessText);
					keyTip.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
					
					// Centered below the element, overlapping its bottom edge
					keyTip.Location = new Point(Math.Round((element.RenderSize.Width - keyTip.DesiredSize.Width) / 2), Math.Round(element.RenderSize.Height - keyTip.DesiredSize.Height / 2));
					layer.Add(keyTip);
					this.keyTips.Add(keyTip);
				}
			}
			
			int count = (parent is Visual) ? VisualTreeHelper.GetChildrenCount(parent) : 0;
			for (int index = 0; index < count; index++)
				this.AddKeyTips(VisualTreeHelper.GetChild(parent, index), false);
		}
		
		/// <summary>
		/// Hides the key tips.
		/// </summary>
		internal void Hide() {
			foreach (KeyTip keyTip in this.keyTips) {
				AdornerLayer layer = AdornerLayer.GetAdornerLayer(keyTip.AdornedElement);
				if (layer != null) layer.Remove(keyTip);
			}
			this.keyTips.Clear();
			this.typedText = string.Empty;
			
			if (this.window != null) {
				this.window.PreviewTextInput -= this.OnWindowPreviewTextInput;
				this.window.PreviewKeyDown -= this.OnWindowPreviewKeyDown;
				this.window.PreviewMouseDown -= this.OnWindowPreviewMouseDown;
				this.window.Deactivated -= this.OnWindowDeactivated;
				this.window = null;
			}
		}
		
		private void OnWindowDeactivated(object sender, EventArgs e) {
			this.Hide();
		}
		
		private void OnWindowPreviewKeyDown(object sender, KeyEventArgs e) {
			if (e.Key != Key.Escape) return;
			e.Handled = true;
			this.Hide();
		}
		
		private void OnWindowPreviewMouseDown(object sender, MouseButtonEventArgs e) {
			this.Hide();
		}
		
		private void OnWindowPreviewTextInput(object sender, TextCompositionEventArgs e) {
			e.Handled = true;
			this.typedText += e.Text.ToUpper(CultureInfo.CurrentCulture);
			
			bool isPrefix = false;
			foreach (KeyTip keyTip in this.keyTips) {
				if (keyTip.AccessText == this.typedText) {
					string accessText = keyTip.AccessText;
					UIElement target = keyTip.AdornedElement;
					ControlBase control = target as ControlBase;
					if ((control == null) || (control.AccessKeyTip(accessText))) {
						this.Hide();
						if (control == null) target.Focus();
					}
					else
						this.typedText = string.Empty;
					return;
				}
				if (keyTip.AccessText.StartsWith(this.typedText, StringComparison.Ordinal)) isPrefix = true;
			}
			
			// Text that starts no key tip is dropped
			if (!isPrefix) this.typedText = string.Empty;
		}
		
		/// <summary>
		/// Shows the key tips of the controls of a ribbon.
		/// </summary>
		/// <param name="ribbon">The ribbon.</param>
		/// <param name="source">The element that asked for the key tips.</param>
		internal void Show(Ribbon ribbon, UIElement source) {
			this.Hide();
			this.window = Window.GetWindow(ribbon);
			if (this.window == null) return;
			
			this.AddKeyTips(ribbon, true);
			if ((source != null) && (source != ribbon) && (!source.IsDescendantOf(ribbon))) this.AddKeyTips(source, true);
			
			this.window.PreviewTextInput += this.OnWindowPreviewTextInput;
			this.window.PreviewKeyDown += this.OnWindowPreviewKeyDown;
			this.window.PreviewMouseDown += this.OnWindowPreviewMouseDown;
			this.window.Deactivated += this.OnWindowDeactivated;
		}
		
		/// <summary>
		/// Gets whether an element starts its own key tip scope, whose key tips show only when the scope is shown.
		/// </summary>
		public static bool GetIsKeyTipScope(DependencyObject obj) {
			if (obj == null) throw new ArgumentNullException("obj");
			return (bool)obj.GetValue(IsKeyTipScopeProperty);
		}
		
		/// <summary>
		/// Sets whether an element starts its own key tip scope, whose key tips show only when the scope is shown.
		/// </summary>
		public static void SetIsKeyTipScope(DependencyObject obj, bool value) {
			if (obj == null) throw new ArgumentNullException("obj");
			obj.SetValue(IsKeyTipScopeProperty, value);
		}
		
		/// <summary>
		/// Gets the key tip text of an element.
		/// </summary>
		public static string GetKeyTipAccessText(DependencyObject obj) {
			if (obj == null) throw new ArgumentNullException("obj");
			return (string)obj.GetValue(KeyTipAccessTextProperty);
		}
		
		/// <summary>
		/// Sets the key tip text of an element.
		/// </summary>
		public static void SetKeyTipAccessText(DependencyObject obj, string value) {
			if (obj == null) throw new ArgumentNullException("obj");
			obj.SetValue(KeyTipAccessTextProperty, value);
		}
	}
}
