using System.Diagnostics.CodeAnalysis;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using System.Windows;
using QuaneniaSoftware.Windows.Controls.Editors.Parts;
using System.Windows.Data;
using System;

namespace QuaneniaSoftware.Windows.Controls.Editors {

	/// <summary>
	/// Represents an <see cref="Point"/> edit control.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class PointEditBox : DoubleEditBoxBase<Point?> {
		/// <summary>
		/// Identifies the <see cref="EditableParts"/> dependency property.
		/// </summary>
		public static readonly System.Windows.DependencyProperty EditablePartsProperty = PointPartGroup.EditablePartsProperty.AddOwner(typeof(PointEditBox));

		/// <summary>
		/// Initializes the <see cref="PointEditBox"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static PointEditBox() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(PointEditBox), new FrameworkPropertyMetadata(typeof(PointEditBox)));
		}

		/// <summary>
		/// Converts the specified <see cref="string"/> to a value.
		/// </summary>
		/// <param name="text">The <see cref="string"/> to convert.</param>
		/// <returns>The converted value.</returns>
		protected internal override Point? ConvertFromString(string text) {
			Point? result;
			try {
				IStringValueConverter<Point?> stringValueConverter = this.StringValueConverter;
				if (stringValueConverter != null) {
					if (stringValueConverter.CanConvertFromString(text))
						result = stringValueConverter.ConvertFromString(text);
					else {
						Point? value = PointHelper.PointFromString(text, this.ExportFormatResolved);
						result = PointHelper.PointValue(this.EditableParts, this.EffectiveValue, value);
					}
				}
				else {
					Point? value = PointHelper.PointFromString(text, this.ExportFormatResolved);
					result = PointHelper.PointValue(this.EditableParts, this.EffectiveValue, value);
				}
			}
			catch (Exception ex) { if (ExceptionHelper.IsCriticalException(ex)) throw; return null; }
			return result;
		}

		/// <summary>
		/// Converts the specified value to a <see cref="string"/>.
		/// </summary>
		/// <param name="value">The value to convert.</param>
		/// <returns>The converted <see cref="string"/>.</returns>
		protected internal override string ConvertToString(Point? value) {
			string retVal;
			try {
				IStringValueConverter<Point?> stringValueConverter = this.StringValueConverter;
				if (stringValueConverter != null) {
					if (stringValueConverter.CanConvertToString(value))
						retVal = stringValueConverter.ConvertToString(value);
					else
						retVal = PointHelper.PointToString(value, this.ExportFormatResolved);
				}
				else
					retVal = PointHelper.PointToString(value, this.ExportFormatResolved);
			}
			catch (Exception ex) { if (ExceptionHelper.IsCriticalException(ex)) throw; return null; }
			return retVal;
		}

		/// <summary>
		/// Gets or sets the editable parts setting.
		/// </summary>
		/// <value>The editable parts setting.</value>
		public PointEditableParts EditableParts {
			get { return (PointEditableParts)GetValue(EditablePartsProperty); }
			set { SetValue(EditablePartsProperty, value); }
		}

		/// <summary>
		/// Adds the default items to the <see cref="PointEditBox.Items"/> collection.
		/// </summary>
		/// <param name="defaultItems">A <see cref="SlottedItemCollection"/> that represents the items collection.</param>
		protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {
			base.GenerateDefaultItems(defaultItems);

			// Add editable part
			PointPartGroup newPart = new PointPartGroup();
			SyncBinding.CreateBinding(this, TypeSpecificEditBoxBase<Point?>.InitialValueProperty, newPart, Parts.Primitives.TypeSpecificPartGroupBase<Point?>.InitialValueProperty, System.Windows.Data.UpdateSourceTrigger.PropertyChanged);
			SyncBinding.CreateBinding(this, TypeSpecificEditBoxBase<Point?>.ValueProperty, newPart, Parts.Primitives.TypeSpecificPartGroupBase<Point?>.ValueProperty, System.Windows.Data.UpdateSourceTrigger.PropertyChanged);
			defaultItems.Add(newPart);
		}
	}
}
