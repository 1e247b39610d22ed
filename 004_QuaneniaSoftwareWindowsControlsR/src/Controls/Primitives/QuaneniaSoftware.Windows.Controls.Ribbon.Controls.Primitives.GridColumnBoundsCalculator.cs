namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives
{
	using System.ComponentModel;
	using System.Windows;
	using System.Windows.Automation;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	using System.Windows.Markup;
	using QuaneniaSoftware.Windows.Controls.Ribbon.Themes;
	using QuaneniaSoftware.Windows.Media;

	/// <summary>
	/// Calculates the bounds of a <see cref="Grid"/> with two columns.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class GridColumnBoundsCalculator : FrameworkElement
	{
		
		private static readonly DependencyPropertyKey Column1BoundsPropertyKey;
		private static readonly DependencyPropertyKey Column2BoundsPropertyKey;
		
		/// <summary>
		/// Identifies the <see cref="Column1Bounds"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty Column1BoundsProperty;
		
		/// <summary>
		/// Identifies the <see cref="Column2Bounds"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty Column2BoundsProperty;

		static GridColumnBoundsCalculator() {
			Column1BoundsPropertyKey = DependencyProperty.RegisterReadOnly("Column1Bounds", typeof(Rect), typeof(GridColumnBoundsCalculator), new FrameworkPropertyMetadata());
			Column2BoundsPropertyKey = DependencyProperty.RegisterReadOnly("Column2Bounds", typeof(Rect), typeof(GridColumnBoundsCalculator), new FrameworkPropertyMetadata());

			Column1BoundsProperty = Column1BoundsPropertyKey.DependencyProperty;
			Column2BoundsProperty = Column2BoundsPropertyKey.DependencyProperty;
		}
		
		/// <summary>
		/// Recalculates the bounds of the columns.
		/// </summary>
		private void CalculateBounds() {
			Grid containingGrid = VisualTreeHelperExtended.GetAncestor(this, typeof(Grid)) as Grid;
			if (containingGrid != null) {
				Column1Bounds = new Rect(0, 0, containingGrid.ColumnDefinitions[0].ActualWidth, containingGrid.ActualHeight);
				Column2Bounds = new Rect(containingGrid.ColumnDefinitions[0].ActualWidth, 0, containingGrid.ColumnDefinitions[1].ActualWidth, containingGrid.ActualHeight);
			}
		}
		
		/// <summary>
		/// Gets the bounds of the first column, relative to itself.
		/// </summary>
		public Rect Column1Bounds {
			get { return (Rect)GetValue(Column1BoundsProperty); }
			private set { SetValue(Column1BoundsPropertyKey, value); }
		}
		
		/// <summary>
		/// Gets the bounds of the second column, relative to itself.
		/// </summary>
		public Rect Column2Bounds {
			get { return (Rect)GetValue(Column2BoundsProperty); }
			private set { SetValue(Column2BoundsPropertyKey, value); }
		}

		/// <summary>
		/// Raised when the render size changes.
		/// </summary>
		/// <param name="sizeInfo">A <see cref="SizeChangedInfo"/>.</param>
		protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo) {
			base.OnRenderSizeChanged(sizeInfo);
			
			CalculateBounds();
		}
		
	}
}
