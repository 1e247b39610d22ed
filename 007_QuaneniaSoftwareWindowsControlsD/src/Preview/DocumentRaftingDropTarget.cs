using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Docking.Preview
{
	/// <summary>
	/// Represents the control used as the rafting drop target for documents.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class DocumentRaftingDropTarget : PreviewControl
	{
		/// <summary>
		/// Initializes the <see cref="DocumentRaftingDropTarget"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static DocumentRaftingDropTarget() {
			// Set default look and feel
			DefaultStyleKeyProperty.OverrideMetadata(typeof(DocumentRaftingDropTarget), new FrameworkPropertyMetadata(typeof(DocumentRaftingDropTarget)));
		}
	}
}
