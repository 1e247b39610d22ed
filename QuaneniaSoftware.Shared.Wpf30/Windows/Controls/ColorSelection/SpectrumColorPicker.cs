using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.ColorSelection {
	/// <summary>
	/// Represents an element that picks a color from a hue and brightness spectrum, and shows the initial color beside the selected one.
	/// </summary>
	public class SpectrumColorPicker : FrameworkElement {

		private const double SwatchHeight = 16;

		/// <summary>
		/// Identifies the <see cref="InitialColor"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty InitialColorProperty = DependencyProperty.Register("InitialColor", typeof(Color), typeof(SpectrumColorPicker), new FrameworkPropertyMetadata(Colors.White, FrameworkPropertyMetadataOptions.AffectsRender));

		/// <summary>
		/// Identifies the <see cref="SelectedColor"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty SelectedColorProperty = DependencyProperty.Register("SelectedColor", typeof(Color), typeof(SpectrumColorPicker), new FrameworkPropertyMetadata(Colors.White, FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

		/// <summary>
		/// Initializes a new instance of the <see cref="SpectrumColorPicker"/> class.
		/// </summary>
		public SpectrumColorPicker() {
			this.MinWidth = 120;
			this.MinHeight = 80;
		}

		/// <summary>
		/// Gets or sets the color the picker started from, shown beside the selected color.
		/// </summary>
		public Color InitialColor {
			get { return (Color)this.GetValue(InitialColorProperty); }
			set { this.SetValue(InitialColorProperty, value); }
		}

		/// <summary>
		/// Gets or sets the selected color.
		/// </summary>
		public Color SelectedColor {
			get { return (Color)this.GetValue(SelectedColorProperty); }
			set { this.SetValue(SelectedColorProperty, value); }
		}

		/// <summary>
		/// Gets the bounds of the spectrum area.
		/// </summary>
		private Rect SpectrumBounds {
			get { return new Rect(0, 0, this.ActualWidth, Math.Max(0, this.ActualHeight - SwatchHeight)); }
		}

		/// <summary>
		/// Selects the color under the specified point of the spectrum.
		/// </summary>
		/// <param name="point">The point, relative to this element.</param>
		private void PickColor(Point point) {
			Rect bounds = this.SpectrumBounds;
			if ((bounds.Width <= 0) || (bounds.Height <= 0)) return;

			double hue = Math.Max(0, Math.Min(1, point.X / bounds.Width)) * 360;
			double brightness = 1 - Math.Max(0, Math.Min(1, point.Y / bounds.Height));
			this.SelectedColor = FromHsv(hue, brightness, this.SelectedColor.A);
		}

		/// <summary>
		/// Returns the color of the specified hue (0-360) and brightness (0-1) at full saturation.
		/// </summary>
		private static Color FromHsv(double hue, double brightness, byte alpha) {
			double sector = (hue % 360) / 60;
			double fraction = sector - Math.Floor(sector);
			byte v = (byte)Math.Round(brightness * 255);
			byte falling = (byte)Math.Round(brightness * (1 - fraction) * 255);
			byte rising = (byte)Math.Round(brightness * fraction * 255);
			switch ((int)sector) {
				case 0: return Color.FromArgb(alpha, v, rising, 0);
				case 1: return Color.FromArgb(alpha, falling, v, 0);
				case 2: return Color.FromArgb(alpha, 0, v, rising);
				case 3: return Color.FromArgb(alpha, 0, falling, v);
				case 4: return Color.FromArgb(alpha, rising, 0, v);
				default: return Color.FromArgb(alpha, v, 0, falling);
			}
		}

		/// <summary>
		/// Captures the mouse and picks the color under it.
		/// </summary>
		protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e) {
			base.OnMouseLeftButtonDown(e);
			if (this.SpectrumBounds.Contains(e.GetPosition(this))) {
				this.CaptureMouse();
				this.PickColor(e.GetPosition(this));
				e.Handled = true;
			}
		}

		/// <summary>
		/// Picks the color under the mouse while dragging.
		/// </summary>
		protected override void OnMouseMove(MouseEventArgs e) {
			base.OnMouseMove(e);
			if (this.IsMouseCaptured) this.PickColor(e.GetPosition(this));
		}

		/// <summary>
		/// Ends a drag.
		/// </summary>
		protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e) {
			base.OnMouseLeftButtonUp(e);
			if (this.IsMouseCaptured) this.ReleaseMouseCapture();
		}

		/// <summary>
		/// Draws the spectrum, the marker of the selected color and the initial and selected color swatches.
		/// </summary>
		protected override void OnRender(DrawingContext drawingContext) {
			Rect bounds = this.SpectrumBounds;
			if ((bounds.Width <= 0) || (bounds.Height <= 0)) return;

			// Hue from left to right, brightness from top to bottom
			GradientStopCollection hueStops = new GradientStopCollection();
			for (int i = 0; i <= 6; i++) hueStops.Add(new GradientStop(FromHsv(i * 60, 1, 255), i / 6.0));
			drawingContext.DrawRectangle(new LinearGradientBrush(hueStops, 0), null, bounds);
			drawingContext.DrawRectangle(new LinearGradientBrush(Colors.Transparent, Colors.Black, 90), null, bounds);

			// Marker at the selected color's hue and brightness
			Color color = this.SelectedColor;
			double max = Math.Max(color.R, Math.Max(color.G, color.B)), min = Math.Min(color.R, Math.Min(color.G, color.B));
			double hue = 0;
			if (max != min) {
				if (max == color.R) hue = 60 * (((color.G - color.B) / (max - min) + 6) % 6);
				else if (max == color.G) hue = 60 * ((color.B - color.R) / (max - min) + 2);
				else hue = 60 * ((color.R - color.G) / (max - min) + 4);
			}
			Point marker = new Point(hue / 360 * bounds.Width, (1 - max / 255) * bounds.Height);
			drawingContext.DrawEllipse(null, new Pen(Brushes.White, 2), marker, 4, 4);

			// Swatches: the initial color and the selected color
			double half = this.ActualWidth / 2;
			drawingContext.DrawRectangle(new SolidColorBrush(this.InitialColor), null, new Rect(0, bounds.Bottom, half, SwatchHeight));
			drawingContext.DrawRectangle(new SolidColorBrush(color), null, new Rect(half, bounds.Bottom, half, SwatchHeight));
		}
	}
}
