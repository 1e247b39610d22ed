namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls {
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Globalization;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	using System.Windows.Input;
	using System.Windows.Media;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives;
	
	/// <summary>
	/// Represents a tab of a <see cref="Ribbon"/>, holding the <see cref="Group"/> controls shown while it is selected.
	/// </summary>
	public class Tab : ItemsControlBase {
		
		/// <summary>
		/// Identifies the <see cref="IsSelected"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsSelectedProperty = Selector.IsSelectedProperty.AddOwner(typeof(Tab));
		
		/// <summary>
		/// Identifies the <see cref="LabelMargin"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty LabelMarginProperty = DependencyProperty.Register("LabelMargin", typeof(double), typeof(Tab), new FrameworkPropertyMetadata(12d, new PropertyChangedCallback(OnLabelMarginPropertyChanged)));
		
		/// <summary>
		/// Identifies the <see cref="SeparatorOpacity"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty SeparatorOpacityProperty = DependencyProperty.Register("SeparatorOpacity", typeof(double), typeof(Tab), new FrameworkPropertyMetadata(0d));
		
		/// <summary>
		/// The widest a tab gets when the tabs shrink to their minimum widths.
		/// </summary>
		private const double MaxMinWidth = 36;
		
		/// <summary>
		/// Initializes the <see cref="Tab"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static Tab() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(Tab), new FrameworkPropertyMetadata(typeof(Tab)));
			FocusableProperty.OverrideMetadata(typeof(Tab), new FrameworkPropertyMetadata(true));
			PaddingProperty.OverrideMetadata(typeof(Tab), new FrameworkPropertyMetadata(new Thickness(12, 0, 12, 0)));
		}
		
		private static void OnLabelMarginPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			double margin = (double)e.NewValue;
			((Tab)d).Padding = new Thickness(margin, 0, margin, 0);
		}
		
		/// <summary>
		/// Gets whether the tab belongs to a <see cref="ContextualTabGroup"/>.
		/// </summary>
		public bool IsContextualTab {
			get { return this.Parent is ContextualTabGroup; }
		}
		
		/// <summary>
		/// Gets or sets whether the tab is the selected tab.
		/// </summary>
		public bool IsSelected {
			get { return (bool)this.GetValue(IsSelectedProperty); }
			set { this.SetValue(IsSelectedProperty, value); }
		}
		
		/// <summary>
		/// Gets the tab strip of the ribbon that shows the tab, whether the tab belongs to the ribbon or to a <see cref="ContextualTabGroup"/>.
		/// </summary>
		private Selector ParentTabStrip {
			get { return ItemsControl.GetItemsOwner(VisualTreeHelper.GetParent(this)) as Selector; }
		}
		
		/// <summary>
		/// Gets or sets the space on each side of the label.
		/// </summary>
		public double LabelMargin {
			get { return (double)this.GetValue(LabelMarginProperty); }
			set { this.SetValue(LabelMarginProperty, value); }
		}
		
		/// <summary>
		/// Gets the width of the tab with the full space around its label.
		/// </summary>
		public double ResizeMaxWidth { get; private set; }
		
		/// <summary>
		/// Gets the width of the tab with the least space around its label.
		/// </summary>
		public double ResizeMaxWidthMinPadding { get; private set; }
		
		/// <summary>
		/// Gets the smallest width of the tab, its label cut short.
		/// </summary>
		public double ResizeMinWidth { get; private set; }
		
		/// <summary>
		/// Gets or sets the opacity of the separator drawn between tabs that are short of space.
		/// </summary>
		public double SeparatorOpacity {
			get { return (double)this.GetValue(SeparatorOpacityProperty); }
			set { this.SetValue(SeparatorOpacityProperty, value); }
		}
		
		/// <summary>
		/// Measures the tab, working out the widths the <see cref="TabStrip"/> balances.
		/// </summary>
		/// <param name="constraint">The available size.</param>
		/// <returns>The desired size.</returns>
		protected override Size MeasureOverride(Size constraint) {
			FormattedText text = new FormattedText(this.Label ?? string.Empty, CultureInfo.CurrentCulture, this.FlowDirection,
				new Typeface(this.FontFamily, this.FontStyle, this.FontWeight, this.FontStretch), this.FontSize, Brushes.Black);
			double labelWidth = Math.Ceiling(text.Width);
			this.ResizeMaxWidth = labelWidth + 2 * 12;
			this.ResizeMaxWidthMinPadding = labelWidth + 2 * 4;
			this.ResizeMinWidth = Math.Min(this.ResizeMaxWidthMinPadding, MaxMinWidth);
			return base.MeasureOverride(constraint);
		}
		
		/// <summary>
		/// Selects the tab when it gets the keyboard focus, e.g. from its key tip.
		/// </summary>
		/// <param name="e">A <see cref="KeyboardFocusChangedEventArgs"/> that contains the event data.</param>
		protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e) {
			base.OnGotKeyboardFocus(e);
			Selector selector = this.ParentTabStrip;
			if ((e.NewFocus == this) && (selector != null)) selector.SelectedItem = selector.ItemContainerGenerator.ItemFromContainer(this);
		}
		
		/// <summary>
		/// Selects the tab when it is pressed.
		/// </summary>
		/// <param name="e">A <see cref="MouseButtonEventArgs"/> that contains the event data.</param>
		protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e) {
			base.OnMouseLeftButtonDown(e);
			Selector selector = this.ParentTabStrip;
			if ((e.Handled) || (selector == null)) return;
			e.Handled = true;
			if (e.ClickCount == 2) {
				// A double-click minimizes or restores the ribbon
				Ribbon ribbon = selector.TemplatedParent as Ribbon;
				if (ribbon != null) ribbon.IsMinimized = !ribbon.IsMinimized;
			}
			selector.SelectedItem = selector.ItemContainerGenerator.ItemFromContainer(this);
		}
	}
}
