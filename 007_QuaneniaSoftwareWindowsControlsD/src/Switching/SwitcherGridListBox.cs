#pragma warning disable 1591

namespace QuaneniaSoftware.Windows.Controls.Docking.Switching
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>Represents the list of windows of the window switcher, laid out in columns by a <see cref="SwitcherGridListBoxPanel"/>.</summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class SwitcherGridListBox : ListBox
    {

        /// <summary>Identifies the <see cref="CanScrollDown"/> dependency property.</summary>
        public static readonly DependencyProperty CanScrollDownProperty = DependencyProperty.Register("CanScrollDown", typeof(bool), typeof(SwitcherGridListBox), new FrameworkPropertyMetadata(false));

        /// <summary>Identifies the <see cref="CanScrollUp"/> dependency property.</summary>
        public static readonly DependencyProperty CanScrollUpProperty = DependencyProperty.Register("CanScrollUp", typeof(bool), typeof(SwitcherGridListBox), new FrameworkPropertyMetadata(false));

        /// <summary>Identifies the <see cref="ItemHeight"/> dependency property.</summary>
        public static readonly DependencyProperty ItemHeightProperty = DependencyProperty.Register("ItemHeight", typeof(double), typeof(SwitcherGridListBox), new FrameworkPropertyMetadata(0.0));

        /// <summary>Identifies the <see cref="ItemWidth"/> dependency property.</summary>
        public static readonly DependencyProperty ItemWidthProperty = DependencyProperty.Register("ItemWidth", typeof(double), typeof(SwitcherGridListBox), new FrameworkPropertyMetadata(0.0));

        /// <summary>Identifies the <see cref="MaxColumns"/> dependency property.</summary>
        public static readonly DependencyProperty MaxColumnsProperty = DependencyProperty.Register("MaxColumns", typeof(int), typeof(SwitcherGridListBox), new FrameworkPropertyMetadata(3, FrameworkPropertyMetadataOptions.AffectsMeasure));

        /// <summary>Identifies the <see cref="MaxRows"/> dependency property.</summary>
        public static readonly DependencyProperty MaxRowsProperty = DependencyProperty.Register("MaxRows", typeof(int), typeof(SwitcherGridListBox), new FrameworkPropertyMetadata(15, FrameworkPropertyMetadataOptions.AffectsMeasure));

        /// <summary>
        /// Initializes the <see cref="SwitcherGridListBox"/> class.
        /// </summary>
        static SwitcherGridListBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(SwitcherGridListBox), new FrameworkPropertyMetadata(typeof(SwitcherGridListBox)));
        }

        /// <summary>
        /// Gets whether items are hidden below the visible ones.
        /// </summary>
        public bool CanScrollDown
        {
            get
            {
                return (bool)this.GetValue(CanScrollDownProperty);
            }
            internal set
            {
                this.SetValue(CanScrollDownProperty, value);
            }
        }

        /// <summary>
        /// Gets whether items are hidden above the visible ones.
        /// </summary>
        public bool CanScrollUp
        {
            get
            {
                return (bool)this.GetValue(CanScrollUpProperty);
            }
            internal set
            {
                this.SetValue(CanScrollUpProperty, value);
            }
        }

        /// <summary>
        /// Gets the height of each item, that of the tallest one.
        /// </summary>
        public double ItemHeight
        {
            get
            {
                return (double)this.GetValue(ItemHeightProperty);
            }
            internal set
            {
                this.SetValue(ItemHeightProperty, value);
            }
        }

        /// <summary>
        /// Gets the width of each item, that of the widest one.
        /// </summary>
        public double ItemWidth
        {
            get
            {
                return (double)this.GetValue(ItemWidthProperty);
            }
            internal set
            {
                this.SetValue(ItemWidthProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the largest number of columns shown.
        /// </summary>
        public int MaxColumns
        {
            get
            {
                return (int)this.GetValue(MaxColumnsProperty);
            }
            set
            {
                this.SetValue(MaxColumnsProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the largest number of rows shown.
        /// </summary>
        public int MaxRows
        {
            get
            {
                return (int)this.GetValue(MaxRowsProperty);
            }
            set
            {
                this.SetValue(MaxRowsProperty, value);
            }
        }

        /// <summary>
        /// Scrolls the panel so that the newly selected item is visible.
        /// </summary>
        /// <param name="e">The event data.</param>
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            int index = this.SelectedIndex;
            if (index < 0)
            {
                return;
            }
            foreach (SwitcherGridListBoxPanel panel in DockSite.GetChildren(this, delegate(DependencyObject obj) { return obj is SwitcherGridListBoxPanel; }, true))
            {
                if (index < panel.VisibilityIndex)
                {
                    // The panel shows its items from one past this index while it can scroll up
                    panel.VisibilityIndex = System.Math.Max(0, index - 1);
                }
                else if (index >= (panel.VisibilityIndex + panel.VisibleItemsCount))
                {
                    panel.VisibilityIndex = (index - panel.VisibleItemsCount) + 1;
                }
            }
        }
    }
}
