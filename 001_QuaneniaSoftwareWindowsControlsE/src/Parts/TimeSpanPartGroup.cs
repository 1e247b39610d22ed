namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	using System;
	using System.Text.RegularExpressions;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Data;
	using System.Windows.Media;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
	using QuaneniaSoftware.Windows.Data;

	/// <summary>
	/// Represents a part group that edits a <see cref="TimeSpan"/> with a part for each days, hours, minutes and
	/// seconds field of its format.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class TimeSpanPartGroup : TypeSpecificPartGroupBase<TimeSpan?> {

		/// <summary>
		/// Identifies the <see cref="EditableParts"/> dependency property, inherited from the edit box.
		/// </summary>
		public static readonly DependencyProperty EditablePartsProperty = DependencyProperty.RegisterAttached("EditableParts", typeof(TimeSpanEditableParts), typeof(TimeSpanPartGroup), new FrameworkPropertyMetadata(TimeSpanEditableParts.All, FrameworkPropertyMetadataOptions.Inherits));

		/// <summary>
		/// Identifies the <see cref="ExportFormat"/> dependency property, inherited from the edit box.
		/// </summary>
		public static readonly DependencyProperty ExportFormatProperty = DependencyProperty.RegisterAttached("ExportFormat", typeof(string), typeof(TimeSpanPartGroup), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

		/// <summary>
		/// Identifies the <see cref="Format"/> dependency property, inherited from the edit box.
		/// </summary>
		public static readonly DependencyProperty FormatProperty = DependencyProperty.RegisterAttached("Format", typeof(string), typeof(TimeSpanPartGroup), new FrameworkPropertyMetadata("hh:mm:ss", FrameworkPropertyMetadataOptions.Inherits, OnFormatChanged));

		private static readonly Regex formatRegex = new Regex(@"d+|h+|m+|s+|[^dhms]+", RegexOptions.CultureInvariant);

		/// <summary>
		/// Gets or sets the parts that can be edited.
		/// </summary>
		public TimeSpanEditableParts EditableParts {
			get { return (TimeSpanEditableParts)this.GetValue(EditablePartsProperty); }
			set { this.SetValue(EditablePartsProperty, value); }
		}

		/// <summary>
		/// Gets or sets the format used when converting the value to text for exporting, such as to the clipboard.
		/// </summary>
		public string ExportFormat {
			get { return (string)this.GetValue(ExportFormatProperty); }
			set { this.SetValue(ExportFormatProperty, value); }
		}

		/// <summary>
		/// Gets or sets the format whose fields give the parts, such as "hh:mm:ss" or "d.hh:mm".
		/// </summary>
		public string Format {
			get { return (string)this.GetValue(FormatProperty); }
			set { this.SetValue(FormatProperty, value); }
		}

		/// <summary>
		/// Converts text written in the export format, or the format, to a time span.
		/// </summary>
		protected internal override TimeSpan? ConvertFromString(string text) {
			IStringValueConverter<TimeSpan?> converter = this.StringValueConverter;
			if ((converter != null) && (converter.CanConvertFromString(text))) return converter.ConvertFromString(text);
			try {
				return TimeSpanHelper.EnsureEditableParts(this.EditableParts, this.EffectiveValue, TimeSpanHelper.ValueFromString(text, this.ExportFormat ?? this.Format));
			}
			catch (Exception ex) {
				if (ExceptionHelper.IsCriticalException(ex)) throw;
			}
			return null;
		}

		/// <summary>
		/// Converts a time span to text written in the export format, or the format.
		/// </summary>
		protected internal override string ConvertToString(TimeSpan? value) {
			IStringValueConverter<TimeSpan?> converter = this.StringValueConverter;
			if ((converter != null) && (converter.CanConvertToString(value))) return converter.ConvertToString(value);
			return TimeSpanHelper.ValueToString(value, this.ExportFormat ?? this.Format);
		}

		/// <summary>
		/// Adds a part for each field of the format, and the text between the fields.
		/// </summary>
		protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {
			base.GenerateDefaultItems(defaultItems);

			Part lastPart = null;
			foreach (Match match in formatRegex.Matches(this.Format ?? string.Empty)) {
				TimeSpanPartBase part;
				TimeSpanEditableParts editablePart;
				switch (match.Value[0]) {
					case 'd': part = new TimeSpanDaysPart { MinDigits = match.Length }; editablePart = TimeSpanEditableParts.Days; break;
					case 'h': part = new TimeSpanHoursPart { MinDigits = match.Length }; editablePart = TimeSpanEditableParts.Hours; break;
					case 'm': part = new TimeSpanMinutesPart { MinDigits = match.Length }; editablePart = TimeSpanEditableParts.Minutes; break;
					case 's': part = new TimeSpanSecondsPart { MinDigits = match.Length }; editablePart = TimeSpanEditableParts.Seconds; break;
					default:
						// Typing the separator moves on to the next part
						if (lastPart != null) lastPart.MoveFocusCharacters = match.Value.Substring(0, 1);
						defaultItems.Add(new TextBlock { Text = match.Value, Background = Brushes.Transparent, VerticalAlignment = VerticalAlignment.Center });
						continue;
				}

				SyncBinding.CreateBinding(this, InitialValueProperty, part, TypeSpecificPartBase<TimeSpan?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
				SyncBinding.CreateBinding(this, ValueProperty, part, TypeSpecificPartBase<TimeSpan?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
				BindingOperations.SetBinding(part, Part.IsEditableProperty, new Binding("EditableParts") { Source = this, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = editablePart });
				BindingOperations.SetBinding(part, Part.SpinBehaviorProperty, new Binding { Path = new PropertyPath(SpinBehaviorProperty), Source = this });
				defaultItems.Add(part);
				lastPart = part;
			}
		}

		private static void OnFormatChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			TimeSpanPartGroup group = sender as TimeSpanPartGroup;
			if (group != null) group.RefreshDefaultItems();
		}
	}
}
