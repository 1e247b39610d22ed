using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Docking.Automation.Peers;

namespace QuaneniaSoftware.Windows.Controls.Docking {

	/// <summary>
	/// Represents a tab group that holds <see cref="DockingWindow"/> items and shows the selected one.
	/// </summary>
	public class DockingWindowContainer : TabControl {

		/// <summary>
		/// The <see cref="DockingWindowContainer"/> type constructor.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Required for proper initialization.")]
		static DockingWindowContainer() {
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(DockingWindowContainer), new FrameworkPropertyMetadata(typeof(DockingWindowContainer)));
		}

		/// <summary>
		/// Gets the presenter of the selected window's content.
		/// </summary>
		/// <value>The <see cref="ContentPresenter"/> named PART_SelectedContentHost in the template, or <c>null</c> if there is none.</value>
		internal ContentPresenter SelectedContentHost {
			get { return this.GetTemplateChild("PART_SelectedContentHost") as ContentPresenter; }
		}

		/// <summary>
		/// Creates the UI automation peer of the container.
		/// </summary>
		/// <returns>A <see cref="DockingWindowContainerAutomationPeer"/>.</returns>
		protected override AutomationPeer OnCreateAutomationPeer() {
			return new DockingWindowContainerAutomationPeer(this);
		}
	}
}
