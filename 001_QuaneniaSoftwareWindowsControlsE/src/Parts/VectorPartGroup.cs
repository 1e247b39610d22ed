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
	/// Represents a part group that edits a <see cref="Vector"/> with a part for its X and a part for its Y.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class VectorPartGroup : TypeSpecificPartGroupBase<Vector?> {

		/// <summary>
		/// Identifies the <see cref="EditableParts"/> dependency property, inherited from the edit box.
		/// </summary>
		public static readonly DependencyProperty EditablePartsProperty = DependencyProperty.RegisterAttached("EditableParts", typeof(VectorEditableParts), typeof(VectorPartGroup), new FrameworkPropertyMetadata(VectorEditableParts.All, FrameworkPropertyMetadataOptions.Inherits));

		/// <summary>
		/// Gets or sets the components that can be edited.
		/// </summary>
		public VectorEditableParts EditableParts {
			get { return (VectorEditableParts)this.GetValue(EditablePartsProperty); }
			set { this.SetValue(EditablePartsProperty, value); }
		}

		/// <summary>
		/// Gets the number format inherited from the edit box.
		/// </summary>
		private string Format {
			get { return (string)this.GetValue(DoubleEditBoxBase<Vector?>.FormatProperty); }
		}

		/// <summary>
		/// Converts text written as two numbers to a vector.
		/// </summary>
		protected internal override Vector? ConvertFromString(string text) {
			IStringValueConverter<Vector?> converter = this.StringValueConverter;
			if ((converter != null) && (converter.CanConvertFromString(text))) return converter.ConvertFromString(text);
			try {
				return VectorHelper.EnsureEditableParts(this.EditableParts, this.EffectiveValue, VectorHelper.ValueFromString(text, this.Format));
			}
			catch (Exception ex) {
				if (ExceptionHelper.IsCriticalException(ex)) throw;
			}
			return null;
		}

		/// <summary>
		/// Converts a vector to text written as two numbers.
		/// </summary>
		protected internal override string ConvertToString(Vector? value) {
			IStringValueConverter<Vector?> converter = this.StringValueConverter;
			if ((converter != null) && (converter.CanConvertToString(value))) return converter.ConvertToString(value);
			return VectorHelper.ValueToString(value, this.Format);
		}

		/// <summary>
		/// Adds the X part, the list separator and the Y part.
		/// </summary>
		protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {
			base.GenerateDefaultItems(defaultItems);

			string separator = DoubleHelper.NumberDecimalSeparator.ToString();
			VectorComponentPart xPart = this.CreatePart(VectorEditableParts.X);
			xPart.MoveFocusCharacters = separator;
			defaultItems.Add(xPart);
			defaultItems.Add(new TextBlock { Text = separator + " ", Background = Brushes.Transparent, VerticalAlignment = VerticalAlignment.Center });
			defaultItems.Add(this.CreatePart(VectorEditableParts.Y));
		}

		/// <summary>
		/// Creates the part of a component, tied to this group.
		/// </summary>
		private VectorComponentPart CreatePart(VectorEditableParts component) {
			VectorComponentPart part = new VectorComponentPart { Component = component };
			SyncBinding.CreateBinding(this, InitialValueProperty, part, TypeSpecificPartBase<Vector?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
			SyncBinding.CreateBinding(this, ValueProperty, part, TypeSpecificPartBase<Vector?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
			BindingOperations.SetBinding(part, Part.IsEditableProperty, new Binding("EditableParts") { Source = this, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = component });
			BindingOperations.SetBinding(part, Part.SpinBehaviorProperty, new Binding { Path = new PropertyPath(SpinBehaviorProperty), Source = this });
			return part;
		}
	}
}
