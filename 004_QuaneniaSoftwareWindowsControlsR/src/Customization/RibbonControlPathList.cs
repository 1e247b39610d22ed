using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using QuaneniaSoftware.Windows.Serialization;

namespace QuaneniaSoftware.Windows.Controls.Ribbon.Customization
{
	/// <summary>
	/// Represents a list of <see cref="RibbonControlPath"/> instances.
	/// </summary>
	[SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix")]
	public class RibbonControlPathList : List<RibbonControlPath>
	{
		#region Internal Methods

		/// <summary>
		/// Loads the paths in this list from the specified child XAML.
		/// </summary>
		/// <param name="childXaml">The XAML that represents the array of paths to load as children.</param>
		internal void LoadFromChildXaml(string childXaml)
		{
			// Clear the list
			this.Clear();

			// Load the children
			RibbonControlPathList pathList = new XamlSerializer().LoadFromString(childXaml) as RibbonControlPathList;
			if (pathList != null) this.AddRange(pathList);
		}

		/// <summary>
		/// Returns the XAML text that represents the list and its children.
		/// </summary>
		/// <returns>XAML text that represents the list and its children.</returns>
		internal string SaveToChildXaml()
		{
			// Try to serialize
			XamlSerializer serializer = new XamlSerializer();
			return serializer.SaveToString(this);
		}

		#endregion
	}
}
