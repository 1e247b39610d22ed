using System.Windows;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Ribbon.Collections
{
	/// <summary>
	/// Represents a collection of <see cref="Controls.GroupVariant"/> instances.
	/// </summary>
	public class GroupVariantCollection : DeferrableObservableCollection<Controls.GroupVariant>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="GroupVariantCollection"/> class.
		/// </summary>
		public GroupVariantCollection()
			: base()
		{
		}

		#endregion
	}
}
