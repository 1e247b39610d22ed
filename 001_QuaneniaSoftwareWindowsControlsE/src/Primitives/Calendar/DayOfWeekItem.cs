namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar {
	using System;
	using System.Globalization;
	using System.Windows;

	/// <summary>
	/// Represents the name of a day of the week, above a column of the month view of a <see cref="MonthCalendar"/>.
	/// </summary>
	public class DayOfWeekItem : ViewItemBase {

		/// <summary>
		/// Identifies the <see cref="DayOfWeekFormat"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty DayOfWeekFormatProperty = MonthCalendar.DayOfWeekFormatProperty.AddOwner(typeof(DayOfWeekItem), new FrameworkPropertyMetadata(CalendarDayOfWeekFormat.Shortest, FrameworkPropertyMetadataOptions.Inherits, OnDayOfWeekFormatChanged));

		/// <summary>
		/// Gets the day of the week of the date.
		/// </summary>
		public DayOfWeek DayOfWeek {
			get { return this.Date.DayOfWeek; }
		}

		/// <summary>
		/// Gets or sets how the name of the day is written.
		/// </summary>
		public CalendarDayOfWeekFormat DayOfWeekFormat {
			get { return (CalendarDayOfWeekFormat)this.GetValue(DayOfWeekFormatProperty); }
			set { this.SetValue(DayOfWeekFormatProperty, value); }
		}

		/// <summary>
		/// Shows the name of the day of the week of the new date.
		/// </summary>
		protected override void OnDateChanged(DateTime oldValue, DateTime newValue) {
			base.OnDateChanged(oldValue, newValue);
			this.UpdateContent();
		}

		/// <summary>
		/// Shows the name of the day in the current format.
		/// </summary>
		private void UpdateContent() {
			this.Content = DateTimeHelper.ConvertDayOfWeekToString(this.DayOfWeek, this.DayOfWeekFormat, CultureInfo.CurrentCulture);
		}

		private static void OnDayOfWeekFormatChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			DayOfWeekItem item = sender as DayOfWeekItem;
			if (item != null) item.UpdateContent();
		}
	}
}
