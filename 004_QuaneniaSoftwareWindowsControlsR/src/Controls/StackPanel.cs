using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Controls.Ribbon.Automation.Peers;
using QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives;
using QuaneniaSoftware.Windows.Controls.Ribbon.UI;

namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls {
	
	/// <summary>
	/// Represents a panel that arranges child objects in a single line (either stacked horizontally or vertically) with support for ribbon variant sizes.
	/// </summary>
	public class StackPanel : Panel, IVariantControl {
		private static readonly DependencyPropertyKey ItemVariantSizePropertyKey;
		public static readonly DependencyProperty ContextProperty;
		public static readonly DependencyProperty ItemVariantBehaviorProperty;
		public static readonly DependencyProperty ItemVariantSizeProperty;
		public static readonly DependencyProperty RowAlignmentProperty;
		public static readonly DependencyProperty VariantSizeProperty;

		/// <summary>
		/// Initializes the <see cref="StackPanel"/> class.
		/// </summary>
		static StackPanel() {
			ItemVariantSizePropertyKey = DependencyProperty.RegisterReadOnly("ItemVariantSize", typeof(VariantSize), typeof(StackPanel), new FrameworkPropertyMetadata(VariantSize.Large, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange, new PropertyChangedCallback(OnItemVariantSizeChanged)));

			ContextProperty = RibbonControlService.ContextProperty.AddOwner(typeof(StackPanel), new FrameworkPropertyMetadata(ControlContext.RibbonTabGroupItem));
			ItemVariantBehaviorProperty = DependencyProperty.Register("ItemVariantBehavior", typeof(StackPanelItemVariantBehavior), typeof(StackPanel), new FrameworkPropertyMetadata(StackPanelItemVariantBehavior.Default, new PropertyChangedCallback(OnItemVariantBehaviorChanged)));
			ItemVariantSizeProperty = ItemVariantSizePropertyKey.DependencyProperty;
			RowAlignmentProperty = DependencyProperty.Register("RowAlignment", typeof(StackPanelRowAlignment), typeof(StackPanel), new FrameworkPropertyMetadata(StackPanelRowAlignment.Top, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange | FrameworkPropertyMetadataOptions.AffectsRender));
			VariantSizeProperty = RibbonControlService.VariantSizeProperty.AddOwner(typeof(StackPanel), new FrameworkPropertyMetadata(VariantSize.Large, new PropertyChangedCallback(OnChildrenVariantSizeChanged)));
		}

		/// <summary>
		/// Gathers the desired sizes and image sizes of the first three children and, when the children
		/// are stacked vertically, gives all images with a width the same width.
		/// </summary>
		/// <param name="vertical">Whether the children are stacked vertically.</param>
		/// <param name="measuredSizes">The collection in which the desired sizes of the children are recorded.</param>
		/// <param name="imageSizes">The collection in which the image sizes of the children are recorded.</param>
		private void ArrangeImageControls(
			bool vertical,
			out Size[] measuredSizes,
			out Size[] imageSizes
		) {
			Int32 i;

			measuredSizes = new Size[Math.Min(3, Children.Count)];
			imageSizes = new Size[Math.Min(3, Children.Count)];

			Double imageWidth = 0;

			for (i = 0; i < Math.Min(3, Children.Count); i++) {
				// Get the measurement sizes
				measuredSizes[i] = Children[i].DesiredSize;
				imageSizes[i] = RibbonControlService.GetImageSize(Children[i]);
				if (imageSizes[i].Width > 0)
					imageWidth = Math.Max(imageWidth, imageSizes[i].Width);
			}

			if (!vertical)
				return;

			for (i = 0; i < Math.Min(3, Children.Count); i++) {
				if (imageSizes[i].Width > 0)
					imageSizes[i] = new Size(imageWidth, imageSizes[i].Height);
			}
		}
		
		private void HandleChildrenVariantSizeCollapsedChanged(object sender, DependencyPropertyChangedEventArgs e) {
			UIElement child = (UIElement) sender;

			if (!RibbonControlService.GetIsExternalContentSupported(child))
				return;

			if (!RibbonControlService.GetIsExternalContentRendered(child))
				return;

			this.InvalidateVisual();
		}
		
		private static void OnItemVariantBehaviorChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			StackPanel stackPanel = (StackPanel)sender;
			stackPanel.UpdateItemVariantSize();
		}

		private static void OnItemVariantSizeChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			StackPanel stackPanel = (StackPanel)sender;

			foreach (UIElement child in stackPanel.Children) {
				IVariantControl variantControl = child as IVariantControl;
				if (variantControl != null) {
					variantControl.VariantSize = stackPanel.ItemVariantSize;
					child.UpdateLayout();
				}
			}
		}

		private static void OnChildrenVariantSizeChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			StackPanel stackPanel = (StackPanel)sender;
			stackPanel.UpdateItemVariantSize();
		}

		/// <summary>
		/// Updates the item variant size.
		/// </summary>
		private void UpdateItemVariantSize() {
			VariantSize largestVariantSize;
			VariantSize secondVariantSize;

			switch (this.ItemVariantBehavior) {
				case StackPanelItemVariantBehavior.LargeThenMediumWhenMedium:
					largestVariantSize = VariantSize.Medium;
					secondVariantSize = VariantSize.Collapsed;
					break;
				case StackPanelItemVariantBehavior.LargeThenMediumWhenSmall:
					largestVariantSize = VariantSize.Small;
					secondVariantSize = VariantSize.Collapsed;
					break;
				case StackPanelItemVariantBehavior.LargeThenSmallWhenMedium:
					largestVariantSize = VariantSize.Collapsed;
					secondVariantSize = VariantSize.Medium;
					break;
				case StackPanelItemVariantBehavior.LargeThenSmallWhenSmall:
					largestVariantSize = VariantSize.Collapsed;
					secondVariantSize = VariantSize.Small;
					break;
				case StackPanelItemVariantBehavior.MediumThenSmallWhenMedium:
					largestVariantSize = VariantSize.Large;
					secondVariantSize = VariantSize.Medium;
					break;
				case StackPanelItemVariantBehavior.MediumThenSmallWhenSmall:
					largestVariantSize = VariantSize.Large;
					secondVariantSize = VariantSize.Small;
					break;
				case StackPanelItemVariantBehavior.AlwaysLarge:
					largestVariantSize = VariantSize.Collapsed;
					secondVariantSize = VariantSize.Collapsed;
					break;
				case StackPanelItemVariantBehavior.AlwaysMedium:
					largestVariantSize = VariantSize.Large;
					secondVariantSize = VariantSize.Collapsed;
					break;
				case StackPanelItemVariantBehavior.AlwaysSmall:
					largestVariantSize = VariantSize.Collapsed;
					secondVariantSize = VariantSize.Large;
					break;
				default:
					largestVariantSize = VariantSize.Medium;
					secondVariantSize = VariantSize.Small;
					break;
			}

			if (this.VariantSize > secondVariantSize) {
				if (this.VariantSize > largestVariantSize)
					this.ItemVariantSize = VariantSize.Large;
				else
					this.ItemVariantSize = VariantSize.Medium;
			}
			else
				this.ItemVariantSize = VariantSize.Small;
		}

		/// <summary>
		/// Positions the child elements and determines a size for the panel.
		/// </summary>
		/// <param name="finalSize">The final area within the parent that this element should use to arrange itself and its children.</param>
		/// <returns>The actual size that was used by the element.</returns>
		protected override Size ArrangeOverride(Size finalSize) {
			Size arrangedSize = new Size();
			Orientation orientation = (this.ItemVariantSize == VariantSize.Large ? Orientation.Horizontal : Orientation.Vertical);
			Size[] measuredSizes;
			Size[] imageSizes;

			ArrangeImageControls(orientation == Orientation.Vertical, out measuredSizes, out imageSizes);

			if (orientation == Orientation.Horizontal) {
				Double left = 0;
				for (Int32 i = 0; i < Math.Min(3, Children.Count); i++) {
					Double imageHeight = 0;
					if (imageSizes[i].Height > 0)
						imageHeight = imageSizes[i].Height + 1;

					Double top = (finalSize.Height - (imageHeight + measuredSizes[i].Height)) / 2;
					top = top + imageHeight;

					Children[i].Arrange(new Rect(new Point(left, Math.Ceiling(top)), measuredSizes[i]));

					left = left + Math.Max(imageSizes[i].Width, measuredSizes[i].Width);
				}
				arrangedSize = new Size(left, finalSize.Height);
			}
			else {
				Double rowHeight = finalSize.Height / 3;
				switch (Children.Count) {
					case 0:
						break;
					case 1: {
						Double top;
						if (this.RowAlignment == StackPanelRowAlignment.Top)
							top = (rowHeight - measuredSizes[0].Height) / 2;
						else
							top = (finalSize.Height - measuredSizes[0].Height) / 2;

						Children[0].Arrange(new Rect(new Point(imageSizes[0].Width, Math.Ceiling(top)), measuredSizes[0]));
						arrangedSize = new Size(imageSizes[0].Width + measuredSizes[0].Width, finalSize.Height);
						break;
					}
					case 2: {
						Double spacing;
						if (this.RowAlignment == StackPanelRowAlignment.Top)
							spacing = 0;
						else
							spacing = Math.Max(0, rowHeight / 3);

						Children[0].Arrange(new Rect(new Point(imageSizes[0].Width, Math.Ceiling(spacing + (rowHeight - measuredSizes[0].Height) / 2)), measuredSizes[0]));
						Children[1].Arrange(new Rect(new Point(imageSizes[1].Width, Math.Ceiling(spacing + rowHeight + spacing + (rowHeight - measuredSizes[1].Height) / 2)), measuredSizes[1]));
						arrangedSize = new Size(Math.Max(imageSizes[0].Width + measuredSizes[0].Width, imageSizes[1].Width + measuredSizes[1].Width), finalSize.Height);
						break;
					}
					default:
						Children[0].Arrange(new Rect(new Point(imageSizes[0].Width, Math.Ceiling((rowHeight - measuredSizes[0].Height) / 2)), measuredSizes[0]));
						Children[1].Arrange(new Rect(new Point(imageSizes[1].Width, Math.Ceiling(rowHeight + (rowHeight - measuredSizes[1].Height) / 2)), measuredSizes[1]));
						Children[2].Arrange(new Rect(new Point(imageSizes[2].Width, Math.Ceiling(2 * rowHeight + (rowHeight - measuredSizes[2].Height) / 2)), measuredSizes[2]));

						arrangedSize = new Size(Math.Max(Math.Max(imageSizes[0].Width + measuredSizes[0].Width, imageSizes[1].Width + measuredSizes[1].Width), imageSizes[2].Width + measuredSizes[2].Width), finalSize.Height);
						break;
				}
			}
			return arrangedSize;
		}

		/// <summary>
		/// Called when the Children collection of a <see cref="T:System.Windows.Controls.Panel"/> changes.
		/// </summary>
		/// <param name="visualAdded">The added <see cref="T:System.Windows.Media.Visual"/> if the <see cref="T:System.Windows.Controls.VisualCollection"/> of the <see cref="T:System.Windows.Controls.Panel"/> changed.</param>
		/// <param name="visualRemoved">The removed <see cref="T:System.Windows.Media.Visual"/> if the <see cref="T:System.Windows.Controls.VisualCollection"/> of the <see cref="T:System.Windows.Controls.Panel"/> changed.</param>
		protected override void OnVisualChildrenChanged(DependencyObject visualAdded, DependencyObject visualRemoved) {
			UIElement added = visualAdded as UIElement;
			UIElement removed = visualRemoved as UIElement;

			IVariantControl variantControl;

			variantControl = visualAdded as IVariantControl;
			if (variantControl != null) {
				variantControl.Context = ControlContext.RibbonTabGroupStackPanelItem;
				variantControl.VariantSize = ItemVariantSize;
			}

			if (added != null) {
				added.IsEnabledChanged += new DependencyPropertyChangedEventHandler(this.HandleChildrenVariantSizeCollapsedChanged);
			}

			if (removed != null) {
				removed.IsEnabledChanged -= new DependencyPropertyChangedEventHandler(this.HandleChildrenVariantSizeCollapsedChanged);
			}

			base.OnVisualChildrenChanged(visualAdded, visualRemoved);

			this.InvalidateMeasure();
			this.InvalidateArrange();
			this.InvalidateVisual();
		}

		/// <summary>
		/// When implemented in a derived class, returns class-specific <see cref="T:System.Windows.Automation.Peers.AutomationPeer"/> subclass to return in the call to <see cref="M:System.Windows.Controls.Control.OnCreateAutomationPeer"/>.
		/// </summary>
		/// <returns>
		/// The class-specific <see cref="T:System.Windows.Automation.Peers.AutomationPeer"/> subclass to return.
		/// </returns>
		protected override System.Windows.Automation.Peers.AutomationPeer OnCreateAutomationPeer() {
			return new RibbonControlAutomationPeer(this, System.Windows.Automation.Peers.AutomationControlType.Pane);
		}

		/// <summary>
		/// Content drawing occurs in this override method.
		/// </summary>
		/// <param name="drawingContext">The drawing instructions for a specific element. This context is provided to the layout system.</param>
		protected override void OnRender(DrawingContext drawingContext) {
			base.OnRender(drawingContext);

			Orientation orientation = (this.ItemVariantSize == VariantSize.Large ? Orientation.Horizontal : Orientation.Vertical);
			Size[] measuredSizes;
			Size[] imageSizes;

			ArrangeImageControls(orientation == Orientation.Vertical, out measuredSizes, out imageSizes);

			if (orientation == Orientation.Horizontal) {
				Double left = 0;
				for (Int32 i = 0; i < Math.Min(3, Children.Count); i++) {
					Double imageHeight = 0;
					if (imageSizes[i].Height > 0)
						imageHeight = imageSizes[i].Height + 1;

					Double top = (this.RenderSize.Height - (imageHeight + measuredSizes[i].Height)) / 2;
					RibbonControlService.DrawChild(drawingContext, Children[i], new Rect(left, Math.Ceiling(top), this.RenderSize.Width, imageSizes[i].Height));
					left += Math.Max(imageSizes[i].Width, measuredSizes[i].Width);
				}
				return;
			}

			Double rowHeight = this.RenderSize.Height / 3;
			switch (Children.Count) {
				case 0:
					break;
				case 1: {
					Double top;
					if (this.RowAlignment == StackPanelRowAlignment.Top)
						top = (rowHeight - measuredSizes[0].Height) / 2;
					else
						top = (this.RenderSize.Height - measuredSizes[0].Height) / 2;

					RibbonControlService.DrawChild(drawingContext, Children[0], new Rect(0, Math.Ceiling(top), this.RenderSize.Width, measuredSizes[0].Height));
					break;
				}
				case 2: {
					Double spacing;
					if (this.RowAlignment == StackPanelRowAlignment.Top)
						spacing = 0;
					else
						spacing = Math.Max(0, rowHeight / 3);

					RibbonControlService.DrawChild(drawingContext, Children[0], new Rect(0, Math.Ceiling(spacing + (rowHeight - measuredSizes[0].Height) / 2), this.RenderSize.Width, measuredSizes[0].Height));
					RibbonControlService.DrawChild(drawingContext, Children[1], new Rect(0, Math.Ceiling(spacing + rowHeight + spacing + (rowHeight - measuredSizes[1].Height) / 2), this.RenderSize.Width, measuredSizes[1].Height));
					break;
				}
				default:
					RibbonControlService.DrawChild(drawingContext, Children[0], new Rect(0, Math.Ceiling((rowHeight - measuredSizes[0].Height) / 2), this.RenderSize.Width, measuredSizes[0].Height));
					RibbonControlService.DrawChild(drawingContext, Children[1], new Rect(0, Math.Ceiling(rowHeight + (rowHeight - measuredSizes[1].Height) / 2), this.RenderSize.Width, measuredSizes[1].Height));
					RibbonControlService.DrawChild(drawingContext, Children[2], new Rect(0, Math.Ceiling(2 * rowHeight + (rowHeight - measuredSizes[2].Height) / 2), this.RenderSize.Width, measuredSizes[2].Height));
					break;
			}
		}

		/// <summary>
		/// Provides the behavior for the Measure pass of WPF layout. Classes can override this method to define their own Measure pass behavior.
		/// </summary>
		/// <param name="availableSize">The available size that was given by the parent layout system.</param>
		/// <returns>The size that is required for the control to render.</returns>
		protected override Size MeasureOverride(Size availableSize) {
			Size desiredSize = new Size(0, 0);
			Orientation orientation;
			Size[] measureSizes;
			Size[] imageSizes;

			if (double.IsPositiveInfinity(availableSize.Width))
				availableSize.Width = 10000 + (int)this.VariantSize * 1000;

			for (Int32 index = 0; index < Math.Min(3, Children.Count); index++)
				Children[index].Measure(availableSize);

			orientation = (this.ItemVariantSize == VariantSize.Large ? Orientation.Horizontal : Orientation.Vertical);
			ArrangeImageControls(orientation == Orientation.Vertical, out measureSizes, out imageSizes);

			if (orientation != Orientation.Horizontal) {
				switch (Children.Count) {
					case 0:
						break;
					case 1:
						desiredSize = new Size(imageSizes[0].Width + measureSizes[0].Width, measureSizes[0].Height);
						break;
					case 2:
						desiredSize = new Size(Math.Max(imageSizes[0].Width + measureSizes[0].Width, imageSizes[1].Width + measureSizes[1].Width), 2 * Math.Max(measureSizes[0].Height, measureSizes[1].Height));
						break;
					default:
						desiredSize = new Size(Math.Max(Math.Max(imageSizes[0].Width + measureSizes[0].Width, imageSizes[1].Width + measureSizes[1].Width), imageSizes[2].Width + measureSizes[2].Width), 3 * Math.Max(Math.Max(measureSizes[0].Height, measureSizes[1].Height), measureSizes[2].Height));
						break;
				}
			}
			else {
				for (Int32 i = 0; i < Math.Min(3, Children.Count); i++) {
					desiredSize.Width = desiredSize.Width + Math.Max(imageSizes[i].Width, measureSizes[i].Width);

					Double imageHeight = 0;
					if (imageSizes[i].Height > 0)
						imageHeight = imageSizes[i].Height + 1;

					desiredSize.Height = Math.Max(desiredSize.Height, imageHeight + measureSizes[i].Height);
				}
			}
			return desiredSize;
		}

		/// <summary>
		/// Gets or sets the context that this variant control is rendering in.
		/// </summary>
		/// <value>The control context.</value>
		public ControlContext Context {
			get { return (ControlContext)GetValue(ContextProperty); }
			set { SetValue(ContextProperty, value); }
		}

		/// <summary>
		/// Gets or sets the item variant behavior of the panel.
		/// </summary>
		/// <value>The item variant behavior.</value>
		public StackPanelItemVariantBehavior ItemVariantBehavior {
			get { return (StackPanelItemVariantBehavior)GetValue(ItemVariantBehaviorProperty); }
			set { SetValue(ItemVariantBehaviorProperty, value); }
		}

		/// <summary>
		/// Gets the item variant of the panel.
		/// </summary>
		/// <value>The item variant.</value>
		public VariantSize ItemVariantSize {
			get { return (VariantSize)GetValue(ItemVariantSizeProperty); }
			private set { SetValue(ItemVariantSizePropertyKey, value); }
		}

		/// <summary>
		/// Gets or sets the alignment of the rows.
		/// </summary>
		/// <value>The row alignment.</value>
		public StackPanelRowAlignment RowAlignment {
			get { return (StackPanelRowAlignment)GetValue(RowAlignmentProperty); }
			set { SetValue(RowAlignmentProperty, value); }
		}

		/// <summary>
		/// Gets or sets the size of the variant.
		/// </summary>
		/// <value>The size of the variant.</value>
		public VariantSize VariantSize {
			get { return (VariantSize)GetValue(VariantSizeProperty); }
			set { SetValue(VariantSizeProperty, value); }
		}
	}
}
