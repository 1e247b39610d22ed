namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Windows;
	using System.Windows.Automation;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	using System.Windows.Markup;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Themes;
	using QuaneniaSoftware.Windows.Media;

    /// <summary>
    /// Represents a tool bar used in the upper left corner of the <see cref="Ribbon"/> control.
    /// </summary>
    [ContentProperty("ItemsSource")]
	[TemplatePart(Name = "PART_VisibleItemsControl", Type = typeof(ItemsControl))]
	[TemplatePart(Name = "PART_OverflowItemsControl", Type = typeof(ItemsControl))]
    public class QuickAccessToolBar : Control, IOverflowableItemsControl
    {
		internal const int CustomizeButtonWidth = -8;
		private const string OverflowItemsControlPartName = "PART_OverflowItemsControl";
		private const string VisibleItemsControlPartName = "PART_VisibleItemsControl";

		private static readonly DependencyPropertyKey HasItemsPropertyKey;
		private static readonly DependencyPropertyKey IsOverflowedPropertyKey;

		/// <summary>
		/// Identifies the <see cref="HasItems"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty HasItemsProperty;

		/// <summary>
		/// Identifies the <see cref="IsApplicationButtonVisible"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsApplicationButtonVisibleProperty;

		/// <summary>
		/// Identifies the <see cref="IsBelowRibbon"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsBelowRibbonProperty;

		/// <summary>
		/// Identifies the <see cref="IsCustomizeButtonVisible"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsCustomizeButtonVisibleProperty;

		/// <summary>
		/// Identifies the <see cref="IsOverflowed"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsOverflowedProperty;

		/// <summary>
		/// Identifies the <see cref="ItemsSource"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ItemsSourceProperty;

		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static QuickAccessToolBar() {
			HasItemsPropertyKey = DependencyProperty.RegisterReadOnly("HasItems", typeof(bool), typeof(QuickAccessToolBar), new FrameworkPropertyMetadata(false));
			IsOverflowedPropertyKey = DependencyProperty.RegisterReadOnly("IsOverflowed", typeof(bool), typeof(QuickAccessToolBar), new FrameworkPropertyMetadata(false));

			HasItemsProperty = HasItemsPropertyKey.DependencyProperty;
			IsApplicationButtonVisibleProperty = DependencyProperty.Register("IsApplicationButtonVisible", typeof(bool), typeof(QuickAccessToolBar), new FrameworkPropertyMetadata(true));
			IsBelowRibbonProperty = DependencyProperty.Register("IsBelowRibbon", typeof(bool), typeof(QuickAccessToolBar), new FrameworkPropertyMetadata(true));
			IsCustomizeButtonVisibleProperty = DependencyProperty.Register("IsCustomizeButtonVisible", typeof(bool), typeof(QuickAccessToolBar), new FrameworkPropertyMetadata(true));
			IsOverflowedProperty = IsOverflowedPropertyKey.DependencyProperty;
			ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(IList), typeof(QuickAccessToolBar), new FrameworkPropertyMetadata((IList)null, ItemsSourcePropertyChangedCallback));
			AutomationProperties.NameProperty.OverrideMetadata(typeof(QuickAccessToolBar), new FrameworkPropertyMetadata("QuickAccessToolBar"));
			DefaultStyleKeyProperty.OverrideMetadata(typeof(QuickAccessToolBar), new FrameworkPropertyMetadata(typeof(QuickAccessToolBar)));
			FocusableProperty.OverrideMetadata(typeof(QuickAccessToolBar), new FrameworkPropertyMetadata(false));
		}

		private DeferrableObservableCollection<UIElement> overflowedItems = new DeferrableObservableCollection<UIElement>();
		private DeferrableObservableCollection<UIElement> visibleItems = new DeferrableObservableCollection<UIElement>();

		#region IOverflowableItemsControl Members

		INotifyCollectionChanged IOverflowableItemsControl.OverflowedItems {
			get { return this.OverflowedItems; }
		}

		INotifyCollectionChanged IOverflowableItemsControl.VisibleItems {
			get { return this.VisibleItems; }
		}

		#endregion

		/// <summary>
		/// Calculates the overflowed and visible items based on the specified width.
		/// </summary>
		/// <param name="width">The current width in pixels.</param>
		/// <returns>A <see cref="Size"/> describing the minimum required size for the tool bar.</returns>
		private Size Arrange(double width) {
			this.idealWidth = this.baseWidth + 2;
			Size desiredSize = new Size(this.idealWidth, this.DesiredSize.Height);
			int pos = 0;
			if (this.ItemsSource != null) {
				bool parentSizeChecked = false;
				for (int index = 0; index < this.ItemsSource.Count; index++) {
					UIElement item = this.ItemsSource[index] as UIElement;
					if (item != null)
						this.idealWidth += item.DesiredSize.Width;

					if (parentSizeChecked)
						continue;

					if (item != null) {
						if ((width > 0) && (desiredSize.Width + item.DesiredSize.Width > width)) {
							parentSizeChecked = true;
							continue;
						}
						desiredSize.Width += item.DesiredSize.Width;
					}
					pos++;
				}
			}

			// Rebuild both the Visible and Overflowed collections
			this.VisibleItems.BeginUpdate();
			try {
				this.OverflowedItems.BeginUpdate();
				try {
					this.VisibleItems.Clear();
					this.OverflowedItems.Clear();

					if (this.ItemsSource != null) {
						for (int i = 0; i < this.ItemsSource.Count; i++) {
							UIElement item = this.ItemsSource[i] as UIElement;
							if (item != null) {
								if (i < pos) {
									this.VisibleItems.Add(item);
								}
								else {
									this.OverflowedItems.Add(item);
								}
							}
						}
					}
				}
				finally {
					this.OverflowedItems.EndUpdate();
				}
			}
			finally {
				this.VisibleItems.EndUpdate();
			}

			this.HasItems = this.VisibleItems.Count + this.OverflowedItems.Count > 0;
			this.IsOverflowed = this.OverflowedItems.Count > 0;
			return desiredSize;
		}

		private double idealWidth;
		private double measuredWidth;
		private double baseWidth;

		internal double IdealWidth {
			get { return idealWidth; }
		}

		private void Elements_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			this.Arrange(this.ActualWidth);
		}

		/// <summary>
		/// Called when the <see cref="ItemsSourceProperty"/> has changed.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">Event arguments.</param>
		private static void ItemsSourcePropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
			QuickAccessToolBar quickAccessToolBar = (QuickAccessToolBar)sender;
			INotifyCollectionChanged oldItemsSourceCollection = e.OldValue as INotifyCollectionChanged;
			INotifyCollectionChanged newItemsSourceCollection = e.NewValue as INotifyCollectionChanged;
			if (oldItemsSourceCollection != null)
				oldItemsSourceCollection.CollectionChanged -= quickAccessToolBar.Elements_CollectionChanged;
			if (newItemsSourceCollection != null)
				newItemsSourceCollection.CollectionChanged += quickAccessToolBar.Elements_CollectionChanged;
			quickAccessToolBar.Arrange(quickAccessToolBar.ActualWidth);
		}

		/// <summary>
		/// Recalculates the width of the quick access tool bar without its visible items.
		/// </summary>
		private void RecalculateIdealWidth() {
			ItemsControl visibleItemsControl = this.VisibleItemsControl;
			if (visibleItemsControl != null) {
				Size visibleItemsControlSize = visibleItemsControl.DesiredSize;
				if (visibleItemsControlSize.Width > 0)
					this.baseWidth = Math.Max(0, this.measuredWidth - visibleItemsControl.DesiredSize.Width);
				else if (visibleItemsControl.Items.Count == 0)
					this.baseWidth = this.measuredWidth;
			}
		}

		/// <summary>
		/// Gets the current <see cref="ItemsControl"/> used for the visible items.
		/// </summary>
		/// <value>An <see cref="ItemsControl"/> from the template.</value>
		private ItemsControl VisibleItemsControl {
			get { return this.GetTemplateChild(QuickAccessToolBar.VisibleItemsControlPartName) as ItemsControl; }
		}

		/// <summary>
		/// When overridden in a derived class, positions child elements and determines a size for a <see cref="FrameworkElement"/> derived class. 
		/// </summary>
		/// <param name="arrangeBounds">The final area within the parent that this 
		/// object should use to arrange itself and its children.</param>
		/// <returns>The actual size that is used after the element is arranged in layout.</returns>
		protected override Size ArrangeOverride(Size arrangeBounds) {
			this.Arrange(arrangeBounds.Width);
			return base.ArrangeOverride(arrangeBounds);
		}

		/// <summary>
		/// Gets whether the tool bar has items.
		/// </summary>
		/// <value><c>true</c> if the have items; otherwise, <c>false</c>.</value>
		public bool HasItems {
			get { return (bool)GetValue(HasItemsProperty); }
			private set { SetValue(HasItemsPropertyKey, value); }
		}

		/// <summary>
		/// Gets or sets whether the application button is visible.
		/// </summary>
		/// <value><c>true</c> if the button is visible; otherwise, <c>false</c>.</value>
		public bool IsApplicationButtonVisible {
			get { return (bool)GetValue(IsApplicationButtonVisibleProperty); }
			set { SetValue(IsApplicationButtonVisibleProperty, value); }
		}

		/// <summary>
		/// Gets or sets whether the tool bar is positioned below the <see cref="Ribbon"/>.
		/// </summary>
		/// <value><see langword="true"/> if below the <see cref="Ribbon"/>; otherwise, <see langword="false"/>.</value>
		public bool IsBelowRibbon {
			get { return (bool)GetValue(IsBelowRibbonProperty); }
			set { SetValue(IsBelowRibbonProperty, value); }
		}

		/// <summary>
		/// Gets or sets whether the customize button is visible.
		/// </summary>
		/// <value><c>true</c> if the button is visible; otherwise, <c>false</c>.</value>
		public bool IsCustomizeButtonVisible { 
			get { return (bool)GetValue(IsCustomizeButtonVisibleProperty); }
			set { SetValue(IsCustomizeButtonVisibleProperty, value); }
		}

		/// <summary>
		/// Gets whether the tool bar is overflowed.
		/// </summary>
		/// <value><c>true</c> if it is overflowed; otherwise, <c>false</c>.</value>
		public bool IsOverflowed {
			get { return (bool)GetValue(IsOverflowedProperty); }
			private set { SetValue(IsOverflowedPropertyKey, value); }
		}

		/// <summary>
		/// Gets or sets the collection of UI elements that make up the items of the QuickAccessToolBar.
		/// </summary>
		/// <value>An <see cref="IList"/> object that contains the items in the collection.</value>
		[SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		public IList ItemsSource {
			get { return (IList)GetValue(ItemsSourceProperty); }
			set { SetValue(ItemsSourceProperty, value); }
		}

		/// <summary>
		/// When overridden in a derived class, measures the size of the <see cref="QuickAccessToolBar"/>.
		/// </summary>
		/// <param name="availableSize">The available size that parent can give to the child. The child can (but it is not required to) use as much of all of this size as it wants, and return the desired size that it <see cref="ActualWidth">needs</see>.</param>
		protected override Size MeasureOverride(Size availableSize) {
			Size superDesiredSize = base.MeasureOverride(availableSize);
			this.measuredWidth = superDesiredSize.Width;
			this.RecalculateIdealWidth();

			superDesiredSize.Width = this.Arrange(availableSize.Width).Width;

			return superDesiredSize;
		}

		/// <summary>
		/// Gets the items that are overflowed.
		/// </summary>
		/// <value>A <see cref="DeferrableObservableCollection{UIElement}" /> that contains the collection of items.</value>
		public DeferrableObservableCollection<UIElement> OverflowedItems {
			get { return this.overflowedItems; }
	    }

		/// <summary>
		/// Gets the items that are visible.
		/// </summary>
		/// <value>A <see cref="DeferrableObservableCollection{UIElement}" /> that contains the collection of items.</value>
		public DeferrableObservableCollection<UIElement> VisibleItems {
			get { return this.visibleItems; }
	    }
    }
}
