using QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Security;
using System.Security.Permissions;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar {

	/// <summary>
	/// Represents a base content control for items within some type of calendar view.
	/// </summary>
	public abstract class ViewContentControlBase : ContentControl {

		public static readonly DependencyProperty DateProperty = DependencyProperty.RegisterAttached("Date", typeof(DateTime), typeof(ViewContentControlBase), new FrameworkPropertyMetadata(DateTime.Today, FrameworkPropertyMetadataOptions.Inherits, new PropertyChangedCallback(ViewContentControlBase.OnDatePropertyChanged)));

		private static void OnDatePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			var view = d as ViewContentControlBase;
			if (view != null)
				view.OnDateChanged((DateTime)e.OldValue, (DateTime)e.NewValue);
		}

		/// <summary>
		/// Gets or sets the date used by the view.
		/// </summary>
		public DateTime Date {
			get { return (DateTime)GetValue(ViewContentControlBase.DateProperty); }
			set { SetValue(ViewContentControlBase.DateProperty, value); }
		}

		/// <summary>
		/// Creates an automation peer for this control.
		/// </summary>
		/// <returns>An automation peer for this control.</returns>
		protected override AutomationPeer OnCreateAutomationPeer() {
			return new ViewContentControlBaseAutomationPeer(this);
		}

		/// <summary>
		/// Occurs after the value of the <see cref="Date" /> property has changed.
		/// </summary>
		/// <param name="oldValue">The previous value.</param>
		/// <param name="newValue">The new, current value.</param>
		protected virtual void OnDateChanged(DateTime oldValue, DateTime newValue) { }
	}
}
