namespace QuaneniaSoftware.Windows.Themes {
	
	/// <summary>
	/// Provides the base class for the class in each assembly that registers the assembly's
	/// <see cref="ThemedResourceDictionary"/> types with the <see cref="ThemeManager"/>.
	/// </summary>
	/// <remarks>The <see cref="ThemeManager"/> finds the registrars of the loaded assemblies and runs them before it
	/// applies a theme.</remarks>
	public abstract class AssemblyThemedResourceDictionaryRegistrar {
		
		/// <summary>
		/// When overridden in a derived class, registers the assembly's <see cref="ThemedResourceDictionary"/> types
		/// through <see cref="ThemeManager.Register"/>.
		/// </summary>
		public abstract void Register();

	}

}
