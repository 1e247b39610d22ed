using System;
using System.Windows.Media;

namespace QuaneniaSoftware.Windows.Media {
	
	/// <summary>
	/// Represents a color held in the HLS (hue, lightness, saturation) color space, which can be read from and
	/// converted back to an RGB <see cref="Color"/>.
	/// </summary>
	public class UIColor {
		
		/// <summary>
		/// The hue is in degrees (0 to 360); lightness and saturation are in the range 0 to 1.
		/// </summary>
		private byte alpha;
		private double hue;
		private double lightness;
		private double saturation;
		
		/// <summary>
		/// Initializes a new instance of the UIColor class from RGB components.
		/// </summary>
		private UIColor(byte a, byte r, byte g, byte b) {
			double red = r / 255.0, green = g / 255.0, blue = b / 255.0;
			double max = Math.Max(red, Math.Max(green, blue));
			double min = Math.Min(red, Math.Min(green, blue));
			double delta = max - min;
			
			alpha = a;
			lightness = (max + min) / 2;
			if (delta == 0) return;
			
			saturation = (lightness > 0.5) ? delta / (2 - max - min) : delta / (max + min);
			if (max == red)
				hue = (green - blue) / delta + ((green < blue) ? 6 : 0);
			else if (max == green)
				hue = (blue - red) / delta + 2;
			else
				hue = (red - green) / delta + 4;
			hue *= 60;
		}
		
		/// <summary>
		/// Creates a UIColor from the specified <see cref="Color"/>.
		/// </summary>
		/// <param name="color">The color.</param>
		/// <returns>The UIColor for the color.</returns>
		public static UIColor FromColor(Color color) {
			return new UIColor(color.A, color.R, color.G, color.B);
		}
		
		/// <summary>
		/// Creates an opaque UIColor from the specified red, green and blue components.
		/// </summary>
		/// <param name="r">The red component.</param>
		/// <param name="g">The green component.</param>
		/// <param name="b">The blue component.</param>
		/// <returns>The UIColor for the components.</returns>
		public static UIColor FromRgb(byte r, byte g, byte b) {
			return new UIColor(255, r, g, b);
		}
		
		/// <summary>
		/// Returns the specified color tinted toward a tint color: it takes the hue and saturation of the tint
		/// color and keeps its own lightness and opacity.
		/// </summary>
		/// <param name="color">The color to tint.</param>
		/// <param name="tintColor">The color to tint toward.</param>
		/// <returns>The tinted color.</returns>
		public static Color GetTintedColor(Color color, Color tintColor) {
			UIColor result = FromColor(color);
			UIColor tint = FromColor(tintColor);
			result.hue = tint.hue;
			result.saturation = tint.saturation;
			return result.ToColor();
		}
		
		/// <summary>
		/// Gets or sets the lightness of the color in the HLS color space, from 0 (black) to 1 (white).
		/// </summary>
		public double HlsLightness {
			get { return lightness; }
			set { lightness = value; }
		}
		
		/// <summary>
		/// Gets the perceived brightness of the color as defined by the W3C accessibility guidelines, from 0 to 255.
		/// </summary>
		public double W3CBrightness {
			get {
				Color color = ToColor();
				return (color.R * 299 + color.G * 587 + color.B * 114) / 1000.0;
			}
		}
		
		/// <summary>
		/// Converts the UIColor to an RGB <see cref="Color"/>.
		/// </summary>
		/// <returns>The <see cref="Color"/>.</returns>
		public Color ToColor() {
			if (saturation == 0) {
				byte gray = ToByte(lightness);
				return Color.FromArgb(alpha, gray, gray, gray);
			}
			
			double q = (lightness < 0.5) ? lightness * (1 + saturation) : lightness + saturation - lightness * saturation;
			double p = 2 * lightness - q;
			double h = hue / 360;
			return Color.FromArgb(alpha, ToByte(HueToRgb(p, q, h + 1.0 / 3)), ToByte(HueToRgb(p, q, h)), ToByte(HueToRgb(p, q, h - 1.0 / 3)));
		}
		
		/// <summary>
		/// Returns one RGB component for a hue position.
		/// </summary>
		private static double HueToRgb(double p, double q, double t) {
			if (t < 0) t += 1;
			if (t > 1) t -= 1;
			if (t < 1.0 / 6) return p + (q - p) * 6 * t;
			if (t < 1.0 / 2) return q;
			if (t < 2.0 / 3) return p + (q - p) * (2.0 / 3 - t) * 6;
			return p;
		}
		
		/// <summary>
		/// Converts a component in the range 0 to 1 to a byte.
		/// </summary>
		private static byte ToByte(double value) {
			return (byte)Math.Round(value * 255);
		}

	}

}
