using System;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives
{
	/// <summary>
	/// Represents a list of navigational controls that enables users to quickly access one of many content areas.
	/// </summary>
	public partial class TabStrip : ScrollableHorizontalSelector
	{
        // >> Constants
        const int ColumnItem = 0; // Index of the tab item in the Items collection
        const int ColumnContextual = 1; // 1 if the tab is a contextual tab, otherwise 0
        const int ColumnResizeMaxWidth = 2; // Resize max width of the tab
        const int ColumnContextualWidth = 3; // Resize max width for contextual tabs, otherwise the resize max width with min padding
        const int ColumnMinPaddingWidth = 4; // Resize max width of the tab with min padding
        const int ColumnResizeMinWidth = 5; // Resize min width of the tab
        // << Constants

        #region Static constructor

		/// <summary>
		/// Initializes static members of the <see cref="TabStrip"/> class.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static TabStrip()
		{
			AutomationProperties.NameProperty.OverrideMetadata(typeof(TabStrip), new FrameworkPropertyMetadata("TabStrip_DefaultAutomationName"));
			EventManager.RegisterClassHandler(typeof(TabStrip), FrameworkElement.RequestBringIntoViewEvent, new RoutedEventHandler(OnRequestBringIntoView));
		}

		#endregion
	
		#region Overridden base class methods

		/// <include file='Includes\TabStrip.xml' path='docs/includes[@name="ArrangeOverride"]/*' />
		protected override Size ArrangeOverride(Size arrangeBounds)
		{
			this.BalanceTabWidths(arrangeBounds.Width);
			return base.ArrangeOverride(arrangeBounds);
		}

		/// <summary>
		/// Called when the node needs to balance the width of its tabs for the measure and arrange phases.
		/// </summary>
		private void BalanceTabWidths(double targetTabWidth)
		{
			// Establish a collection to store information about each tab's width requirements and original index,
			// the last entry holds the totals
			double[][] columns = new double[this.Items.Count + 1][];
			int tabCount = this.Items.Count;
			int firstContextualTabIndex = tabCount;
			columns[tabCount] = new double[7];
			columns[tabCount][ColumnItem] = Double.MaxValue;

			// Force a measure and evaluate each tab
			for (int tabItemIndex = 0; tabItemIndex < tabCount; tabItemIndex++)
			{
				// Force a measure and update the layout
				Tab tab = (Tab)this.Items[tabItemIndex];
				tab.Measure(new Size(Double.PositiveInfinity, Double.PositiveInfinity));
				tab.UpdateLayout();

				// Track the first contextual tab
				if (tab.IsContextualTab)
					firstContextualTabIndex = Math.Min(firstContextualTabIndex, tabItemIndex);

				// Store the widths
				columns[tabItemIndex] = new double[7];
				columns[tabItemIndex][ColumnItem] = tabItemIndex;
				columns[tabItemIndex][ColumnContextual] = tab.IsContextualTab ? 1 : 0;
				columns[tabItemIndex][ColumnResizeMaxWidth] = tab.ResizeMaxWidth;
				columns[tabItemIndex][ColumnContextualWidth] = tab.IsContextualTab ? tab.ResizeMaxWidth : tab.ResizeMaxWidthMinPadding;
				columns[tabItemIndex][ColumnMinPaddingWidth] = tab.ResizeMaxWidthMinPadding;
				columns[tabItemIndex][ColumnResizeMinWidth] = tab.ResizeMinWidth;

				// Add up the totals
				columns[tabCount][ColumnResizeMaxWidth] += columns[tabItemIndex][ColumnResizeMaxWidth];
				columns[tabCount][ColumnContextualWidth] += columns[tabItemIndex][ColumnContextualWidth];
				columns[tabCount][ColumnMinPaddingWidth] += columns[tabItemIndex][ColumnMinPaddingWidth];
				columns[tabCount][ColumnResizeMinWidth] += columns[tabItemIndex][ColumnResizeMinWidth];
			}

			this.MinContentWidth = columns[tabCount][ColumnResizeMinWidth];

			if (columns[tabCount][ColumnResizeMaxWidth] <= targetTabWidth)
			{
				// All tabs fit at their full width
				for (int tabIndex = 0; tabIndex < tabCount; tabIndex++)
				{
					Tab tab = (Tab)this.Items[tabIndex];
					if (tab.LabelMargin != 12)
						tab.LabelMargin = 12;
					if (tab.SeparatorOpacity != 0)
						tab.SeparatorOpacity = 0;
					if (tab.Width != columns[tabIndex][ColumnResizeMaxWidth])
						tab.Width = Math.Max(0, columns[tabIndex][ColumnResizeMaxWidth]);
				}
			}
			else if (columns[tabCount][ColumnContextualWidth] <= targetTabWidth)
			{
				// Contextual tabs keep their full width, the other tabs share the remaining width
				double extraWidth = (targetTabWidth - columns[tabCount][ColumnContextualWidth]) / firstContextualTabIndex;
				for (int tabIndex = 0; tabIndex < tabCount; tabIndex++)
				{
					Tab tab = (Tab)this.Items[tabIndex];
					if (tabIndex < firstContextualTabIndex)
					{
						if (tab.LabelMargin != 4 + extraWidth / 2)
							tab.LabelMargin = 4 + extraWidth / 2;
						double separatorOpacity = 1 - ((tab.LabelMargin - 4) / 8);
						if (tab.SeparatorOpacity != separatorOpacity)
							tab.SeparatorOpacity = separatorOpacity;
						if (tab.Width != columns[tabIndex][ColumnContextualWidth] + extraWidth)
							tab.Width = Math.Max(0, columns[tabIndex][ColumnContextualWidth] + extraWidth);
					}
					else
					{
						if (tab.LabelMargin != 12)
							tab.LabelMargin = 12;
						double separatorOpacity = 1 - ((tab.LabelMargin - 4) / 8);
						if (tab.SeparatorOpacity != separatorOpacity)
							tab.SeparatorOpacity = separatorOpacity;
						if (tab.Width != columns[tabIndex][ColumnResizeMaxWidth])
							tab.Width = Math.Max(0, columns[tabIndex][ColumnResizeMaxWidth]);
					}
				}
			}
			else if ((columns[tabCount][ColumnMinPaddingWidth] <= targetTabWidth) && (tabCount - firstContextualTabIndex > 0))
			{
				// All tabs use min padding, the contextual tabs share the remaining width
				double extraWidth = (targetTabWidth - columns[tabCount][ColumnMinPaddingWidth]) / (tabCount - firstContextualTabIndex);
				for (int tabIndex = 0; tabIndex < tabCount; tabIndex++)
				{
					Tab tab = (Tab)this.Items[tabIndex];
					if (tabIndex < firstContextualTabIndex)
					{
						if (tab.LabelMargin != 4)
							tab.LabelMargin = 4;
						double separatorOpacity = 1 - ((tab.LabelMargin - 4) / 8);
						if (tab.SeparatorOpacity != separatorOpacity)
							tab.SeparatorOpacity = separatorOpacity;
						if (tab.Width != columns[tabIndex][ColumnMinPaddingWidth])
							tab.Width = Math.Max(0, columns[tabIndex][ColumnMinPaddingWidth]);
					}
					else
					{
						if (tab.LabelMargin != 4 + extraWidth / 2)
							tab.LabelMargin = 4 + extraWidth / 2;
						double separatorOpacity = 1 - ((tab.LabelMargin - 4) / 8);
						if (tab.SeparatorOpacity != separatorOpacity)
							tab.SeparatorOpacity = separatorOpacity;
						if (tab.Width != columns[tabIndex][ColumnMinPaddingWidth] + extraWidth)
							tab.Width = Math.Max(0, columns[tabIndex][ColumnMinPaddingWidth] + extraWidth);
					}
				}
			}
			else if ((tabCount >= 2) && (columns[tabCount][ColumnResizeMinWidth] <= targetTabWidth))
			{
				// Shrink the widest tabs until the excess width is gone
				double excessWidth = columns[tabCount][ColumnMinPaddingWidth] - targetTabWidth;
				WantsHeader wantsHeader = new WantsHeader();
				while (excessWidth > 0)
				{
					Array.Sort(columns, wantsHeader);

					// Once the widest normal tab has reached its min width, move on to the contextual tabs
					if ((columns[1][ColumnMinPaddingWidth] == columns[1][ColumnResizeMinWidth]) && (!wantsHeader.ContextualFirst))
					{
						wantsHeader.ContextualFirst = true;
						Array.Sort(columns, wantsHeader);
					}

					double reduceWidth = columns[1][ColumnMinPaddingWidth] - columns[2][ColumnMinPaddingWidth];
					if (reduceWidth > 0)
						reduceWidth = Math.Min(reduceWidth, excessWidth);
					else
						reduceWidth = 1;

					columns[1][ColumnMinPaddingWidth] = columns[1][ColumnMinPaddingWidth] - reduceWidth;
					excessWidth -= reduceWidth;
				}

				// Restore the original tab order
				Array.Sort(columns, new ColumnColumnComparer());

				for (int tabIndex = 0; tabIndex < tabCount; tabIndex++)
				{
					Tab tab = (Tab)this.Items[tabIndex];
					if (tab.LabelMargin != 4)
						tab.LabelMargin = 4;
					if (tab.SeparatorOpacity != 1)
						tab.SeparatorOpacity = 1;
					if (tab.Width != columns[tabIndex][ColumnMinPaddingWidth])
						tab.Width = Math.Max(0, columns[tabIndex][ColumnMinPaddingWidth]);
				}
			}
			else
			{
				// All tabs use their min width
				for (int tabIndex = 0; tabIndex < tabCount; tabIndex++)
				{
					Tab tab = (Tab)this.Items[tabIndex];
					if (tab.LabelMargin != 4)
						tab.LabelMargin = 4;
					if (tab.SeparatorOpacity != 1)
						tab.SeparatorOpacity = 1;
					if (tab.Width != columns[tabIndex][ColumnResizeMinWidth])
						tab.Width = Math.Max(0, columns[tabIndex][ColumnResizeMinWidth]);
				}
			}

			this.ResizeTabs(targetTabWidth);

			// Determine if this is minwidth and update content presenter
			this.IsMinContentWidth = targetTabWidth <= this.MinContentWidth;
		}

		/// <include file='Includes\TabStrip.xml' path='docs/includes[@name="MeasureOverride"]/*' />
		protected override Size MeasureOverride(Size availableSize)
		{
			this.BalanceTabWidths(availableSize.Width);
			return base.MeasureOverride(availableSize);
		}

        #endregion
	
        #region Methods

		private static void OnRequestBringIntoView(object sender, RoutedEventArgs e)
		{
			TabStrip tabStrip = (TabStrip)sender;
			Tab tab = e.OriginalSource as Tab;

			if (tab == null)
				return;

			if (!(tabStrip.ActualWidth > 0))
				return;

			double start = 0;
			foreach (Tab tabItem in tabStrip.Items)
			{
				if (tabItem == tab)
					break;

				if (tabItem.Visibility == Visibility.Collapsed)
					continue;

				start += tabItem.Width;
			}

			double trueStart = Math.Abs(tabStrip.ScrollOffset);
			double trueEnd = Math.Abs(tabStrip.ScrollOffset) + tabStrip.ActualWidth;
			double end = start + tab.Width;
			double targetOffset = tabStrip.TargetScrollOffset;
			if (trueStart > start)
				targetOffset = -start;
			else if (trueEnd < end)
				targetOffset = -(end - tabStrip.ActualWidth);
			else 
				return;

			// Don't restart the animation if it's targeting the same place
			if (tabStrip.TargetScrollOffset == targetOffset)
				return;

			// Animate there
			tabStrip.AnimatedScrollTo(targetOffset);
		}

        #endregion
	
        #region Protected methods

		/// <include file='Includes\TabStrip.xml' path='docs/includes[@name="OnCreateAutomationPeer"]/*' />
		protected override AutomationPeer OnCreateAutomationPeer()
		{
			return new QuaneniaSoftware.Windows.Controls.Ribbon.Automation.Peers.RibbonControlAutomationPeer(this, AutomationControlType.Tab);
		}

		/// <summary>
		/// Called when the value of the Items property changes.
		/// </summary>
		/// <param name="e">Arguments associated with the <see cref="ItemsControl.ItemsChanged"/> event.</param>
		protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e)
		{
			base.OnItemsChanged(e);
			this.BalanceTabWidths(this.ActualWidth);
		}
		/// <summary>
		/// Called when the RenderSize property changes.
		/// </summary>
		/// <param name="sizeInfo">Contains information about the node just before and just after the size has changed.</param>
		protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
		{
			base.OnRenderSizeChanged(sizeInfo);

			Ribbon ribbon = this.TemplatedParent as Ribbon;
			if (ribbon != null)
				ribbon.ReduceRibbonAppearance(false);
		}

        #endregion
	}
}
