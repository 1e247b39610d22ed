using QuaneniaSoftware.Windows.Media;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Docking.Primitives {

	/// <summary>
	/// Decorates document window elements.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class DocumentTabDecorator : Decorator {

		#region Underlying DependencyProperty Fields

		#region BackgroundHover Property
		/// <summary>
		/// Identifies the <see cref="BackgroundHover" /> dependency property.
		/// </summary>
		public static readonly DependencyProperty BackgroundHoverProperty = DependencyProperty.Register("BackgroundHover", typeof(Brush), typeof(DocumentTabDecorator), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));
		#endregion

		#region BackgroundNormal Property
		/// <summary>
		/// Identifies the <see cref="BackgroundNormal" /> dependency property.
		/// </summary>
		public static readonly DependencyProperty BackgroundNormalProperty = DependencyProperty.Register("BackgroundNormal", typeof(Brush), typeof(DocumentTabDecorator), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));
		#endregion

		#region BackgroundSelected Property
		/// <summary>
		/// Identifies the <see cref="BackgroundSelected" /> dependency property.
		/// </summary>
		public static readonly DependencyProperty BackgroundSelectedProperty = DependencyProperty.Register("BackgroundSelected", typeof(Brush), typeof(DocumentTabDecorator), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));
		#endregion

		#region BorderBrushHover Property
		/// <summary>
		/// Identifies the <see cref="BorderBrushHover" /> dependency property.
		/// </summary>
		public static readonly DependencyProperty BorderBrushHoverProperty = DependencyProperty.Register("BorderBrushHover", typeof(Brush), typeof(DocumentTabDecorator), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));
		#endregion

		#region BorderBrushNormal Property
		/// <summary>
		/// Identifies the <see cref="BorderBrushNormal" /> dependency property.
		/// </summary>
		public static readonly DependencyProperty BorderBrushNormalProperty = DependencyProperty.Register("BorderBrushNormal", typeof(Brush), typeof(DocumentTabDecorator), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));
		#endregion

		#region BorderBrushSelected Property
		/// <summary>
		/// Identifies the <see cref="BorderBrushSelected" /> dependency property.
		/// </summary>
		public static readonly DependencyProperty BorderBrushSelectedProperty = DependencyProperty.Register("BorderBrushSelected", typeof(Brush), typeof(DocumentTabDecorator), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));
		#endregion

		#region IsMouseOverBounds Property
		/// <summary>
		/// Identifies the IsMouseOverBounds dependency property.
		/// </summary>
		private static readonly DependencyProperty IsMouseOverBoundsProperty = DependencyProperty.Register(
			"IsMouseOverBounds",
			typeof(bool),
			typeof(DocumentTabDecorator),
			new FrameworkPropertyMetadata(
				false,
				FrameworkPropertyMetadataOptions.AffectsRender
			)
		);
		#endregion

		#region IsSelected Property
		/// <summary>
		/// Identifies the <see cref="IsSelected" /> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register("IsSelected", typeof(bool), typeof(DocumentTabDecorator), new FrameworkPropertyMetadata(false));
		#endregion

		#endregion

		#region Static Members

		/// <summary>
		/// Initializes the <see cref="DocumentTabDecorator" /> class.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static DocumentTabDecorator() {
			TabbedMdiHost.TabPlacementProperty.OverrideMetadata(typeof(DocumentTabDecorator), new FrameworkPropertyMetadata(TabPlacement.Top, FrameworkPropertyMetadataOptions.AffectsRender));
		}
		#endregion

		#region Private Members

		/// <summary>
		/// Gets a <see cref="PathGeometry" /> used for drawing the rounded corner path.
		/// </summary>
		/// <param name="offset">The starting arc offset.</param>
		/// <param name="leftSegment">Whether to include the left line segment.</param>
		/// <param name="topSegment">Whether to include the top line segment.</param>
		/// <param name="rightSegment">Whether to include the right line segment.</param>
		/// <returns>The <see cref="PathGeometry" />.</returns>
		private PathGeometry GetRoundedCornerStrokePath(int offset, bool leftSegment, bool topSegment, bool rightSegment) {
			PathGeometry geometry = new PathGeometry();

			// Create path figure
			PathFigure pathFigure = new PathFigure();
			
			// Setup start point based on whether there is a left segment
			pathFigure.StartPoint = (leftSegment ? new Point(-offset, ActualHeight + offset) : new Point(ActualWidth - 3.5, 0.5));

			// Add the slanted left side
			if (leftSegment) {
				pathFigure.Segments.Add(new LineSegment(new Point(ActualHeight - 4.5, 2.5), true));
				pathFigure.Segments.Add(new LineSegment(new Point(ActualHeight, 0.5), true));
			}

			// Add the top side
			if (topSegment)
				pathFigure.Segments.Add(new LineSegment(new Point(ActualWidth - 3.5, 0.5), true));

			// Add the rounded right side
			if (rightSegment) {
				pathFigure.Segments.Add(new ArcSegment(new Point(ActualWidth - .5, 3.5), new Size(4, 4), 0, false, SweepDirection.Clockwise, true));
				pathFigure.Segments.Add(new LineSegment(new Point(ActualWidth - .5, ActualHeight + offset), true));
			}

			geometry.Figures.Add(pathFigure);

			return geometry;
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets or sets the background hover brush.
		/// </summary>
		/// <value></value>
		/// <returns>A <see cref="Brush" /> that represents the background hover brush.</returns>
		public Brush BackgroundHover { get { return (Brush)GetValue(BackgroundHoverProperty); } set { SetValue(BackgroundHoverProperty, value); } }

		/// <summary>
		/// Gets or sets the background normal brush.
		/// </summary>
		/// <value></value>
		/// <returns>A <see cref="Brush" /> that represents the background normal brush.</returns>
		public Brush BackgroundNormal { get { return (Brush)GetValue(BackgroundNormalProperty); } set { SetValue(BackgroundNormalProperty, value); } }

		/// <summary>
		/// Gets or sets the background selected brush.
		/// </summary>
		/// <value></value>
		/// <returns>A <see cref="Brush" /> that represents the background selected brush.</returns>
		public Brush BackgroundSelected { get { return (Brush)GetValue(BackgroundSelectedProperty); } set { SetValue(BackgroundSelectedProperty, value); } }

		/// <summary>
		/// Gets or sets the border brush used when hovering.
		/// </summary>
		/// <value></value>
		/// <returns>A <see cref="Brush" /> that represents the border brush used when hovering.</returns>
		public Brush BorderBrushHover { get { return (Brush)GetValue(BorderBrushHoverProperty); } set { SetValue(BorderBrushHoverProperty, value); } }

		/// <summary>
		/// Gets or sets the border brush used when not hovering.
		/// </summary>
		/// <value></value>
		/// <returns>A <see cref="Brush" /> that represents the border brush used when not hovering.</returns>
		public Brush BorderBrushNormal { get { return (Brush)GetValue(BorderBrushNormalProperty); } set { SetValue(BorderBrushNormalProperty, value); } }

		/// <summary>
		/// Gets or sets the border brush used when selected.
		/// </summary>
		/// <value></value>
		/// <returns>A <see cref="Brush" /> that represents the border brush used when selected.</returns>
		public Brush BorderBrushSelected { get { return (Brush)GetValue(BorderBrushSelectedProperty); } set { SetValue(BorderBrushSelectedProperty, value); } }

		/// <summary>
		/// Gets or sets a value indicating whether the mouse is over the bounds.
		/// </summary>
		/// <value><c>true</c> if the mouse is over the bounds; otherwise, <c>false</c>.</value>
		private bool IsMouseOverBounds { get { return (bool)GetValue(IsMouseOverBoundsProperty); } set { SetValue(IsMouseOverBoundsProperty, value); } }

		/// <summary>
		/// Gets or sets a value indicating whether the tab is selected.
		/// </summary>
		/// <value></value>
		/// <returns><c>true</c> if the tab is selected; otherwise, <c>false</c>.</returns>
		public bool IsSelected { get { return (bool)GetValue(IsSelectedProperty); } set { SetValue(IsSelectedProperty, value); } }

		#endregion

		#region Protected Members

		/// <summary>
		/// Provides the behavior for the Arrange pass of layout.
		/// </summary>
		/// <param name="finalSize">The final area within the parent that this object should use to arrange itself and its children.</param>
		/// <returns>The actual size that is used after the element is arranged in layout.</returns>
		protected override Size ArrangeOverride(Size finalSize) {
			if (Child != null) {
				Rect finalRect = new Rect(Math.Max(finalSize.Width - Child.DesiredSize.Width, 0), 0, Child.DesiredSize.Width, finalSize.Height);
				Child.Arrange(finalRect);
			}
			return finalSize;
		}
		/// <summary>
		/// Measures the child element of a <see cref="T:System.Windows.Controls.Decorator"/> to prepare for arranging it during the <see cref="M:System.Windows.FrameworkElement.ArrangeOverride(System.Windows.Size)"/> pass.
		/// </summary>
		/// <param name="constraint">An upper limit <see cref="T:System.Windows.Size"/> that should not be exceeded.</param>
		/// <returns>
		/// A <see cref="T:System.Windows.Size"/> that represents the space the <see cref="T:System.Windows.Controls.Decorator"/> requires to properly display its content.
		/// </returns>
		protected override Size MeasureOverride(Size constraint) {
			if (Child != null) {
				Child.Measure(constraint);
				return new Size(Child.DesiredSize.Width + Child.DesiredSize.Height, Child.DesiredSize.Height);
			}
			else
				return new Size();
		}
		/// <summary>
		/// Called before the MouseLeave event occurs.
		/// </summary>
		/// <param name="e">The data for the event.</param>
		protected override void OnMouseLeave(MouseEventArgs e) {
			if (IsMouseOverBounds) IsMouseOverBounds = false;
			base.OnMouseLeave(e);
		}
		/// <summary>
		/// Called when a mouse event occurs.
		/// </summary>
		/// <param name="e">Data about the event.</param>
		protected override void OnMouseMove(MouseEventArgs e) {

			// Retrieve whether mouse is over the tab bounds
			bool over = VisualTreeHelperExtended.IsMouseOver(this, e);

			if (IsMouseOverBounds != over)
				IsMouseOverBounds = over;

			base.OnMouseMove(e);
		}
		/// <summary>
		/// When implemented in a derived class, participates in rendering operations that are directed by the layout system. The rendering instructions for this element are not used directly when this method is invoked, and are instead preserved for later asynchronous use by layout and drawing.
		/// </summary>
		/// <param name="drawingContext">The drawing instructions for a specific element. This context is provided to the layout system.</param>
		protected override void OnRender(DrawingContext drawingContext) {
			PathGeometry pathGeometry;

			// Get the tab placement
			TabPlacement tabPlacement = TabbedMdiHost.GetTabPlacement(this);

			if (tabPlacement == TabPlacement.Bottom) {
				// Flip the drawing context vertically
				ScaleTransform transform = new ScaleTransform(1, -1);
				transform.CenterY = ActualHeight / 2;
				drawingContext.PushTransform(transform);
			}

			// Determine if the tab is selected
			if (IsSelected) {
				// Draw the tab's interior
				pathGeometry = GetRoundedCornerStrokePath(2, true, true, true);
				drawingContext.DrawGeometry(BackgroundSelected, new Pen(Brushes.Transparent, 1), pathGeometry);

				// Draw the main rounded outline
				pathGeometry = GetRoundedCornerStrokePath(1, true, true, true);
				drawingContext.DrawGeometry(null, new Pen(BorderBrushSelected, 1), pathGeometry);

				// Draw the white bottom-left corner
				pathGeometry = GetRoundedCornerStrokePath(-1, true, false, false);
				drawingContext.PushTransform(new TranslateTransform(0, 1));
				drawingContext.DrawGeometry(null, new Pen(Brushes.White, 1), pathGeometry);
				drawingContext.Pop();

				// Draw the white bottom-right corner
				pathGeometry = GetRoundedCornerStrokePath(-1, false, false, true);
				drawingContext.PushTransform(new TranslateTransform(-1, 1));
				drawingContext.DrawGeometry(null, new Pen(Brushes.White, 1), pathGeometry);
				drawingContext.Pop();
			} else {
				// Get the non-selected rounded path
				pathGeometry = GetRoundedCornerStrokePath(0, true, true, true);

				// Determine if mouse is hovering
				if (IsMouseOverBounds) {
					// Draw border
					drawingContext.DrawGeometry(BackgroundHover, new Pen(BorderBrushHover, 1), pathGeometry);
				} else {
					// Draw border
					drawingContext.DrawGeometry(BackgroundNormal, new Pen(BorderBrushNormal, 1), pathGeometry);
				}

				// Draw white bottom-left corner
				pathGeometry = GetRoundedCornerStrokePath(-1, true, false, false);
				drawingContext.PushTransform(new TranslateTransform(0, 1));
				drawingContext.DrawGeometry(null, new Pen(Brushes.White, 1), pathGeometry);
				drawingContext.Pop();

				// Draw bottom-right corner
				pathGeometry = GetRoundedCornerStrokePath(-1, false, false, true);
				drawingContext.PushTransform(new TranslateTransform(-1, 1));
				if (IsMouseOverBounds) {
					drawingContext.DrawGeometry(null, new Pen(Brushes.White, 1), pathGeometry);
				} else {
					// Draw with opacity
					drawingContext.PushOpacity(.3);

					drawingContext.DrawGeometry(null, new Pen(BorderBrushNormal, 1), pathGeometry);

					// Pop opacity
					drawingContext.Pop();
				}
				drawingContext.Pop();
			}

			// Pop flip
			if (tabPlacement == TabPlacement.Bottom)
				drawingContext.Pop();

			this.VisualXSnappingGuidelines = new DoubleCollection(new double[] { 0, this.ActualWidth });
			this.VisualYSnappingGuidelines = new DoubleCollection(new double[] { 0, this.ActualHeight });
		}

		/// <summary>
		/// Called just before the <see cref="E:System.Windows.FrameworkElement.ToolTipOpening"/> event is raised, providing an opportunity to populate the tooltip.
		/// </summary>
		/// <param name="e">The <see cref="T:System.Windows.Controls.ToolTipEventArgs"/> that contains the event data.</param>
		protected override void OnToolTipOpening(ToolTipEventArgs e) {
			base.OnToolTipOpening(e);

			DockingWindow dockingWindow = TemplatedParent as DockingWindow;
			if (dockingWindow != null)
				dockingWindow.RaiseEvent(e);
		}
		#endregion

	}

}
