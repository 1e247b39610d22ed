using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Docking.Preview
{
	/// <summary>
	/// Represents the dock guide shown over a dock site while a rafting window is moved; its buttons, named btnLeft, btnTop,
	/// btnRight and btnBottom, select the side the window is docked at when it is dropped.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class DockGuide : DockGuideBase
	{
		/// <summary>
		/// Initializes the <see cref="DockGuide"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static DockGuide() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(DockGuide), new FrameworkPropertyMetadata(typeof(DockGuide)));
		}

		/// <summary>
		/// Selects the direction of the guide button at a point, or <see cref="Direction.None"/> if there is none.
		/// </summary>
		/// <param name="point">The point, relative to the guide.</param>
		/// <returns>The selected direction.</returns>
		internal Direction SelectDirection(Point point) {
			string name = DockGuideBase.CalculateHitTestDirection(VisualTreeHelper.HitTest(this, point));
			Direction direction;
			if ((name == null) || !Enum.TryParse(name.Substring(3), out direction))
				direction = Direction.None;
			this.SelectedDirection = direction;
			return direction;
		}
	}
}
