using System.Security.Permissions;
using System.Windows.Input;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar {

	/// <summary>
	/// Contains commands that change the state of a calendar.
	/// </summary>
	public static class CalendarCommands {

		static RoutedCommand clearSelection = null;
		static RoutedCommand goToNextCell = null;
		static RoutedCommand goToNextRow = null;
		static RoutedCommand goToNextView = null;
		static RoutedCommand goToPreviousCell = null;
		static RoutedCommand goToPreviousRow = null;
		static RoutedCommand goToPreviousView = null;
		static RoutedCommand goToToday = null;
		static RoutedCommand selectNextCell = null;
		static RoutedCommand selectNextRow = null;
		static RoutedCommand selectNextView = null;
		static RoutedCommand selectPreviousCell = null;
		static RoutedCommand selectPreviousRow = null;
		static RoutedCommand selectPreviousView = null;
		static RoutedCommand selectToday = null;
		static RoutedCommand selectItem = null;
		static RoutedCommand zoomIn = null;
		static RoutedCommand zoomOut = null;

		/// <summary>
		/// Returns a command that clears the current selection.
		/// </summary>
		public static RoutedCommand ClearSelection {
			get {
				if (clearSelection == null)
					clearSelection = new RoutedCommand("ClearSelection", typeof(MonthCalendar));
				return clearSelection;
			}
		}
		
		/// <summary>
		/// Returns a command that navigates to the next cell.
		/// </summary>
		public static RoutedCommand GoToNextCell {
			get {
				if (goToNextCell == null)
					goToNextCell = new RoutedCommand("GoToNextCell", typeof(MonthCalendar));
				return goToNextCell;
			}
		}

		/// <summary>
		/// Returns a command that navigates to the next row.
		/// </summary>
		public static RoutedCommand GoToNextRow {
			get {
				if (goToNextRow == null)
					goToNextRow = new RoutedCommand("GoToNextRow", typeof(MonthCalendar));
				return goToNextRow;
			}
		}

		/// <summary>
		/// Returns a command that navigates to the next view.
		/// </summary>
		public static RoutedCommand GoToNextView {
			get {
				if (goToNextView == null)
					goToNextView = new RoutedCommand("GoToNextView", typeof(MonthCalendar));
				return goToNextView;
			}
		}
		
		/// <summary>
		/// Returns a command that navigates to the previous cell.
		/// </summary>
		public static RoutedCommand GoToPreviousCell {
			get {
				if (goToPreviousCell == null)
					goToPreviousCell = new RoutedCommand("GoToPreviousCell", typeof(MonthCalendar));
				return goToPreviousCell;
			}
		}

		/// <summary>
		/// Returns a command that navigates to the previous row.
		/// </summary>
		public static RoutedCommand GoToPreviousRow {
			get {
				if (goToPreviousRow == null)
					goToPreviousRow = new RoutedCommand("GoToPreviousRow", typeof(MonthCalendar));
				return goToPreviousRow;
			}
		}

		/// <summary>
		/// Returns a command that navigates to the previous view.
		/// </summary>
		public static RoutedCommand GoToPreviousView {
			get {
				if (goToPreviousView == null)
					goToPreviousView = new RoutedCommand("GoToPreviousView", typeof(MonthCalendar));
				return goToPreviousView;
			}
		}
		
		/// <summary>
		/// Returns a command that navigates to today's date.
		/// </summary>
		public static RoutedCommand GoToToday {
			get {
				if (goToToday == null)
					goToToday = new RoutedCommand("GoToToday", typeof(MonthCalendar));
				return goToToday;
			}
		}

		/// <summary>
		/// Returns a command that selects the next cell.
		/// </summary>
		public static RoutedCommand SelectNextCell {
			get {
				if (selectNextCell == null)
					selectNextCell = new RoutedCommand("SelectNextCell", typeof(MonthCalendar));
				return selectNextCell;
			}
		}
		
		/// <summary>
		/// Returns a command that selects the next row.
		/// </summary>
		public static RoutedCommand SelectNextRow {
			get {
				if (selectNextRow == null)
					selectNextRow = new RoutedCommand("SelectNextRow", typeof(MonthCalendar));
				return selectNextRow;
			}
		}

		/// <summary>
		/// Returns a command that selects the next view.
		/// </summary>
		public static RoutedCommand SelectNextView {
			get {
				if (selectNextView == null)
					selectNextView = new RoutedCommand("SelectNextView", typeof(MonthCalendar));
				return selectNextView;
			}
		}
		
		/// <summary>
		/// Returns a command that selects the previous cell.
		/// </summary>
		public static RoutedCommand SelectPreviousCell {
			get {
				if (selectPreviousCell == null)
					selectPreviousCell = new RoutedCommand("SelectPreviousCell", typeof(MonthCalendar));
				return selectPreviousCell;
			}
		}
		
		/// <summary>
		/// Returns a command that selects the previous row.
		/// </summary>
		public static RoutedCommand SelectPreviousRow {
			get {
				if (selectPreviousRow == null)
					selectPreviousRow = new RoutedCommand("SelectPreviousRow", typeof(MonthCalendar));
				return selectPreviousRow;
			}
		}

		/// <summary>
		/// Returns a command that selects the previous view.
		/// </summary>
		public static RoutedCommand SelectPreviousView {
			get {
				if (selectPreviousView == null)
					selectPreviousView = new RoutedCommand("SelectPreviousView", typeof(MonthCalendar));
				return selectPreviousView;
			}
		}

		/// <summary>
		/// Returns a command that selects today's date.
		/// </summary>
		public static RoutedCommand SelectToday {
			get {
				if (selectToday == null)
					selectToday = new RoutedCommand("SelectToday", typeof(MonthCalendar));
				return selectToday;
			}
		}

		/// <summary>
		/// Returns a command that selects the specified item.
		/// </summary>
		public static RoutedCommand SelectItem {
			get {
				if (selectItem == null)
					selectItem = new RoutedCommand("SelectItem", typeof(MonthCalendar));
				return selectItem;
			}
		}

		/// <summary>
		/// Returns a command that zooms into the calendar.
		/// </summary>
		public static RoutedCommand ZoomIn {
			get {
				if (zoomIn == null)
					zoomIn = new RoutedCommand("ZoomIn", typeof(MonthCalendar));
				return zoomIn;
			}
		}

		/// <summary>
		/// Returns a command that zooms out of the calendar.
		/// </summary>
		public static RoutedCommand ZoomOut {
			get {
				if (zoomOut == null)
					zoomOut = new RoutedCommand("ZoomOut", typeof(MonthCalendar));
				return zoomOut;
			}
		}
	}
}
