using System;
using System.Collections.Generic;
using System.Windows.Controls;
using QuaneniaSoftware.Windows;

namespace WpfExample {
	/// <summary>
	/// Shows the editors: a masked text box, a password box, a time span edit box, a brush edit box and a data grid
	/// whose duration column edits in a time span edit box.
	/// </summary>
	public partial class EditorsSample : UserControl {

		/// <summary>
		/// Initializes a new instance of the <see cref="EditorsSample"/> class.
		/// </summary>
		public EditorsSample() {
			this.InitializeComponent();
			this.TaskGrid.ItemsSource = new List<TaskItem> {
				new TaskItem { Name = "Design", Duration = new TimeSpan(2, 30, 0) },
				new TaskItem { Name = "Build", Duration = new TimeSpan(1, 15, 0) },
				new TaskItem { Name = "Test", Duration = new TimeSpan(0, 45, 0) }
			};
		}

		private void OnPhoneIsMatchedChanged(object sender, BooleanPropertyChangedRoutedEventArgs e) {
			this.PhoneState.Text = (e.NewValue ? "Complete" : "Incomplete");
		}

		private void OnPasswordChanged(object sender, SecureStringPropertyChangedRoutedEventArgs e) {
			this.PasswordState.Text = this.PasswordInput.SecurePassword.Length + " characters";
		}

		/// <summary>
		/// A row of the data grid: a task and how long it takes.
		/// </summary>
		public sealed class TaskItem {
			public string Name { get; set; }
			public TimeSpan Duration { get; set; }
		}
	}
}
