using System.Windows;
using System.Windows.Controls;
using Markup = System.Windows.Markup;

namespace QuaneniaSoftware.Windows.Controls.Navigation.Primitives {
	/// <summary>
	/// Represents an object that can be used in a common manner when working with either a <see cref="BreadcrumbTrail"/> or <see cref="BreadcrumbPath"/>.
	/// </summary>
	public interface IBreadcrumbCommon {

		/// <summary>
		/// Each property mirrors one that both the trail and the path expose, so code written
		/// against this interface can restyle either control without knowing which one it holds.
		/// </summary>
		Style ItemContainerStyle { get; set; }
		StyleSelector ItemContainerStyleSelector { get; set; }
		DataTemplate ItemMinimizedTemplate { get; set; }
		DataTemplateSelector ItemMinimizedTemplateSelector { get; set; }
		DataTemplate ItemTemplate { get; set; }
		DataTemplateSelector ItemTemplateSelector { get; set; }
		/// <summary>
		/// The two offsets shift the drop-down menu away from its default placement.
		/// </summary>
		double MenuHorizontalOffset { get; set; }
		/// <summary>
		/// The expanded style and template apply to menu items shown in their expanded form; the
		/// plain ones apply otherwise.
		/// </summary>
		Style MenuItemContainerExpandedStyle { get; set; }
		StyleSelector MenuItemContainerExpandedStyleSelector { get; set; }
		Style MenuItemContainerStyle { get; set; }
		StyleSelector MenuItemContainerStyleSelector { get; set; }
		DataTemplate MenuItemExpandedTemplate { get; set; }
		DataTemplateSelector MenuItemExpandedTemplateSelector { get; set; }
		DataTemplate MenuItemTemplate { get; set; }
		DataTemplateSelector MenuItemTemplateSelector { get; set; }
		double MenuVerticalOffset { get; set; }

	}

}
