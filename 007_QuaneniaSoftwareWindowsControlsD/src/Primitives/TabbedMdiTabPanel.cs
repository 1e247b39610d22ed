/*
 * Lays tab headers out in one horizontal row and shows only the contiguous run of children, from
 * firstVisibleIndex to lastVisibleIndex, that fits the available width. MeasureOverride measures
 * every child at its natural size, shrinks the remembered range with TrimVisibleRange, pulls
 * SelectedTab back into it, then grows it again with ExtendVisibleRange. ArrangeOverride places
 * the range side by side and gives every other child zero width and Hidden visibility. Negative
 * left and right margins on the outer tabs are counted as extra width, so tabs that reach past
 * their slot still get room. GetVisualChild reverses drawing order and puts SelectedTab last, and
 * a change of SelectedTab re-attaches the children so that order takes effect.
 */
#define CODE_ANALYSIS

namespace QuaneniaSoftware.Windows.Controls.Docking.Primitives {
    /// <undoc />
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class TabbedMdiTabPanel : System.Windows.Controls.Panel, global::ITabBoundsProvider {
        /// <summary>
        /// Backs SelectedTab. It is registered with AffectsMeasure, so a new selection triggers a
        /// measure pass that can move the visible range to it, and with a callback that reorders
        /// the visuals.
        /// </summary>
        public static readonly System.Windows.DependencyProperty SelectedTabProperty;
        
        /// <summary>
        /// Inclusive bounds of the run of InternalChildren currently shown; both start at 0. They
        /// are kept between layout passes, so each measure starts from the previous window and only
        /// moves it as far as needed.
        /// </summary>
        private int firstVisibleIndex;
        private int lastVisibleIndex;
        
        /// <summary>
        /// Initializes the <see cref="TabbedMdiTabPanel"/> class.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
        static TabbedMdiTabPanel() {
            
            // TabbedMdiTabPanel.SelectedTab
            SelectedTabProperty = System.Windows.DependencyProperty.Register("", typeof(System.Windows.UIElement), typeof(TabbedMdiTabPanel), new System.Windows.FrameworkPropertyMetadata(null, System.Windows.FrameworkPropertyMetadataOptions.AffectsMeasure, new System.Windows.PropertyChangedCallback(OnSelectedTabPropertyValueChanged)));
            
            // TabbedMdiHost.TabPlacement
            TabbedMdiHost.TabPlacementProperty.OverrideMetadata(typeof(TabbedMdiTabPanel), new System.Windows.FrameworkPropertyMetadata(TabPlacement.Top, System.Windows.FrameworkPropertyMetadataOptions.AffectsArrange));
        }
        
        /// <summary>
        /// Returns one rectangle per child, index-aligned with InternalChildren. A child gets its
        /// layout slot only when it is a FrameworkElement, is visible and lies inside the visible
        /// range; every other entry is Rect.Empty.
        /// </summary>
        System.Windows.Rect[] global::ITabBoundsProvider.GetTabBounds() {
            System.Windows.Rect[] rectangleArray = new System.Windows.Rect[InternalChildren.Count];
            
            for (int index = 0; index < InternalChildren.Count; index++) {
                System.Windows.FrameworkElement frameworkElement = InternalChildren[index] as System.Windows.FrameworkElement;
                if (frameworkElement == null) {
                    rectangleArray[index] = System.Windows.Rect.Empty;
                    continue;
                }
                
                // ArrangeOverride marks children outside the range Hidden, so they usually fail
                // this test as well.
                if (!frameworkElement.IsVisible) {
                    rectangleArray[index] = System.Windows.Rect.Empty;
                    continue;
                }

                if ((index >= firstVisibleIndex) &&
                    (index <= lastVisibleIndex)) {
                    rectangleArray[index] = System.Windows.Controls.Primitives.LayoutInformation.GetLayoutSlot(frameworkElement);
                }
                else {
                    rectangleArray[index] = System.Windows.Rect.Empty;
                }
            }
            return rectangleArray;
        }

        /// <summary>
        /// Shrinks the range from one end until it fits availableWidth. With keepStart true it
        /// walks forward from firstVisibleIndex, moving lastVisibleIndex to each child that still
        /// fits and stopping at the first that does not; with keepStart false it walks backward and
        /// moves firstVisibleIndex. Only children already in the range are tried, so the range
        /// never grows here. Example: widths 50, 60, 70 in range 0..2 with 130 available and
        /// keepStart true give 50 (fits), 110 (fits), 180 (stops), leaving 0..1.
        /// </summary>
        private void TrimVisibleRange(double availableWidth, bool keepStart) {
            // The indexes may point past the end if children were removed since the last pass;
            // clamping keeps the InternalChildren lookups below in bounds.
            this.ClampVisibleIndexes();

            if (InternalChildren.Count == 0) {
                return;
            }

            double usedWidth = 0;
            if (keepStart) {
                bool marginAdded = false;
                // The bound is copied because lastVisibleIndex is rewritten inside the loop.
                int lastIndex = lastVisibleIndex;
                for (int index = firstVisibleIndex; index <= lastIndex; index++) {
                    double rightMargin = 0;
                    System.Windows.FrameworkElement frameworkElement = InternalChildren[index] as System.Windows.FrameworkElement;
                    if (frameworkElement != null) {
                        // Only the first FrameworkElement met adds its outer negative margin, as a
                        // positive amount, to the running width; a positive margin counts as zero.
                        if (!marginAdded) {
                            marginAdded = true;
                            usedWidth += System.Math.Max(0, -frameworkElement.Margin.Left);
                        }
                        rightMargin = System.Math.Max(0, -frameworkElement.Margin.Right);
                    }

                    usedWidth += InternalChildren[index].DesiredSize.Width;
                    // The current child's inner-side negative margin is tested on top of the
                    // running sum but not kept in it, so only the last child taken has to leave
                    // room for it.
                    if (!(usedWidth + rightMargin <= availableWidth)) {
                        return;
                    }
                    lastVisibleIndex = index;
                }
            } else {
                bool marginAdded = false;
                // Copied for the same reason, since firstVisibleIndex changes inside the loop.
                int firstIndex = firstVisibleIndex;
                for (int index = lastVisibleIndex; index >= firstIndex; index--) {
                    double leftMargin = 0;
                    System.Windows.FrameworkElement frameworkElement = InternalChildren[index] as System.Windows.FrameworkElement;
                    if (frameworkElement != null) {
                        if (!marginAdded) {
                            marginAdded = true;
                            usedWidth += System.Math.Max(0, -frameworkElement.Margin.Right);
                        }
                        leftMargin = System.Math.Max(0, -frameworkElement.Margin.Left);
                    }

                    usedWidth += InternalChildren[index].DesiredSize.Width;
                    if (!(usedWidth + leftMargin <= availableWidth)) {
                        return;
                    }
                    firstVisibleIndex = index;
                }
            }
        }

        /// <summary>
        /// Grows the range outward while further children still fit. With extendEnd true it adds
        /// children after lastVisibleIndex, otherwise children before firstVisibleIndex, stopping
        /// at the first that overflows. Example: widths 50, 60, 70, range 0..0 and 130 available;
        /// extending the end takes index 1 (110) and stops at index 2 (180), giving 0..1.
        /// </summary>
        private void ExtendVisibleRange(double availableWidth, bool extendEnd) {
            this.ClampVisibleIndexes();

            if (InternalChildren.Count == 0) {
                return;
            }

            double usedWidth = 0;
            // The starting width is the plain sum of the current range without margins, so only
            // margins met while extending are counted.
            for (int index = firstVisibleIndex; index <= lastVisibleIndex; index++) {
                usedWidth += InternalChildren[index].DesiredSize.Width;
            }

            if (extendEnd) {
                bool marginAdded = false;
                for (int index = lastVisibleIndex + 1; index < InternalChildren.Count; index++) {
                    double rightMargin = 0;
                    System.Windows.FrameworkElement frameworkElement = InternalChildren[index] as System.Windows.FrameworkElement;
                    if (frameworkElement != null) {
                        if (!marginAdded) {
                            marginAdded = true;
                            usedWidth += System.Math.Max(0, -frameworkElement.Margin.Left);
                        }
                        rightMargin = System.Math.Max(0, -frameworkElement.Margin.Right);
                    }

                    usedWidth += InternalChildren[index].DesiredSize.Width;
                    if (!(usedWidth + rightMargin <= availableWidth)) {
                        return;
                    }
                    lastVisibleIndex = index;
                }
            } else {
                bool marginAdded = false;
                for (int index = firstVisibleIndex - 1; index >= 0; index--) {
                    double leftMargin = 0;
                    System.Windows.FrameworkElement frameworkElement = InternalChildren[index] as System.Windows.FrameworkElement;
                    if (frameworkElement != null) {
                        if (!marginAdded) {
                            marginAdded = true;
                            usedWidth += System.Math.Max(0, -frameworkElement.Margin.Right);
                        }
                        leftMargin = System.Math.Max(0, -frameworkElement.Margin.Left);
                    }

                    usedWidth += InternalChildren[index].DesiredSize.Width;
                    if (!(usedWidth + leftMargin <= availableWidth)) {
                        return;
                    }
                    firstVisibleIndex = index;
                }
            }
        }
        
        /// <summary>
        /// Forces both indexes into 0..Count-1. With no children, Min gives -1 and Max lifts it to
        /// 0, so both become 0.
        /// </summary>
        private void ClampVisibleIndexes() {
            firstVisibleIndex = System.Math.Max(0, System.Math.Min(InternalChildren.Count - 1, firstVisibleIndex));
            lastVisibleIndex = System.Math.Max(0, System.Math.Min(InternalChildren.Count - 1, lastVisibleIndex));
        }
        
        /// <summary>
        /// Acts only once the panel is initialized. Each child is removed and re-added as a visual
        /// child so the visual tree takes up the order GetVisualChild now reports for the new
        /// SelectedTab; the InternalChildren collection itself is not changed.
        /// </summary>
        private static void OnSelectedTabPropertyValueChanged(System.Windows.DependencyObject dependencyObject, System.Windows.DependencyPropertyChangedEventArgs e) {
            TabbedMdiTabPanel tabbedMdiTabPanel0 = (TabbedMdiTabPanel) dependencyObject;
            if (!tabbedMdiTabPanel0.IsInitialized) {
                return;
            }

            System.Windows.UIElement[] rpuies = new System.Windows.UIElement[tabbedMdiTabPanel0.InternalChildren.Count];
            tabbedMdiTabPanel0.InternalChildren.CopyTo(rpuies, 0);
            for (int i = 0; i < rpuies.Length; i++) {
                System.Windows.UIElement uieTemp = rpuies[i];

                tabbedMdiTabPanel0.RemoveVisualChild(uieTemp);
                tabbedMdiTabPanel0.AddVisualChild(uieTemp);
            }
        }
        
        /// <summary>
        /// Gets whether all of the children are visible.
        /// </summary>
        /// <returns>
        /// <b>true</b> if all the children are visible; otherwise, <b>false</b>.
        /// </returns>
        public bool AllChildrenVisible {
            // With no children both indexes are 0 and Count - 1 is -1, so this reports true.
            get => (firstVisibleIndex <= 0) && (lastVisibleIndex >= InternalChildren.Count - 1);
        }

        /// <summary>
        /// Supplies the core implementation for <see cref="M:System.Windows.UIElement.ArrangeCore(System.Windows.Rect)"/> override.
        /// </summary>
        /// <param name="finalSize">The final area within the parent that this object should use to arrange itself and its children.</param>
        /// <returns>
        /// A <see cref="T:System.Windows.Size"/> that represents the final arranged size of this <see cref="T:System.Windows.UIElement"/>.
        /// </returns>
        protected override System.Windows.Size ArrangeOverride(System.Windows.Size finalSize) {
            // The clip is 2 units taller than the panel, reaching above it for bottom-placed tabs
            // and below it otherwise, so tabs may draw that far past the panel on that side.
            if (TabbedMdiHost.GetTabPlacement(this) == TabPlacement.Bottom) {
                this.Clip = new System.Windows.Media.RectangleGeometry(new System.Windows.Rect(0, -2, finalSize.Width, finalSize.Height + 2));
            } else {
                this.Clip = new System.Windows.Media.RectangleGeometry(new System.Windows.Rect(0, 0, finalSize.Width, finalSize.Height + 2));
            }

            // maxLeftMargin uses -1 as a not-yet-set marker, so only the first shown child
            // supplies the left overhang. maxRightMargin is overwritten each time and ends as the
            // last shown child's.
            double finalItemX = 0;
            double maxLeftMargin = -1;
            double maxRightMargin = 0;

            for (int index = 0; index < InternalChildren.Count; index++) {
                System.Windows.UIElement uiChild = InternalChildren[index];

                double currentWidth;
                // Children outside the range are still arranged, with zero width at the current x,
                // so they keep a layout slot but take no space.
                if ((index < firstVisibleIndex) || (index > lastVisibleIndex)) {
                    currentWidth = 0;
                } else {
                    currentWidth = uiChild.DesiredSize.Width;
                }

                uiChild.Arrange(new System.Windows.Rect(finalItemX, 0, currentWidth, finalSize.Height));
                finalItemX += currentWidth;

                // A child inside the range whose desired width is zero is hidden as well, because
                // the test is on the width and not on the index.
                System.Windows.Visibility visibility = (currentWidth > 0 ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden);
                if (uiChild.Visibility != visibility) {
                    uiChild.Visibility = visibility;
                }

                if (currentWidth > 0) {
                    System.Windows.FrameworkElement frameworkElement = uiChild as System.Windows.FrameworkElement;
                    if (frameworkElement != null) {
                        if (maxLeftMargin == -1) {
                            maxLeftMargin = System.Math.Max(0, -frameworkElement.Margin.Left);
                        }
                        maxRightMargin = System.Math.Max(0, -frameworkElement.Margin.Right);
                    } else if (maxLeftMargin == -1) {
                        maxLeftMargin = 0;
                    }
                }
            }

            // Only overhangs count: a positive or zero margin adds nothing to the arranged width.
            if (maxLeftMargin > 0) {
                finalItemX += maxLeftMargin;
            }
            if (maxRightMargin > 0) {
                finalItemX += maxRightMargin;
            }

            // need to return smaller of: width of elements that are laid out within a limit of finalSize.Width or finalSize.Width (to be used as ActualWidth)
            // otherwise, Panel would fail to clip its visuals, because it itself has been measured to fit within the available space
            return new System.Windows.Size(System.Math.Min(finalItemX, finalSize.Width), finalSize.Height);
        }
        
        /// <summary>
        /// Gets the <see cref="T:System.Windows.Media.Visual"/> at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index of the child to retrieve.</param>
        /// <returns>
        /// The <see cref="T:System.Windows.Media.Visual"/> at the specified index.
        /// </returns>
        protected override System.Windows.Media.Visual GetVisualChild(int index) {
            // Children are drawn in reverse order, so earlier tabs sit under later ones, except
            // that SelectedTab takes the highest visual index and is drawn on top. Example: with 4
            // children and SelectedTab at 2, visual 0 gives child 3, 1 gives child 1, 2 gives
            // child 0, and 3 gives child 2. Without a selected child the base Panel order is used.
            int reversedIndex = InternalChildren.Count - 1 - index;
            int selectedIndex = InternalChildren.IndexOf(SelectedTab);
            if (selectedIndex >= 0) {
                if (reversedIndex == 0) {
                    return SelectedTab;
                }
                if (reversedIndex <= selectedIndex) {
                    return InternalChildren[reversedIndex - 1];
                }
                return InternalChildren[reversedIndex];
            }

            return base.GetVisualChild(index);
        }
        
        /// <summary>
        /// Supplies the core implementation for <see cref="M:System.Windows.UIElement.MeasureCore(System.Windows.Size)"/> override.
        /// </summary>
        /// <param name="availableSize">The available size that this object can give to child objects.</param>
        /// <returns>
        /// A <see cref="T:System.Windows.Size"/> that represents the desired size of this <see cref="T:System.Windows.UIElement"/>.
        /// </returns>
        protected override System.Windows.Size MeasureOverride(System.Windows.Size availableSize) {
            // Every child is measured with unlimited space so that DesiredSize holds its natural
            // width, which the range methods below compare against the available width.
            foreach (System.Windows.UIElement uiChild in InternalChildren) {
                uiChild.Measure(new System.Windows.Size(double.PositiveInfinity, double.PositiveInfinity));
            }

            double maxHeight = 0;
            double totalWidth = 0;
            double maxLeftMargin = -1;
            double maxRightMargin = 0;

            // Trimming from the start and then from the end fits the remembered range into the new
            // width, keeping its start where possible.
            TrimVisibleRange(availableSize.Width, true);
            TrimVisibleRange(availableSize.Width, false);

            // If the selection lies outside the range, the range is stretched to include it and
            // then trimmed from the opposite end, so the selected tab becomes the edge that the
            // trim keeps.
            if (SelectedTab != null) {
                int selectedIndex = this.InternalChildren.IndexOf(SelectedTab);
                if (selectedIndex >= 0) {
                    if (selectedIndex < firstVisibleIndex) {
                        firstVisibleIndex = selectedIndex;
                        TrimVisibleRange(availableSize.Width, true);
                    } else if (selectedIndex > lastVisibleIndex) {
                        lastVisibleIndex = selectedIndex;
                        TrimVisibleRange(availableSize.Width, false);
                    }
                }
            }

            // Leftover width is then filled, first with tabs after the range and then with tabs
            // before it.
            this.ExtendVisibleRange(availableSize.Width, true);
            this.ExtendVisibleRange(availableSize.Width, false);

            // Margins here come from the first and last FrameworkElement among all children, shown
            // or not. Width sums only the range, while height covers every child, so the row
            // height stays the same as tabs scroll in and out.
            for (int finalItemIndex = 0; finalItemIndex < this.InternalChildren.Count; finalItemIndex++) {
                System.Windows.UIElement uiChild = this.InternalChildren[finalItemIndex];
                System.Windows.Size size = uiChild.DesiredSize;

                System.Windows.FrameworkElement frameworkElement = uiChild as System.Windows.FrameworkElement;
                if (frameworkElement != null) {
                    if (maxLeftMargin == -1) {
                        maxLeftMargin = System.Math.Max(0, -frameworkElement.Margin.Left);
                    }
                    maxRightMargin = System.Math.Max(0, -frameworkElement.Margin.Right);
                } else if (maxLeftMargin == -1) {
                    maxLeftMargin = 0;
                }

                if (maxHeight < size.Height) {
                    maxHeight = size.Height;
                }

                if ((finalItemIndex >= firstVisibleIndex) && (finalItemIndex <= lastVisibleIndex)) {
                    totalWidth += size.Width;
                }
            }

            if (maxLeftMargin > 0) {
                totalWidth += maxLeftMargin;
            }
            if (maxRightMargin > 0) {
                totalWidth += maxRightMargin;
            }

            // With finite space the reported width is capped to that space; with infinite space
            // the full sum is returned.
            if (availableSize.Width != double.PositiveInfinity) {
                return new System.Windows.Size(System.Math.Max(0, System.Math.Min(totalWidth, availableSize.Width)), maxHeight);
            }
            return new System.Windows.Size(totalWidth, maxHeight);
        }
        
        /// <undoc />
        public System.Windows.UIElement SelectedTab {
            get {
                // Yields null when no tab has been selected.
                return GetValue(SelectedTabProperty) as System.Windows.UIElement;
            }

            set {
                SetValue(SelectedTabProperty, value);
            }
        }
    }
}
