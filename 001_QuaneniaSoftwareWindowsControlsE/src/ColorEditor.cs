namespace QuaneniaSoftware.Windows.Controls.Editors {
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	using System.Windows.Media;

	/// <summary>
	/// Represents an editor that picks a color from a spectrum, with a button that closes the drop-down holding it.
	/// </summary>
	[TemplatePart(Name = "PART_CloseButton", Type = typeof(ButtonBase))]
	public class ColorEditor : Control {

		/// <summary>
		/// Identifies the <see cref="Color"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ColorProperty = DependencyProperty.Register("Color", typeof(Color), typeof(ColorEditor), new FrameworkPropertyMetadata(Colors.White, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

		/// <summary>
		/// Identifies the <see cref="IsCloseButtonVisible"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsCloseButtonVisibleProperty = DependencyProperty.Register("IsCloseButtonVisible", typeof(bool), typeof(ColorEditor), new FrameworkPropertyMetadata(true));

		private ButtonBase closeButton;

		/// <summary>
		/// Initializes the <see cref="ColorEditor"/> class.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static ColorEditor() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(ColorEditor), new FrameworkPropertyMetadata(typeof(ColorEditor)));
		}

		/// <summary>
		/// Gets or sets the color.
		/// </summary>
		public Color Color {
			get { return (Color)this.GetValue(ColorProperty); }
			set { this.SetValue(ColorProperty, value); }
		}

		/// <summary>
		/// Gets or sets whether the close button is visible.
		/// </summary>
		public bool IsCloseButtonVisible {
			get { return (bool)this.GetValue(IsCloseButtonVisibleProperty); }
			set { this.SetValue(IsCloseButtonVisibleProperty, value); }
		}

		/// <summary>
		/// Hooks the close button of the template.
		/// </summary>
		public override void OnApplyTemplate() {
			if (this.closeButton != null) this.closeButton.Click -= this.OnCloseButtonClick;
			base.OnApplyTemplate();
			this.closeButton = this.GetTemplateChild("PART_CloseButton") as ButtonBase;
			if (this.closeButton != null) this.closeButton.Click += this.OnCloseButtonClick;
		}

		/// <summary>
		/// Closes the popup that holds the editor.
		/// </summary>
		private void OnCloseButtonClick(object sender, RoutedEventArgs e) {
			for (DependencyObject element = this; element != null; element = LogicalTreeHelper.GetParent(element)) {
				Popup popup = element as Popup;
				if (popup != null) {
					popup.IsOpen = false;
					return;
				}
			}
		}
	}
}
