using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Navigation.Themes {
	/// <summary>
	/// Specifies the tint group name when retrieving a tint.
	/// </summary>
	public enum NavigationBarTintGroupName {
		/// <summary>The tint applies to the expander header.</summary>
		ExpanderHeader,
		/// <summary>The tint applies to the header.</summary>
		Header,
		/// <summary>The tint applies to the header buttons.</summary>
		HeaderButtonState,
		/// <summary>The tint applies to the pane.</summary>
		Pane,
		/// <summary>The tint applies to the pane states.</summary>
		PaneState,
		/// <summary>The tint applies to the splitter.</summary>
		Splitter
	}

}
