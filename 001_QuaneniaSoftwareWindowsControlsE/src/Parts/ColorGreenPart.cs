namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	using System.Windows;
	using System.Windows.Media;
	
  /// <summary>
  /// Represents a part that handles the display and editing of a <see cref="Color" /> green value.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
  public class ColorGreenPart : Primitives.ColorComponentPartBase {
    
    /// <summary>
    /// Initializes the <see cref="ColorGreenPart" /> class.
    /// </summary>
    static ColorGreenPart() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(ColorGreenPart), new FrameworkPropertyMetadata(typeof(ColorGreenPart)));
		}

		/// <summary>
		/// Gets the effective part maximum value.
		/// </summary>
		/// <value>The effective part maximum value.</value>
		protected override byte EffectivePartMaximum { get { return (!Maximum.HasValue ? (byte)255 : Maximum.Value.G); } }

		/// <summary>
		/// Gets the effective part minimum value.
		/// </summary>
		/// <value>The effective part minimum value.</value>
		protected override byte EffectivePartMinimum { get { return (!Minimum.HasValue ? (byte)0 : Minimum.Value.G); } }

		/// <summary>
		/// Gets the part value that corresponds to the specified <see cref="Color" />.
		/// </summary>
		/// <param name="color">The <see cref="Color" /> whose part value is desired.</param>
		/// <returns>A part value.</returns>
		protected override byte GetPartValue(Color color) {
			return color.G;
		}

		/// <summary>
		/// Gets the <see cref="Color" /> represented by the specified <see cref="Color" /> with the specified value set to the part.
		/// </summary>
		/// <param name="color">The <see cref="Color" /> whose part value property is to be set.</param>
		/// <param name="value">The value of the specified color.</param>
		/// <returns>A <see cref="Color" />.</returns>
		protected override Color SetPartValue(Color color, byte value) {
			return Color.FromArgb(color.A, color.R, value, color.B);
		}
	}
}
