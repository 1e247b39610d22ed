using System.Windows.Controls;
using QuaneniaSoftware.Windows;

namespace WpfExample {
	/// <summary>
	/// Shows the editors: a masked text box, a password box, a time span edit box and a brush edit box.
	/// </summary>
	public partial class EditorsSample : UserControl {

		/// <summary>
		/// Initializes a new instance of the <see cref="EditorsSample"/> class.
		/// </summary>
		public EditorsSample() {
			this.InitializeComponent();
		}

		private void OnPhoneIsMatchedChanged(object sender, BooleanPropertyChangedRoutedEventArgs e) {
			this.PhoneState.Text = (e.NewValue ? "Complete" : "Incomplete");
		}

		private void OnPasswordChanged(object sender, SecureStringPropertyChangedRoutedEventArgs e) {
			this.PasswordState.Text = this.PasswordInput.SecurePassword.Length + " characters";
		}
	}
}
