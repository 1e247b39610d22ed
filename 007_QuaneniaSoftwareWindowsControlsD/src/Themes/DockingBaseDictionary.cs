namespace QuaneniaSoftware.Windows.Controls.Docking.Themes
{
	using System.Windows;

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
		/// Gets the docking dictionary of the theme applied to the application's resources; each theme's dictionary hides this with its own instance.
		/// </summary>
		/// <value>The applied docking dictionary, or <c>null</c> if no theme with one is applied.</value>
		public static DockingBaseDictionary Instance
		{
			get
			{
				if (Application.Current == null)
					return null;
				foreach (ResourceDictionary dictionary in Application.Current.Resources.MergedDictionaries)
				{
					DockingBaseDictionary dockingDictionary = dictionary as DockingBaseDictionary;
					if (dockingDictionary != null)
						return dockingDictionary;
				}
				return null;
			}
		}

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
