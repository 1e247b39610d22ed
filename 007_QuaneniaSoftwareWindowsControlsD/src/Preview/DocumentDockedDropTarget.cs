using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Docking.Preview
{
	/// <summary>
	/// Represents the control used as the docked drop target for documents.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class DocumentDockedDropTarget : PreviewControl
	{
		// Define the dependency properties
		///<summary>Identifies the <see cref="IsTabVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsTabVisibleProperty = DependencyProperty.Register("IsTabVisible", typeof(bool), typeof(DocumentDockedDropTarget), new FrameworkPropertyMetadata(false));

		/// <summary>
		/// Initializes the <see cref="DocumentDockedDropTarget"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static DocumentDockedDropTarget() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(DocumentDockedDropTarget), new FrameworkPropertyMetadata(typeof(DocumentDockedDropTarget)));
		}

		/// <summary>
		/// Gets or sets whether the tab is visible.
		/// </summary>
		/// <value>
		/// <c>true</c> if the tab is visible; otherwise, <c>false</c>.
		/// </value>
		public bool IsTabVisible {
			get { return (bool)this.GetValue(DocumentDockedDropTarget.IsTabVisibleProperty); }
			set { this.SetValue(DocumentDockedDropTarget.IsTabVisibleProperty, value); }
		}
	}
}
