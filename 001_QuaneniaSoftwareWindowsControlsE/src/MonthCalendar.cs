namespace QuaneniaSoftware.Windows.Controls.Editors {
	using System;
	using System.Collections.ObjectModel;
	using System.Globalization;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	using System.Windows.Input;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar;

	/// <summary>
	/// Represents a calendar that shows the days of a month, the months of a year, the years of a decade or the
	/// decades of a century, and selects days through the <see cref="CalendarCommands"/>.
	/// </summary>
	[TemplatePart(Name = "PART_ItemsHost", Type = typeof(UniformGrid))]
	public class MonthCalendar : Control {

		/// <summary>
		/// Identifies the <see cref="DayOfWeekFormat"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty DayOfWeekFormatProperty = DependencyProperty.RegisterAttached("DayOfWeekFormat", typeof(CalendarDayOfWeekFormat), typeof(MonthCalendar), new FrameworkPropertyMetadata(CalendarDayOfWeekFormat.Shortest, FrameworkPropertyMetadataOptions.Inherits));

		/// <summary>
		/// Identifies the <see cref="DisplayDate"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty DisplayDateProperty = DependencyProperty.Register("DisplayDate", typeof(DateTime), typeof(MonthCalendar), new FrameworkPropertyMetadata(DateTime.Today, OnViewChanged));

		private static readonly DependencyPropertyKey TitlePropertyKey = DependencyProperty.RegisterReadOnly("Title", typeof(string), typeof(MonthCalendar), new FrameworkPropertyMetadata(null));

		/// <summary>
		/// Identifies the <see cref="Title"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty TitleProperty = TitlePropertyKey.DependencyProperty;

		/// <summary>
		/// Identifies the <see cref="ViewLevel"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ViewLevelProperty = DependencyProperty.Register("ViewLevel", typeof(int), typeof(MonthCalendar), new FrameworkPropertyMetadata(0, OnViewChanged, OnViewLevelCoerce));

		private UniformGrid itemsHost;
		private readonly ObservableCollection<DateTime> selectedDates = new ObservableCollection<DateTime>();

		/// <summary>
		/// Initializes the <see cref="MonthCalendar"/> class.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static MonthCalendar() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(MonthCalendar), new FrameworkPropertyMetadata(typeof(MonthCalendar)));
			FocusableProperty.OverrideMetadata(typeof(MonthCalendar), new FrameworkPropertyMetadata(true));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MonthCalendar"/> class.
		/// </summary>
		public MonthCalendar() {
			this.AddCommand(CalendarCommands.ClearSelection, new KeyGesture(Key.Escape));
			this.AddCommand(CalendarCommands.GoToNextCell, new KeyGesture(Key.Right));
			this.AddCommand(CalendarCommands.GoToPreviousCell, new KeyGesture(Key.Left));
			this.AddCommand(CalendarCommands.GoToNextRow, new KeyGesture(Key.Down));
			this.AddCommand(CalendarCommands.GoToPreviousRow, new KeyGesture(Key.Up));
			this.AddCommand(CalendarCommands.GoToNextView, new KeyGesture(Key.PageDown));
			this.AddCommand(CalendarCommands.GoToPreviousView, new KeyGesture(Key.PageUp));
			this.AddCommand(CalendarCommands.GoToToday, new KeyGesture(Key.Home));
			this.AddCommand(CalendarCommands.SelectNextCell, new KeyGesture(Key.Right, ModifierKeys.Shift));
			this.AddCommand(CalendarCommands.SelectPreviousCell, new KeyGesture(Key.Left, ModifierKeys.Shift));
			this.AddCommand(CalendarCommands.SelectNextRow, new KeyGesture(Key.Down, ModifierKeys.Shift));
			this.AddCommand(CalendarCommands.SelectPreviousRow, new KeyGesture(Key.Up, ModifierKeys.Shift));
			this.AddCommand(CalendarCommands.SelectNextView, new KeyGesture(Key.PageDown, ModifierKeys.Shift));
			this.AddCommand(CalendarCommands.SelectPreviousView, new KeyGesture(Key.PageUp, ModifierKeys.Shift));
			this.AddCommand(CalendarCommands.SelectToday, new KeyGesture(Key.Home, ModifierKeys.Shift));
			this.AddCommand(CalendarCommands.SelectItem, new KeyGesture(Key.Space));
			this.AddCommand(CalendarCommands.ZoomIn, new KeyGesture(Key.Down, ModifierKeys.Control));
			this.AddCommand(CalendarCommands.ZoomOut, new KeyGesture(Key.Up, ModifierKeys.Control));

			this.selectedDates.CollectionChanged += delegate { this.UpdateItemSelection(); };
			this.UpdateTitle();
		}

		/// <summary>
		/// Gets or sets how the names of the days of the week are written.
		/// </summary>
		public CalendarDayOfWeekFormat DayOfWeekFormat {
			get { return (CalendarDayOfWeekFormat)this.GetValue(DayOfWeekFormatProperty); }
			set { this.SetValue(DayOfWeekFormatProperty, value); }
		}

		/// <summary>
		/// Gets or sets the date whose month, year, decade or century is shown.
		/// </summary>
		public DateTime DisplayDate {
			get { return (DateTime)this.GetValue(DisplayDateProperty); }
			set { this.SetValue(DisplayDateProperty, value); }
		}

		/// <summary>
		/// Gets the selected dates.
		/// </summary>
		public ObservableCollection<DateTime> SelectedDates {
			get { return this.selectedDates; }
		}

		/// <summary>
		/// Gets the title of the view, such as the month and year.
		/// </summary>
		public string Title {
			get { return (string)this.GetValue(TitleProperty); }
		}

		/// <summary>
		/// Gets or sets the view: 0 shows the days of a month, 1 the months of a year, 2 the years of a decade and 3 the decades of a century.
		/// </summary>
		public int ViewLevel {
			get { return (int)this.GetValue(ViewLevelProperty); }
			set { this.SetValue(ViewLevelProperty, value); }
		}

		/// <summary>
		/// Binds a calendar command to this control's handlers and a key gesture.
		/// </summary>
		private void AddCommand(ICommand command, KeyGesture gesture) {
			this.CommandBindings.Add(new CommandBinding(command, this.OnExecutedCommand, this.OnCanExecuteCommand));
			this.InputBindings.Add(new KeyBinding(command, gesture));
		}

		/// <summary>
		/// Returns the display date moved by a number of cells of the current view.
		/// </summary>
		private DateTime MoveByCells(int cells) {
			DateTime date = this.DisplayDate;
			try {
				switch (this.ViewLevel) {
					case 0: return date.AddDays(cells);
					case 1: return date.AddMonths(cells);
					case 2: return date.AddYears(cells);
					default: return date.AddYears(cells * 10);
				}
			}
			catch (ArgumentOutOfRangeException) {
				return date;
			}
		}

		/// <summary>
		/// Returns the display date moved by a number of whole views.
		/// </summary>
		private DateTime MoveByViews(int views) {
			DateTime date = this.DisplayDate;
			try {
				switch (this.ViewLevel) {
					case 0: return date.AddMonths(views);
					case 1: return date.AddYears(views);
					case 2: return date.AddYears(views * 10);
					default: return date.AddYears(views * 100);
				}
			}
			catch (ArgumentOutOfRangeException) {
				return date;
			}
		}

		/// <summary>
		/// Fills the items host of the template.
		/// </summary>
		public override void OnApplyTemplate() {
			base.OnApplyTemplate();
			this.itemsHost = this.GetTemplateChild("PART_ItemsHost") as UniformGrid;
			this.GenerateItems();
		}

		/// <summary>
		/// Every calendar command can run; moving commands stay within the dates a <see cref="DateTime"/> holds.
		/// </summary>
		private void OnCanExecuteCommand(object sender, CanExecuteRoutedEventArgs e) {
			if (e.Command == CalendarCommands.ZoomIn) e.CanExecute = (this.ViewLevel > 0);
			else if (e.Command == CalendarCommands.ZoomOut) e.CanExecute = (this.ViewLevel < 3);
			else if (e.Command == CalendarCommands.ClearSelection) e.CanExecute = (this.selectedDates.Count != 0);
			else e.CanExecute = true;
			e.Handled = true;
		}

		/// <summary>
		/// Runs a calendar command.
		/// </summary>
		private void OnExecutedCommand(object sender, ExecutedRoutedEventArgs e) {
			RoutedCommand command = e.Command as RoutedCommand;
			bool select = false;
			int rowCells = (this.ViewLevel == 0 ? 7 : 4);

			if (command == CalendarCommands.ClearSelection) this.selectedDates.Clear();
			else if (command == CalendarCommands.GoToNextCell) this.DisplayDate = this.MoveByCells(1);
			else if (command == CalendarCommands.GoToPreviousCell) this.DisplayDate = this.MoveByCells(-1);
			else if (command == CalendarCommands.GoToNextRow) this.DisplayDate = this.MoveByCells(rowCells);
			else if (command == CalendarCommands.GoToPreviousRow) this.DisplayDate = this.MoveByCells(-rowCells);
			else if (command == CalendarCommands.GoToNextView) this.DisplayDate = this.MoveByViews(1);
			else if (command == CalendarCommands.GoToPreviousView) this.DisplayDate = this.MoveByViews(-1);
			else if (command == CalendarCommands.GoToToday) {
				this.ViewLevel = 0;
				this.DisplayDate = DateTime.Today;
			}
			else if (command == CalendarCommands.SelectNextCell) { this.DisplayDate = this.MoveByCells(1); select = true; }
			else if (command == CalendarCommands.SelectPreviousCell) { this.DisplayDate = this.MoveByCells(-1); select = true; }
			else if (command == CalendarCommands.SelectNextRow) { this.DisplayDate = this.MoveByCells(rowCells); select = true; }
			else if (command == CalendarCommands.SelectPreviousRow) { this.DisplayDate = this.MoveByCells(-rowCells); select = true; }
			else if (command == CalendarCommands.SelectNextView) { this.DisplayDate = this.MoveByViews(1); select = true; }
			else if (command == CalendarCommands.SelectPreviousView) { this.DisplayDate = this.MoveByViews(-1); select = true; }
			else if (command == CalendarCommands.SelectToday) {
				this.ViewLevel = 0;
				this.DisplayDate = DateTime.Today;
				select = true;
			}
			else if (command == CalendarCommands.SelectItem) {
				ViewItemBase item = (e.Parameter as ViewItemBase) ?? (e.OriginalSource as ViewItemBase);
				if (item != null) this.Select(item, true);
				else select = true;
			}
			else if (command == CalendarCommands.ZoomIn) this.ViewLevel--;
			else if (command == CalendarCommands.ZoomOut) this.ViewLevel++;
			else return;

			if (select && (this.ViewLevel == 0)) {
				this.selectedDates.Clear();
				this.selectedDates.Add(this.DisplayDate.Date);
			}
			e.Handled = true;
		}

		/// <summary>
		/// Selects the day of a day item, or zooms in on the month, year or decade of another item.
		/// </summary>
		/// <param name="item">The item.</param>
		/// <param name="isExclusive"><c>true</c> to replace the selection; <c>false</c> to add to it.</param>
		internal void Select(ViewItemBase item, bool isExclusive) {
			if (item is DayItem) {
				if (isExclusive) this.selectedDates.Clear();
				if (!this.selectedDates.Contains(item.Date.Date)) this.selectedDates.Add(item.Date.Date);
				this.DisplayDate = item.Date;
			}
			else if ((item is MonthItem) || (item is YearItem) || (item is DecadeItem)) {
				this.DisplayDate = item.Date;
				this.ViewLevel--;
			}
		}

		/// <summary>
		/// Removes the day of an item from the selection.
		/// </summary>
		internal void Unselect(ViewItemBase item) {
			this.selectedDates.Remove(item.Date.Date);
		}

		/// <summary>
		/// Fills the items host with the items of the current view.
		/// </summary>
		private void GenerateItems() {
			if (this.itemsHost == null) return;
			this.itemsHost.Children.Clear();

			DateTime date = this.DisplayDate;
			switch (this.ViewLevel) {
				case 0:
					// A header row of day names after a blank corner, then six weeks with their numbers
					this.itemsHost.Columns = 8;
					DayOfWeek firstDayOfWeek = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
					DateTime first = DateTimeHelper.GetFirstDateTimeInMonth(date);
					first = (first.Ticks >= TimeSpan.TicksPerDay * 7 ? first.AddDays(-DateTimeHelper.GetDayOfWeekSlotIndex(first, firstDayOfWeek)) : first);
					this.itemsHost.Children.Add(new TextBlock());
					for (int day = 0; day < 7; day++) this.itemsHost.Children.Add(new DayOfWeekItem { Date = first.AddDays(day) });
					for (int week = 0; week < 6; week++) {
						DateTime weekStart = first.AddDays(week * 7);
						this.itemsHost.Children.Add(new WeekNumberItem { Date = weekStart });
						for (int day = 0; day < 7; day++) this.itemsHost.Children.Add(new DayItem { Date = weekStart.AddDays(day) });
					}
					break;
				case 1:
					this.itemsHost.Columns = 4;
					for (int month = 1; month <= 12; month++) this.itemsHost.Children.Add(new MonthItem { Date = new DateTime(date.Year, month, 1) });
					break;
				case 2:
					this.itemsHost.Columns = 4;
					int firstYear = Math.Max(1, date.Year - (date.Year % 10) - 1);
					for (int year = firstYear; (year < firstYear + 12) && (year <= DateTime.MaxValue.Year); year++) this.itemsHost.Children.Add(new YearItem { Date = new DateTime(year, 1, 1) });
					break;
				default:
					this.itemsHost.Columns = 4;
					int firstDecade = Math.Max(1, date.Year - (date.Year % 100) - 10);
					for (int year = firstDecade; (year < firstDecade + 120) && (year <= DateTime.MaxValue.Year); year += 10) this.itemsHost.Children.Add(new DecadeItem { Date = new DateTime(year, 1, 1) });
					break;
			}
			this.UpdateItemSelection();
		}

		/// <summary>
		/// Marks the day items whose days are selected.
		/// </summary>
		private void UpdateItemSelection() {
			if (this.itemsHost == null) return;
			foreach (UIElement child in this.itemsHost.Children) {
				DayItem item = child as DayItem;
				if (item != null) item.IsSelected = this.selectedDates.Contains(item.Date.Date);
			}
		}

		/// <summary>
		/// Writes the title of the current view.
		/// </summary>
		private void UpdateTitle() {
			DateTime date = this.DisplayDate;
			string title;
			switch (this.ViewLevel) {
				case 0: title = date.ToString("Y", CultureInfo.CurrentCulture); break;
				case 1: title = date.Year.ToString(CultureInfo.CurrentCulture); break;
				case 2: title = DecadeView.GetDecadeStringFromDate(date, false); break;
				default:
					int firstYear = date.Year - (date.Year % 100);
					title = string.Format(CultureInfo.CurrentCulture, "{0}-{1}", firstYear, firstYear + 99);
					break;
			}
			this.SetValue(TitlePropertyKey, title);
		}

		private static void OnViewChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			MonthCalendar calendar = sender as MonthCalendar;
			if (calendar == null) return;

			// Moving within the shown view keeps the items
			if ((e.Property == DisplayDateProperty) && (calendar.ViewLevel == 0) && (((DateTime)e.OldValue).Month == ((DateTime)e.NewValue).Month) && (((DateTime)e.OldValue).Year == ((DateTime)e.NewValue).Year)) return;

			calendar.UpdateTitle();
			calendar.GenerateItems();
		}

		private static object OnViewLevelCoerce(DependencyObject sender, object value) {
			return Math.Max(0, Math.Min(3, (int)value));
		}
	}
}
