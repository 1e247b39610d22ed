using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Threading;
using System.Windows.Markup;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	/// <summary>
	/// Represents a collection of parts that can edit a brush.
	/// </summary>
	public partial class BrushEditor : UserControl {

		private bool									updatingBrush;

		/// <summary>
		/// Identifies the <see cref="AreEditModeButtonsVisible"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty AreEditModeButtonsVisibleProperty = DependencyProperty.Register("AreEditModeButtonsVisible", typeof(bool), typeof(BrushEditor), new FrameworkPropertyMetadata(true));

		/// <summary>
		/// Identifies the <see cref="Brush"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty BrushProperty = DependencyProperty.Register("Brush", typeof(Brush), typeof(BrushEditor), new FrameworkPropertyMetadata((Brush)null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnBrushPropertyChanged));

		/// <summary>
		/// Identifies the <see cref="EditMode"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty EditModeProperty = DependencyProperty.Register("EditMode", typeof(BrushEditMode), typeof(BrushEditor), new FrameworkPropertyMetadata(BrushEditMode.NoBrush, OnEditModePropertyChanged));

		/// <summary>
		/// Identifies the <see cref="IsAlphaComponentEditable"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsAlphaComponentEditableProperty = BrushEditBox.IsAlphaComponentEditableProperty.AddOwner(typeof(BrushEditor));

		/// <summary>
		/// Identifies the <see cref="IsAlphaComponentVisible"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsAlphaComponentVisibleProperty = BrushEditBox.IsAlphaComponentVisibleProperty.AddOwner(typeof(BrushEditor));

		/// <summary>
		/// Identifies the <see cref="IsCloseButtonVisible"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsCloseButtonVisibleProperty = ColorEditor.IsCloseButtonVisibleProperty.AddOwner(typeof(BrushEditor));

		/// <summary>
		/// Identifies the <see cref="SolidColor"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty SolidColorProperty = DependencyProperty.Register("SolidColor", typeof(Color), typeof(BrushEditor), new FrameworkPropertyMetadata(Colors.White, OnSolidColorPropertyChanged));

		/// <summary>
		/// Initializes a new instance of the <see cref="BrushEditor"/> class.
		/// </summary>
		public BrushEditor() {

			// Initialize
			this.InitializeComponent();

			// Create the solid color binding
			Binding solidColorBinding = new Binding("Brush");
			solidColorBinding.Source = this;
			solidColorBinding.Mode = BindingMode.TwoWay;
			DelegateConverter solidColorConverter = new DelegateConverter();
			solidColorConverter.ConvertCallback = delegate(object value, Type targetType, object parameter, CultureInfo culture) {
				Color color;
				if (BrushHelper.TryGetSolidColor(value as Brush, out color)) return color;
				return Binding.DoNothing;
			};
			solidColorConverter.ConvertBackCallback = delegate(object value, Type targetType, object parameter, CultureInfo culture) {
				if (value is Color) {
					ColorEditableParts editableParts = (this.IsAlphaComponentEditable ? ColorEditableParts.All : (ColorEditableParts.All & ~ColorEditableParts.AlphaComponent));
					Color? color = ColorHelper.MergeEditableParts(editableParts, this.SolidColor, (Color)value);
					if (color.HasValue) return BrushHelper.Create(color.Value);
				}
				return null;
			};
			solidColorBinding.Converter = solidColorConverter;
			this.SetBinding(SolidColorProperty, solidColorBinding);

			// Hook events
			this.IsVisibleChanged+= new DependencyPropertyChangedEventHandler(this.OnIsVisibleChanged);

			// Update
			this.UpdateEditModeUI();
		}

		/// <summary>
		/// Called when this element's visibility changes.
		/// </summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains the event data.</param>
		[SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods")]
		private void OnIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e) {
			// Update
			this.UpdateSpectrumColorPicker();
		}

		/// <summary>
		/// Called when the <see cref="Brush"/> property value changes.
		/// </summary>
		/// <param name="dependencyObject">The object on which the property value changed.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains the event data.</param>
		private static void OnBrushPropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e) {
			BrushEditor obj = dependencyObject as BrushEditor;
			if (obj != null) obj.OnBrushChanged(e.OldValue as Brush, e.NewValue as Brush);
		}

		/// <summary>
		/// Called when the <see cref="EditMode"/> property value changes.
		/// </summary>
		/// <param name="dependencyObject">The object on which the property value changed.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains the event data.</param>
		private static void OnEditModePropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e) {
			BrushEditor obj = dependencyObject as BrushEditor;
			if (obj != null) obj.OnEditModeChanged((BrushEditMode)e.OldValue, (BrushEditMode)e.NewValue);
		}

		/// <summary>
		/// Called when the edit mode is changed to no brush.
		/// </summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">A <see cref="RoutedEventArgs"/> that contains the event data.</param>
		private void OnNoBrushButtonChecked(object sender, RoutedEventArgs e) {
			this.EditMode = BrushEditMode.NoBrush;
		}

		/// <summary>
		/// Called when the edit mode is changed to solid color brush.
		/// </summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">A <see cref="RoutedEventArgs"/> that contains the event data.</param>
		private void OnSolidColorBrushButtonChecked(object sender, RoutedEventArgs e) {
			this.EditMode = BrushEditMode.SolidColorBrush;
		}

		/// <summary>
		/// Called when the <see cref="SolidColor"/> property value changes.
		/// </summary>
		/// <param name="dependencyObject">The object on which the property value changed.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains the event data.</param>
		private static void OnSolidColorPropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e) {
			BrushEditor obj = dependencyObject as BrushEditor;
			if (obj != null) obj.OnSolidColorChanged((Color)e.OldValue, (Color)e.NewValue);
		}

		/// <summary>
		/// Updates the UI as it relates to the edit mode value.
		/// </summary>
		private void UpdateEditModeUI() {
			if (this.EditMode == BrushEditMode.NoBrush) {
				// Disable controls
				this.solidColorBrushPanel.IsEnabled = false;
				BindingOperations.ClearBinding(this.solidColorPicker, QuaneniaSoftware.Windows.Controls.ColorSelection.SpectrumColorPicker.SelectedColorProperty);

				// Select the mode button
				if (this.noBrushButton.IsChecked != true) this.noBrushButton.IsChecked = true;
			}
			else if (this.EditMode == BrushEditMode.SolidColorBrush) {
				// Enable controls
				this.solidColorBrushPanel.IsEnabled = true;
				Binding binding = new Binding("SolidColor");
				binding.Source = this;
				binding.Mode = BindingMode.TwoWay;
				this.solidColorPicker.SetBinding(QuaneniaSoftware.Windows.Controls.ColorSelection.SpectrumColorPicker.SelectedColorProperty, binding);

				// Select the mode button
				if (this.solidColorBrushButton.IsChecked != true) this.solidColorBrushButton.IsChecked = true;
			}
		}

		/// <summary>
		/// Updates the <see cref="QuaneniaSoftware.Windows.Controls.ColorSelection.SpectrumColorPicker"/> instances within the editor.
		/// </summary>
		private void UpdateSpectrumColorPicker() {
			if ((this.solidColorPicker != null) && ((!this.IsLoaded) || (!this.IsVisible))) {
				if (this.EditMode == BrushEditMode.SolidColorBrush) this.solidColorPicker.InitialColor = this.SolidColor;
			}
		}

		/// <summary>
		/// Gets or sets if the edit mode buttons are visible.
		/// </summary>
		public bool AreEditModeButtonsVisible {
			get { return (bool)this.GetValue(AreEditModeButtonsVisibleProperty); }
			set { this.SetValue(AreEditModeButtonsVisibleProperty, value); }
		}

		/// <summary>
		/// Gets or sets the brush.
		/// </summary>
		public Brush Brush {
			get { return (Brush)this.GetValue(BrushProperty); }
			set { this.SetValue(BrushProperty, value); }
		}

		/// <summary>
		/// Gets or sets the current edit mode.
		/// </summary>
		public BrushEditMode EditMode {
			get { return (BrushEditMode)this.GetValue(EditModeProperty); }
			set { this.SetValue(EditModeProperty, value); }
		}

		/// <summary>
		/// Gets or sets if the alpha component is editable.
		/// </summary>
		public bool IsAlphaComponentEditable {
			get { return (bool)this.GetValue(IsAlphaComponentEditableProperty); }
			set { this.SetValue(IsAlphaComponentEditableProperty, value); }
		}

		/// <summary>
		/// Gets or sets a value indicating if the alpha component is visible.
		/// </summary>
		public bool IsAlphaComponentVisible {
			get { return (bool)this.GetValue(IsAlphaComponentVisibleProperty); }
			set { this.SetValue(IsAlphaComponentVisibleProperty, value); }
		}

		/// <summary>
		/// Gets or sets if the close button is visible.
		/// </summary>
		public bool IsCloseButtonVisible {
			get { return (bool)this.GetValue(IsCloseButtonVisibleProperty); }
			set { this.SetValue(IsCloseButtonVisibleProperty, value); }
		}

		/// <summary>
		/// Called when the brush changes.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		protected virtual void OnBrushChanged(Brush oldValue, Brush newValue) {
			if (!this.updatingBrush) {
				try {
					this.updatingBrush = true;

					// Update edit mode
					if (newValue == null) this.EditMode = BrushEditMode.NoBrush;
					else {
						if (newValue is SolidColorBrush) this.EditMode = BrushEditMode.SolidColorBrush;
					}
				}
				finally { this.updatingBrush = false; }
			}
		}

		/// <summary>
		/// Called when the edit mode changes.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		protected virtual void OnEditModeChanged(BrushEditMode oldValue, BrushEditMode newValue) {
			if (!this.updatingBrush) {
				try {
					this.updatingBrush = true;

					// Update brush
					switch(newValue) {
						case BrushEditMode.NoBrush:
							this.Brush = null;
							break;

						case BrushEditMode.SolidColorBrush:
							this.Brush = BrushHelper.Create(this.SolidColor);
							break;
					}
				}
				finally { this.updatingBrush = false; }
			}

			// Update the UI
			this.UpdateEditModeUI();
		}

		/// <summary>
		/// Called when the solid color changes.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		protected virtual void OnSolidColorChanged(Color oldValue, Color newValue) {
			// Update the UI
			this.UpdateSpectrumColorPicker();
		}

		/// <summary>
		/// Gets or sets the solid color value.
		/// </summary>
		public Color SolidColor {
			get { return (Color)this.GetValue(SolidColorProperty); }
			set { this.SetValue(SolidColorProperty, value); }
		}
	}
}
