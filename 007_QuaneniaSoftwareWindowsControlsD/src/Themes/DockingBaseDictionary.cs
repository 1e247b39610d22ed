namespace QuaneniaSoftware.Windows.Controls.Docking.Themes
{
	/// <summary>
	/// An abstract base for a <see cref="System.Windows.ResourceDictionary"/> which implements common infrastructure for Docking for WPF.
	/// </summary>
	public abstract class DockingBaseDictionary : QuaneniaSoftware.Windows.Themes.ThemedResourceDictionary
	{
		/// <summary>
		/// Contains the group name for the dictionary.
		/// </summary>
		public const string GroupName = "Docking";

		/// <summary>
		/// Returns the group this dictionary belongs to.
		/// </summary>
		/// <returns>A <see cref="string"/> containing the group this dictionary belongs to.</returns>
		public override string Group
		{
			get
			{
				return DockingBaseDictionary.GroupName;
			}
		}
	}
}
