namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives {
	using System;
	using System.Windows;
	using System.Windows.Controls.Primitives;
	using System.Windows.Media.Animation;
	
	/// <summary>
	/// Represents a selector that lays its items out in a row and scrolls them horizontally when they do not fit.
	/// </summary>
	public abstract class ScrollableHorizontalSelector : Selector {
		
		/// <summary>
		/// Identifies the <see cref="IsMinContentWidth"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsMinContentWidthProperty = DependencyProperty.Register("IsMinContentWidth", typeof(bool), typeof(ScrollableHorizontalSelector), new FrameworkPropertyMetadata(false));
		
		/// <summary>
		/// Identifies the <see cref="MinContentWidth"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MinContentWidthProperty = DependencyProperty.Register("MinContentWidth", typeof(double), typeof(ScrollableHorizontalSelector), new FrameworkPropertyMetadata(0d));
		
		/// <summary>
		/// Identifies the <see cref="ScrollOffset"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ScrollOffsetProperty = DependencyProperty.Register("ScrollOffset", typeof(double), typeof(ScrollableHorizontalSelector), new FrameworkPropertyMetadata(0d, FrameworkPropertyMetadataOptions.AffectsRender));
		
		private double targetScrollOffset;
		
		/// <summary>
		/// Gets or sets whether the items are at their minimum widths.
		/// </summary>
		public bool IsMinContentWidth {
			get { return (bool)this.GetValue(IsMinContentWidthProperty); }
			set { this.SetValue(IsMinContentWidthProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the width of the items at their minimum widths.
		/// </summary>
		public double MinContentWidth {
			get { return (double)this.GetValue(MinContentWidthProperty); }
			set { this.SetValue(MinContentWidthProperty, value); }
		}
		
		/// <summary>
		/// Gets the horizontal offset of the items, zero or negative.
		/// </summary>
		public double ScrollOffset {
			get { return (double)this.GetValue(ScrollOffsetProperty); }
		}
		
		/// <summary>
		/// Gets the offset the items are scrolling to.
		/// </summary>
		public double TargetScrollOffset {
			get { return this.targetScrollOffset; }
		}
		
		/// <summary>
		/// Scrolls the items to an offset with an animation.
		/// </summary>
		/// <param name="offset">The offset, zero or negative.</param>
		public void AnimatedScrollTo(double offset) {
			this.targetScrollOffset = offset;
			DoubleAnimation animation = new DoubleAnimation(offset, new Duration(TimeSpan.FromMilliseconds(200)));
			animation.FillBehavior = FillBehavior.HoldEnd;
			this.BeginAnimation(ScrollOffsetProperty, animation);
		}
		
		/// <summary>
		/// Determines if an item is its own container; elements are.
		/// </summary>
		/// <param name="item">The item to check.</param>
		/// <returns><c>true</c> if the item is a <see cref="UIElement"/>; otherwise, <c>false</c>.</returns>
		protected override bool IsItemItsOwnContainerOverride(object item) {
			return item is UIElement;
		}
		
		/// <summary>
		/// Keeps the scroll offset within the range the items' widths allow for an available width.
		/// </summary>
		/// <param name="availableWidth">The width available to the items.</param>
		protected void ResizeTabs(double availableWidth) {
			double contentWidth = 0;
			foreach (object item in this.Items) {
				FrameworkElement element = item as FrameworkElement;
				if ((element != null) && (element.Visibility != Visibility.Collapsed))
					contentWidth += double.IsNaN(element.Width) ? element.ActualWidth : element.Width;
			}
			
			double minOffset = Math.Min(0, availableWidth - contentWidth);
			double offset = Math.Max(minOffset, Math.Min(0, this.ScrollOffset));
			if (offset == this.ScrollOffset) return;
			
			this.BeginAnimation(ScrollOffsetProperty, null);
			this.targetScrollOffset = offset;
			this.SetValue(ScrollOffsetProperty, offset);
		}
	}
}
