namespace QuaneniaSoftware.Windows.Controls.Docking.Primitives {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Represents a splitter surfaced in a <see cref="AutoHidePopup"/> element which affords resizing of its panel.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class AutoHidePopupSplitter : Splitter {

        private static readonly DependencyPropertyKey DockPropertyKey;

        /// <summary>
        /// Identifies the Dock read-only dependency property.
        /// </summary>
        public static readonly DependencyProperty DockProperty;

        /// <summary>
        /// Initializes static members of the <see cref="AutoHidePopupSplitter"/> class.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
        static AutoHidePopupSplitter() {
            DockPropertyKey = DependencyProperty.RegisterReadOnly("Dock", typeof(Dock), typeof(AutoHidePopupSplitter), new FrameworkPropertyMetadata(Dock.Left, FrameworkPropertyMetadataOptions.AffectsRender));
            DockProperty = DockPropertyKey.DependencyProperty;

            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(AutoHidePopupSplitter), new FrameworkPropertyMetadata(typeof(AutoHidePopupSplitter)));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AutoHidePopupSplitter"/> class.
        /// </summary>
        /// <param name="movement">Whether the movement of the thumb move is Vertical, Horizontal, or Auto-detect (Auto).</param>
        public AutoHidePopupSplitter(Orientation movement)
            : base(movement) {
        }

        private AutoHidePopup AutoHidePopup {
            get {
                return this.VisualParent as AutoHidePopup;
            }
        }

        /// <summary>
        /// Gets the <see cref="Dock"/>.
        /// </summary>
        /// <value>A <see cref="Dock"/> enumeration value.</value>
        public Dock Dock {
            get {
                return (Dock)this.GetValue(DockProperty);
            }
            internal set {
                this.SetValue(DockPropertyKey, value);
            }
        }

        /// <summary>
        /// Called when dragging has finished.
        /// </summary>
        /// <param name="e">The source drag event.</param>
        protected override void OnDragCompleted(DragCompletedEventArgs e) {
            if (((this.Context != null) && (this.Delta != 0)) && !e.Canceled) {
                Rect layoutSlot = LayoutInformation.GetLayoutSlot(this.AutoHidePopup);
                Point point = this.TranslatePoint(new Point(), this.AutoHidePopup);
                double d = this.Delta + (this.IsHorizontal ? point.X : point.Y);

                switch (this.AutoHidePopup.Dock) {
                    case Dock.Right:
                        d = layoutSlot.Width - this.SplitterSize - d;
                        break;
                    case Dock.Bottom:
                        d = layoutSlot.Height - this.SplitterSize - d;
                        break;
                }

                d = Math.Max(d, this.AutoHidePopup.MinimumSlot);
                this.AutoHidePopup.Slot = d;
            }

            base.OnDragCompleted(e);
        }

        /// <summary>
        /// Called when dragging has begun.
        /// </summary>
        /// <param name="e">The source drag event.</param>
        protected override void OnDragStarted(DragStartedEventArgs e) {
            base.OnDragStarted(e);

            if (this.AutoHidePopup == null)
                return;

            Rect layoutSlot = LayoutInformation.GetLayoutSlot(this.AutoHidePopup);
            Point point = this.TranslatePoint(new Point(), this.AutoHidePopup);
            Dock dock = this.AutoHidePopup.Dock;

            switch (dock) {
                case Dock.Left:
                    this.Context.Minimum = Math.Max(point.X - this.AutoHidePopup.MinimumSlot, 0.0);
                    this.Context.Maximum = Math.Max((layoutSlot.Width - point.X) - this.AutoHidePopup.MinimumSlot, 0.0);
                    return;

                case Dock.Top:
                    this.Context.Minimum = Math.Max(point.Y - this.AutoHidePopup.MinimumSlot, 0.0);
                    this.Context.Maximum = Math.Max((layoutSlot.Height - point.Y) - this.AutoHidePopup.MinimumSlot, 0.0);
                    return;

                case Dock.Right:
                    this.Context.Minimum = Math.Max(point.X - this.AutoHidePopup.MinimumSlot, 0.0);
                    this.Context.Maximum = Math.Max(((layoutSlot.Width - this.SplitterSize) - point.X) - this.AutoHidePopup.MinimumSlot, 0.0);
                    return;

                case Dock.Bottom:
                    this.Context.Minimum = Math.Max(point.Y - this.AutoHidePopup.MinimumSlot, 0.0);
                    this.Context.Maximum = Math.Max(((layoutSlot.Height - this.SplitterSize) - point.Y) - this.AutoHidePopup.MinimumSlot, 0.0);
                    return;
            }
        }
    }
}
