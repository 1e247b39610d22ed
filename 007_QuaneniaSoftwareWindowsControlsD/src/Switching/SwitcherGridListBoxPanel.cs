#pragma warning disable 1591

namespace QuaneniaSoftware.Windows.Controls.Docking.Switching
{
    using System;
    using System.Resources;
    using System.Windows;
    using QuaneniaSoftware.Windows.Controls;
    using QuaneniaSoftware.Windows.Controls.Docking;
    using QuaneniaSoftware.Windows.Controls.Docking.Switching;
    using QuaneniaSoftware.Windows.Data;
    using QuaneniaSoftware.Windows.Media;
    using QuaneniaSoftware.Windows;
    
    
    /// <summary>Represents the layout panel for the <see cref="SwitcherGridListBox"/> class.</summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class SwitcherGridListBoxPanel : System.Windows.Controls.Panel
    {
        
        private int columns;
        
        private int extra;
        
        private System.Windows.Size itemSize;
        
        private int rows;
        
        private int visibilityIndex;
        
        private int visibilityIndexOffset;
        
        private int visibleItemsCount;
        
        /// <summary>
        /// Gets how many columns are visible.
        /// </summary>
        internal int Columns
        {
            get
            {
                return this.columns;
            }
        }
        
        /// <summary>
        /// Gets how many rows are visible.
        /// </summary>
        internal int Rows
        {
            get
            {
                return this.rows;
            }
        }
        
        /// <summary>
        /// Gets or sets the first visible item index.
        /// </summary>
        internal int VisibilityIndex
        {
            get
            {
                return this.visibilityIndex;
            }
            set
            {
                if (this.visibilityIndex == value)
                {
                    return;
                }
                this.visibilityIndex = value;
                this.visibilityIndexOffset = 0;
                this.InvalidateMeasure();
            }
        }
        
        internal int VisibleItemsCount
        {
            get
            {
                return this.visibleItemsCount;
            }
        }
        
        /// <summary>
        /// When overridden in a derived class, positions child elements and determines a size for a <see qualifyHint="true" contextItemType="Type" contextItem="QuaneniaSoftware.Windows.Controls.Docking.Switching.SwitcherGridListBoxPanel"/> derived class.
        /// </summary>
        /// <param name="finalSize">The final area within the parent that this object should use to arrange itself and its children.</param>
        /// <returns>The actual size that is used after the element is arranged in layout.</returns>
        protected override Size ArrangeOverride(Size finalSize)
        {
            SwitcherGridListBox owner = (SwitcherGridListBox)VisualTreeHelperExtended.GetAncestor(this, typeof(SwitcherGridListBox));
            if (owner == null)
            {
                return new Size();
            }
            int count = this.InternalChildren.Count;
            double x = 0;
            double y = 0;
            for (int i = 0; (i < count); i = (i + 1))
            {
                UIElement e = this.InternalChildren[i];
                if ((i < this.visibilityIndex) || (i >= (this.visibilityIndex + this.visibleItemsCount)))
                {
                    e.Opacity = 0;
                }
                else
                {
                    e.Opacity = 1;
                    int index = (i - this.visibilityIndex);
                    int offset;
                    if (owner.CanScrollUp)
                    {
                        offset = 1;
                    }
                    else
                    {
                        offset = 0;
                    }
                    int m = (index + offset);
                    x = ((m / owner.MaxRows) 
                                * this.itemSize.Width);
                    y = ((m % owner.MaxRows) 
                                * this.itemSize.Height);
                    e.Arrange(new Rect(x, y, this.itemSize.Width, this.itemSize.Height));
                }
            }
            return new Size((this.itemSize.Width * this.columns), (this.itemSize.Height * this.rows));
        }
        
        /// <summary>
        /// When overridden in a derived class, measures the size in layout required for child elements and determines a size for a <see qualifyHint="true" contextItemType="Type" contextItem="QuaneniaSoftware.Windows.Controls.Docking.Switching.SwitcherGridListBoxPanel"/> derived class.
        /// </summary>
        /// <param name="availableSize">The available size that parent can give to the child. The child can decide to return this value (possibly constrained to the infinity or concrete size), smaller size (the parent will respect it and allocate less space), or larger size (the parent will clip).</param>
        /// <returns>The size that this object determines it needs during layout, based on its calculations of child object allocated sizes.</returns>
        protected override Size MeasureOverride(Size availableSize)
        {
            this.itemSize = new Size(0, 0);
            foreach (UIElement item in this.InternalChildren)
            {
                item.Measure(new Size(double.PositiveInfinity, availableSize.Height));
                this.itemSize.Width = Math.Ceiling(Math.Max(this.itemSize.Width, item.DesiredSize.Width));
                this.itemSize.Height = Math.Ceiling(Math.Max(this.itemSize.Height, item.DesiredSize.Height));
            }
            SwitcherGridListBox owner = (SwitcherGridListBox)VisualTreeHelperExtended.GetAncestor(this, typeof(SwitcherGridListBox));
            if (owner == null)
            {
                return new Size();
            }
            owner.ItemWidth = this.itemSize.Width;
            owner.ItemHeight = this.itemSize.Height;
            int count = this.InternalChildren.Count;
            int maxRows = Math.Min(((int)(availableSize.Height / this.itemSize.Height)), count);
            this.rows = Math.Max(Math.Min(maxRows, owner.MaxRows), 1);
            this.columns = Math.Max(Math.Min(((int)(Math.Ceiling(((double)((count - 1)) 
                            / ((double)(this.rows)))))), owner.MaxColumns), 1);
            this.visibleItemsCount = Math.Min((this.columns * this.rows), count);
            this.extra = Math.Max((count - this.visibleItemsCount), 0);
            this.visibilityIndex = Math.Min(this.extra, Math.Max(0, (this.visibilityIndex - this.visibilityIndexOffset)));
            owner.CanScrollUp = (this.visibilityIndex > 0);
            owner.CanScrollDown = (this.visibilityIndex < this.extra);
            this.visibilityIndexOffset = 0;
            if (owner.CanScrollUp)
            {
                this.visibilityIndexOffset = 1;
                this.visibilityIndex = (this.visibilityIndex + 1);
                this.visibleItemsCount = (this.visibleItemsCount - 1);
            }
            if (owner.CanScrollDown)
            {
                this.visibleItemsCount = (this.visibleItemsCount - 1);
            }
            this.visibleItemsCount = Math.Max(this.visibleItemsCount, 0);
            return new Size((this.itemSize.Width * this.columns), (this.itemSize.Height * this.rows));
        }
    }
}
