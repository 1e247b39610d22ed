using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Docking.Preview
{
	/// <summary>
	/// Represents the control used as the rafting drop target for tool windows.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class ToolWindowRaftingDropTarget : PreviewControl
	{
		// Define the dependency properties
		///<summary>Identifies the <see cref="Content"/> dependency property.</summary>
		public static readonly DependencyProperty ContentProperty = DependencyProperty.Register("Content", typeof(object), typeof(ToolWindowRaftingDropTarget), new FrameworkPropertyMetadata(null));
	
		/// <summary>
		/// Initializes the <see cref="ToolWindowRaftingDropTarget"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static ToolWindowRaftingDropTarget() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(ToolWindowRaftingDropTarget), new FrameworkPropertyMetadata(typeof(ToolWindowRaftingDropTarget)));
		}

		/// <summary>
		/// Gets or sets the content.
		/// </summary>
		/// <value>The content.</value>
		public object Content {
			get { return this.GetValue(ToolWindowRaftingDropTarget.ContentProperty); }
			set { this.SetValue(ToolWindowRaftingDropTarget.ContentProperty, value); }
		}
	}
}
