namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	using System;
	using System.Collections.Generic;
	using System.Windows;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

	/// <summary>
	/// Represents a part group that edits a <see cref="DateTime"/> with the parts that <see cref="DateTimeHelper"/>
	/// creates for the fields of its format.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class DateTimePartGroup : TypeSpecificPartGroupBase<DateTime?> {

		/// <summary>
		/// Identifies the <see cref="EditableParts"/> dependency property, inherited from the edit box.
		/// </summary>
		public static readonly DependencyProperty EditablePartsProperty = DependencyProperty.Register("EditableParts", typeof(DateTimeEditableParts), typeof(DateTimePartGroup), new FrameworkPropertyMetadata(DateTimeEditableParts.All, FrameworkPropertyMetadataOptions.Inherits));

		/// <summary>
		/// Identifies the <see cref="Format"/> dependency property, inherited from the edit box.
		/// </summary>
		public static readonly DependencyProperty FormatProperty = DependencyProperty.Register("Format", typeof(string), typeof(DateTimePartGroup), new FrameworkPropertyMetadata("d", FrameworkPropertyMetadataOptions.Inherits, OnFormatChanged));

		/// <summary>
		/// Gets or sets the parts that can be edited.
		/// </summary>
		public DateTimeEditableParts EditableParts {
			get { return (DateTimeEditableParts)this.GetValue(EditablePartsProperty); }
			set { this.SetValue(EditablePartsProperty, value); }
		}

		/// <summary>
		/// Gets or sets the standard or custom date and time format whose fields give the parts.
		/// </summary>
		public string Format {
			get { return (string)this.GetValue(FormatProperty); }
			set { this.SetValue(FormatProperty, value); }
		}

		/// <summary>
		/// Converts text to a date and time, keeping the parts that cannot be edited.
		/// </summary>
		protected internal override DateTime? ConvertFromString(string text) {
			IStringValueConverter<DateTime?> converter = this.StringValueConverter;
			if ((converter != null) && (converter.CanConvertFromString(text))) return converter.ConvertFromString(text);
			try {
				return DateTimeHelper.UpdateDateTime(this.EditableParts, this.EffectiveValue, DateTimeHelper.FromString(text, this.Format));
			}
			catch (Exception ex) {
				if (ExceptionHelper.IsCriticalException(ex)) throw;
			}
			return null;
		}

		/// <summary>
		/// Converts a date and time to text in the format.
		/// </summary>
		protected internal override string ConvertToString(DateTime? value) {
			IStringValueConverter<DateTime?> converter = this.StringValueConverter;
			if ((converter != null) && (converter.CanConvertToString(value))) return converter.ConvertToString(value);
			return DateTimeHelper.FormatString(value, this.Format);
		}

		/// <summary>
		/// Adds the parts and separators of the format.
		/// </summary>
		protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {
			base.GenerateDefaultItems(defaultItems);

			IEnumerator<object> elements = DateTimeHelper.GetGroupEnumerator(this, this.Format);
			while (elements.MoveNext()) defaultItems.Add(elements.Current);
		}

		private static void OnFormatChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			DateTimePartGroup group = sender as DateTimePartGroup;
			if (group != null) group.RefreshDefaultItems();
		}
	}
}
