namespace QuaneniaSoftware.Windows.Controls.Ribbon.Input {
	using System.Windows.Input;
	
	/// <summary>
	/// Provides the user interface values of commands.
	/// </summary>
	public static class RibbonCommandUIManager {
		
		/// <summary>
		/// Returns the <see cref="IRibbonCommandUIProvider"/> of a command.
		/// </summary>
		/// <param name="command">The command.</param>
		/// <returns>The provider, or <see langword="null"/> if the command provides no user interface values.</returns>
		public static IRibbonCommandUIProvider GetProvider(ICommand command) {
			return command as IRibbonCommandUIProvider;
		}
	}
}
