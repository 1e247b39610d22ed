namespace QuaneniaSoftware.Windows.Controls.Ribbon.Themes {
	
	/// <summary>
	/// An abstract base for a <see cref="System.Windows.ResourceDictionary"/> which implements common infrastructure for the ribbon.
	/// </summary>
	public abstract class RibbonBaseDictionary : QuaneniaSoftware.Windows.Themes.ThemedResourceDictionary {
		
		/// <summary>
		/// Contains the group name for the dictionary.
		/// </summary>
		public const string GroupName = "Ribbon";
		
		/// <summary>
		/// Returns the group this dictionary belongs to.
		/// </summary>
		/// <returns>A <see cref="System.String"/> containing the group this dictionary belongs to.</returns>
		public override string Group {
			get { return GroupName; }
		}
	}
}
