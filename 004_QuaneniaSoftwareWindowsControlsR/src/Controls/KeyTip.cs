namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls {
    using QuaneniaSoftware.Windows.Controls.Ribbon.Themes;
    using QuaneniaSoftware.Windows.Controls.Ribbon.UI;
    using System;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Documents;
    using System.Windows.Media;

    /// <summary>
    /// Renders a key tip for keyboard access hinting.
    /// </summary>
	public class KeyTip : Adorner {
		
        /// <summary>
        /// Identifies the <see cref="AccessText"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty AccessTextProperty = DependencyProperty.Register("AccessText", typeof(string), typeof(KeyTip), new FrameworkPropertyMetadata((PropertyChangedCallback)null));

        /// <summary>
        /// Identifies the <see cref="Location"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty LocationProperty = DependencyProperty.Register("Location", typeof(Point), typeof(KeyTip), new FrameworkPropertyMetadata(new Point()));

        /// <summary>
        /// Initializes a new instance of the <see cref="KeyTip"/> class.
        /// </summary>
        /// <param name="adornedElement">The <see cref="UIElement"/> hosting the key tip.</param>
        public KeyTip(UIElement adornedElement) 
            : this(adornedElement, null) 
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="KeyTip"/> class.
        /// </summary>
        /// <param name="adornedElement">The <see cref="UIElement"/> hosting the key tip.</param>
        /// <param name="accessText">The text associated with the key tip.</param>
        public KeyTip(UIElement adornedElement, string accessText)
            : base(adornedElement)
        {
            this.AccessText = accessText;
            TextElement.SetFontFamily(this, Ribbon.SystemHasSegoeUIFont ? new FontFamily("Segoe UI") : SystemFonts.MenuFontFamily);
        }

        /// <summary>
        /// Gets or sets the access text to display.
        /// </summary>
        /// <value>The access text to display.</value>
        public string AccessText {
            get { return (string)this.GetValue(AccessTextProperty); }
            set { this.SetValue(AccessTextProperty, value); }
        }

        /// <summary>
        /// Gets or sets the location of the control.
        /// </summary>
        /// <value>The location of the control.</value>
        public Point Location {
            get { return (Point)this.GetValue(LocationProperty); }
            set { this.SetValue(LocationProperty, value); }
        }
		
        /// <summary>
        /// When overridden in a derived class, measures the size in layout required for child elements and determines a size for the <see cref="FrameworkElement"/>-derived class.
        /// </summary>
        /// <param name="constraint">An upper limit <see cref="Size"/> that should not be exceeded.</param>
        /// <returns>
        /// The <see cref="Size"/> that represents the size that is desired given the constraints.
        /// </returns>
		protected override Size MeasureOverride(Size constraint) {
			
            Typeface typeface = new Typeface(
                TextElement.GetFontFamily(this),
                FontStyles.Normal,
                FontWeights.Normal,
                FontStretches.Normal
            );
			double fontSize = RibbonMeasurements.UIFontSize;
			FormattedText ft1 = new FormattedText("  ", CultureInfo.CurrentCulture, this.FlowDirection, typeface, fontSize, Brushes.Black);
			FormattedText ft2 = new FormattedText(this.AccessText, CultureInfo.CurrentCulture, this.FlowDirection, typeface, fontSize, Brushes.Black);
			return new Size(Math.Round(Math.Max(ft1.Width, ft2.Width) + 6.0), Math.Round(ft2.Height));

        }
		
        /// <summary>
        /// Participates in rendering operations that are directed by the layout system.
        /// </summary>
        /// <param name="drawingContext">The <see cref="DrawingContext"/> to draw with.</param>
        protected override void OnRender(DrawingContext drawingContext) {
			if (this.AdornedElement is FrameworkElement) {
				Rect rect = new Rect(this.Location.X, this.Location.Y, this.ActualWidth, this.ActualHeight);
				bool adornedElementIsEnabled = ((FrameworkElement)this.AdornedElement).IsEnabled;
				if (!adornedElementIsEnabled) {
					drawingContext.PushOpacity(0.5d);
				}

                // Render border
				drawingContext.DrawRoundedRectangle((Brush)this.FindResource(RibbonCommonDictionary.KeyTipBorderBrushKey), null, rect, 2d, 2d);
				drawingContext.DrawRoundedRectangle((Brush)this.FindResource(RibbonCommonDictionary.KeyTipBackgroundBrushKey), null, new Rect(rect.Left + 1d, rect.Top + 1d, rect.Width - 2d, rect.Height - 2d), 1d, 1d);

                // Render text
				Typeface typeface = new Typeface(
					TextElement.GetFontFamily(this),
					FontStyles.Normal,
					FontWeights.Normal,
					FontStretches.Normal
				);

				double fontSize = RibbonMeasurements.UIFontSize;
				FormattedText formattedText = new FormattedText(this.AccessText, CultureInfo.CurrentCulture, this.FlowDirection, typeface, fontSize, (Brush)this.FindResource(RibbonCommonDictionary.KeyTipForegroundBrushKey));
				RibbonControlService.DrawText(drawingContext, this.FlowDirection, formattedText, new Point(rect.Left + ((rect.Width - formattedText.Width) / 2), rect.Top + ((rect.Height - formattedText.Height) / 2)));

                // Remove disabled overlay
				if (!adornedElementIsEnabled) {
					drawingContext.Pop();
				}
			}
		}		

	}
}
