namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	using System;
	using System.Globalization;
	using System.Windows;
	using System.Windows.Data;
	using System.Windows.Media;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

	/// <summary>
	/// Represents a part group that edits a solid color <see cref="Brush"/> through a <see cref="ColorPart"/>.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class BrushPartGroup : TypeSpecificPartGroupBase<Brush> {

		/// <summary>
		/// Identifies the <see cref="IsAlphaComponentEditable"/> dependency property, inherited from the edit box.
		/// </summary>
		public static readonly DependencyProperty IsAlphaComponentEditableProperty = DependencyProperty.RegisterAttached("IsAlphaComponentEditable", typeof(bool), typeof(BrushPartGroup), new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.Inherits));

		/// <summary>
		/// Identifies the <see cref="IsAlphaComponentVisible"/> dependency property, inherited from the edit box.
		/// </summary>
		public static readonly DependencyProperty IsAlphaComponentVisibleProperty = DependencyProperty.RegisterAttached("IsAlphaComponentVisible", typeof(bool), typeof(BrushPartGroup), new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.Inherits));

		/// <summary>
		/// Gets or sets whether the alpha component of the color can be edited.
		/// </summary>
		public bool IsAlphaComponentEditable {
			get { return (bool)this.GetValue(IsAlphaComponentEditableProperty); }
			set { this.SetValue(IsAlphaComponentEditableProperty, value); }
		}

		/// <summary>
		/// Gets or sets whether the alpha component of the color is shown.
		/// </summary>
		public bool IsAlphaComponentVisible {
			get { return (bool)this.GetValue(IsAlphaComponentVisibleProperty); }
			set { this.SetValue(IsAlphaComponentVisibleProperty, value); }
		}

		/// <summary>
		/// Converts a color written as hexadecimal components to a solid color brush.
		/// </summary>
		protected internal override Brush ConvertFromString(string text) {
			IStringValueConverter<Brush> converter = this.StringValueConverter;
			if ((converter != null) && (converter.CanConvertFromString(text))) return converter.ConvertFromString(text);

			try {
				Color originalColor;
				BrushHelper.TryGetSolidColor(this.EffectiveValue, out originalColor);
				Color? color = ColorHelper.MergeEditableParts(this.IsAlphaComponentEditable ? ColorEditableParts.RGBA : ColorEditableParts.RGB, originalColor, ColorHelper.ParseColor(text));
				if (color != null) return BrushHelper.Create(color.Value);
			}
			catch (Exception ex) {
				if (ExceptionHelper.IsCriticalException(ex)) throw;
			}
			return null;
		}

		/// <summary>
		/// Converts a solid color brush to its color written as hexadecimal components.
		/// </summary>
		protected internal override string ConvertToString(Brush value) {
			IStringValueConverter<Brush> converter = this.StringValueConverter;
			if ((converter != null) && (converter.CanConvertToString(value))) return converter.ConvertToString(value);
			return BrushHelper.ConvertToString(value, this.IsAlphaComponentVisible);
		}

		/// <summary>
		/// Adds the color part, whose color follows the brush.
		/// </summary>
		protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {
			base.GenerateDefaultItems(defaultItems);

			DelegateConverter brushConverter = new DelegateConverter();
			brushConverter.ConvertCallback = delegate(object value, Type targetType, object parameter, CultureInfo culture) {
				Color color;
				if (BrushHelper.TryGetSolidColor(value as Brush, out color)) return color;
				return null;
			};
			brushConverter.ConvertBackCallback = delegate(object value, Type targetType, object parameter, CultureInfo culture) {
				return (value is Color ? BrushHelper.Create((Color)value) : null);
			};

			ColorPart colorPart = new ColorPart();
			SyncBinding.CreateBinding(this, InitialValueProperty, colorPart, TypeSpecificPartBase<Color?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged, brushConverter);
			SyncBinding.CreateBinding(this, ValueProperty, colorPart, TypeSpecificPartBase<Color?>.ValueProperty, UpdateSourceTrigger.PropertyChanged, brushConverter);
			DelegateConverter editablePartsConverter = new DelegateConverter();
			editablePartsConverter.ConvertCallback = delegate(object value, Type targetType, object parameter, CultureInfo culture) {
				return ((bool)value ? ColorEditableParts.All : ColorEditableParts.RGB);
			};
			colorPart.SetBinding(ColorPart.EditablePartsProperty, new Binding { Path = new PropertyPath(IsAlphaComponentEditableProperty), Source = this, Converter = editablePartsConverter });
			colorPart.SetBinding(ColorPart.IsAlphaComponentVisibleProperty, new Binding { Path = new PropertyPath(IsAlphaComponentVisibleProperty), Source = this });
			colorPart.SetBinding(Part.SpinBehaviorProperty, new Binding { Path = new PropertyPath(SpinBehaviorProperty), Source = this });
			defaultItems.Add(colorPart);
		}
	}
}
