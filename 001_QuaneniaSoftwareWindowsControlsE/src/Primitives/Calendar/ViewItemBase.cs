namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar {
	using System.Windows;
	using System.Windows.Automation.Peers;
	using System.Windows.Input;
	using QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers;
	using QuaneniaSoftware.Windows.Media;

	/// <summary>
	/// Provides the base class of the clickable items of a <see cref="MonthCalendar"/> view, such as a day or a month.
	/// </summary>
	public abstract class ViewItemBase : ViewContentControlBase {

		private static readonly DependencyPropertyKey IsSelectedPropertyKey = DependencyProperty.RegisterReadOnly("IsSelected", typeof(bool), typeof(ViewItemBase), new FrameworkPropertyMetadata(false));

		/// <summary>
		/// Identifies the <see cref="IsSelected"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsSelectedProperty = IsSelectedPropertyKey.DependencyProperty;

		/// <summary>
		/// Initializes a new instance of the <see cref="ViewItemBase"/> class, showing its initial date.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		protected ViewItemBase() {
			this.OnDateChanged(this.Date, this.Date);
		}

		/// <summary>
		/// Gets whether the item is selected.
		/// </summary>
		public bool IsSelected {
			get { return (bool)this.GetValue(IsSelectedProperty); }
			internal set { this.SetValue(IsSelectedPropertyKey, value); }
		}

		/// <summary>
		/// Gets the calendar that holds the item.
		/// </summary>
		public MonthCalendar MonthCalendar {
			get { return VisualTreeHelperExtended.GetAncestor(this, typeof(MonthCalendar)) as MonthCalendar; }
		}

		/// <summary>
		/// Removes the item from the calendar's selection.
		/// </summary>
		internal void DoSetIsSelected() {
			MonthCalendar calendar = this.MonthCalendar;
			if (calendar != null) calendar.Unselect(this);
		}

		/// <summary>
		/// Adds the item to the calendar's selection.
		/// </summary>
		/// <param name="isExclusive"><c>true</c> to replace the selection; <c>false</c> to add to it.</param>
		internal void DoSetIsSelected(bool isExclusive) {
			MonthCalendar calendar = this.MonthCalendar;
			if (calendar != null) calendar.Select(this, isExclusive);
		}

		/// <summary>
		/// Creates the automation peer of the item.
		/// </summary>
		protected override AutomationPeer OnCreateAutomationPeer() {
			return new ViewItemBaseAutomationPeer(this);
		}

		/// <summary>
		/// Clicks the item when the left mouse button is released over it.
		/// </summary>
		protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e) {
			base.OnMouseLeftButtonUp(e);
			if (e.Handled) return;

			this.PerformClick();
			e.Handled = true;
		}

		/// <summary>
		/// Runs the calendar's <see cref="CalendarCommands.SelectItem"/> command on the item.
		/// </summary>
		internal void PerformClick() {
			MonthCalendar calendar = this.MonthCalendar;
			if ((calendar != null) && CalendarCommands.SelectItem.CanExecute(this, calendar)) CalendarCommands.SelectItem.Execute(this, calendar);
		}
	}
}
