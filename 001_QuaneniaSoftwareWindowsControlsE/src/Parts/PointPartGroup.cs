namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	using System;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Data;
	using System.Windows.Media;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
	using QuaneniaSoftware.Windows.Data;

	/// <summary>
	/// Represents a part group that edits a <see cref="Point"/> with a part for its X and a part for its Y.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class PointPartGroup : TypeSpecificPartGroupBase<Point?> {

		/// <summary>
		/// Identifies the <see cref="EditableParts"/> dependency property, inherited from the edit box.
		/// </summary>
		public static readonly DependencyProperty EditablePartsProperty = DependencyProperty.RegisterAttached("EditableParts", typeof(PointEditableParts), typeof(PointPartGroup), new FrameworkPropertyMetadata(PointEditableParts.All, FrameworkPropertyMetadataOptions.Inherits));

		/// <summary>
		/// Gets or sets the components that can be edited.
		/// </summary>
		public PointEditableParts EditableParts {
			get { return (PointEditableParts)this.GetValue(EditablePartsProperty); }
			set { this.SetValue(EditablePartsProperty, value); }
		}

		/// <summary>
		/// Gets the number format inherited from the edit box.
		/// </summary>
		private string Format {
			get { return (string)this.GetValue(DoubleEditBoxBase<Point?>.FormatProperty); }
		}

		/// <summary>
		/// Converts text written as two numbers to a point.
		/// </summary>
		protected internal override Point? ConvertFromString(string text) {
			IStringValueConverter<Point?> converter = this.StringValueConverter;
			if ((converter != null) && (converter.CanConvertFromString(text))) return converter.ConvertFromString(text);
			try {
				return PointHelper.PointValue(this.EditableParts, this.EffectiveValue, PointHelper.PointFromString(text, this.Format));
			}
			catch (Exception ex) {
				if (ExceptionHelper.IsCriticalException(ex)) throw;
			}
			return null;
		}

		/// <summary>
		/// Converts a point to text written as two numbers.
		/// </summary>
		protected internal override string ConvertToString(Point? value) {
			IStringValueConverter<Point?> converter = this.StringValueConverter;
			if ((converter != null) && (converter.CanConvertToString(value))) return converter.ConvertToString(value);
			return PointHelper.PointToString(value, this.Format);
		}

		/// <summary>
		/// Adds the X part, the list separator and the Y part.
		/// </summary>
		protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {
			base.GenerateDefaultItems(defaultItems);

			string separator = DoubleHelper.NumberDecimalSeparator.ToString();
			PointComponentPart xPart = this.CreatePart(PointEditableParts.X);
			xPart.MoveFocusCharacters = separator;
			defaultItems.Add(xPart);
			defaultItems.Add(new TextBlock { Text = separator + " ", Background = Brushes.Transparent, VerticalAlignment = VerticalAlignment.Center });
			defaultItems.Add(this.CreatePart(PointEditableParts.Y));
		}

		/// <summary>
		/// Creates the part of a component, tied to this group.
		/// </summary>
		private PointComponentPart CreatePart(PointEditableParts component) {
			PointComponentPart part = new PointComponentPart { Component = component };
			SyncBinding.CreateBinding(this, InitialValueProperty, part, TypeSpecificPartBase<Point?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
			SyncBinding.CreateBinding(this, ValueProperty, part, TypeSpecificPartBase<Point?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
			BindingOperations.SetBinding(part, Part.IsEditableProperty, new Binding("EditableParts") { Source = this, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = component });
			BindingOperations.SetBinding(part, Part.SpinBehaviorProperty, new Binding { Path = new PropertyPath(SpinBehaviorProperty), Source = this });
			return part;
		}
	}
}
