namespace QuaneniaSoftware.Windows.Controls.Editors.Themes
{
	/// <summary>
	/// An abstract base for a <see cref="ResourceDictionary"/> which implements common infrastructure for Editors for WPF.
	/// </summary>
	public abstract class EditorsBaseDictionary : QuaneniaSoftware.Windows.Themes.ThemedResourceDictionary
	{
		/// <summary>
		/// Contains the group name for the dictionary.
		/// </summary>
		public const string GroupName = "Editors";
		
		/// <summary>
		/// Returns the group this dictionary belongs to.
		/// </summary>
		/// <returns>A <see cref="String"/> containing the group this dictionary belongs to.</returns>
		public override string Group
		{
			get
			{
				return "Editors";
			}
		}
	}
}
