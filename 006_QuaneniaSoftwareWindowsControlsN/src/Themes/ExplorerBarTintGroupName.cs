using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Navigation.Themes {
	/// <summary>
	/// Specifies the tint group name when retrieving a tint.
	/// </summary>
	public enum ExplorerBarTintGroupName {
		/// <summary>The tint applies to the expander.</summary>
		Expander,
		/// <summary>The tint applies to the expander header.</summary>
		ExpanderHeader,
		/// <summary>The tint applies to the expander header states.</summary>
		ExpanderHeaderState
	}

}
