using System;
using System.Windows;
using System.Windows.Controls;

namespace QuaneniaSoftware.Windows.Controls.Common {
	
	/// <summary>
	/// Represents a <see cref="VirtualizingStackPanel"/> whose desired width only grows, so that a drop-down keeps its width
	/// while items of different widths scroll into view.
	/// </summary>
	public class GrowOnlyVirtualizingStackPanel : VirtualizingStackPanel {
		
		private double maxWidth;
		
		/// <summary>
		/// Measures the panel, keeping the widest width measured so far.
		/// </summary>
		/// <param name="constraint">The available size.</param>
		/// <returns>The desired size.</returns>
		protected override Size MeasureOverride(Size constraint) {
			Size desiredSize = base.MeasureOverride(constraint);
			maxWidth = Math.Max(maxWidth, desiredSize.Width);
			return new Size(maxWidth, desiredSize.Height);
		}
		
	}
	
}
