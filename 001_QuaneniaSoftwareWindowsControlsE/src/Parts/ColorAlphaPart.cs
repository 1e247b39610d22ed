namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	using System.Windows;
	using System.Windows.Media;
	
  /// <summary>
  /// Represents a part that handles the display and editing of a <see cref="Color" /> alpha value.
  /// </summary>
  /// <remarks>
  /// This supports the tokens:  
  /// {hh}     = Alpha component in hexadecimal (00-ff)  
  /// {HH}     = (Same as {hh})  
  /// {h}      = (Same as {hh})  
  /// {H}      = (Same as {HH})  
  /// {a}      = Alpha component (0-255)  
  /// {A}      = (Same as {a})  
  /// {%a}     = Alpha component in integer percent (0-100)  
  /// {%A}     = (Same as {%a})  
  /// {%%a}    = Alpha component in decimal percent (0.0000-1.0000)  
  /// {%%A}    = (Same as {%%a})  
  /// {[(...)]} = (Can enclose any above tokens)  
  ///  
  /// [optional] - Surround any group of token replacements with square brackets to denote that the group is optional (ex: %h[({%a})]).
  /// </remarks>
  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
  public class ColorAlphaPart : Primitives.ColorComponentPartBase {
    
    /// <summary>
    /// Initializes the <see cref="ColorAlphaPart" /> class.
    /// </summary>
    static ColorAlphaPart() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(ColorAlphaPart), new FrameworkPropertyMetadata(typeof(ColorAlphaPart)));
		}

		/// <summary>
		/// Gets the effective part maximum value.
		/// </summary>
		/// <value>The effective part maximum value.</value>
		protected override byte EffectivePartMaximum { get { return (!Maximum.HasValue ? (byte)255 : Maximum.Value.A); } }

		/// <summary>
		/// Gets the effective part minimum value.
		/// </summary>
		/// <value>The effective part minimum value.</value>
		protected override byte EffectivePartMinimum { get { return (!Minimum.HasValue ? (byte)0 : Minimum.Value.A); } }

		/// <summary>
		/// Gets the part value that corresponds to the specified <see cref="Color" />.
		/// </summary>
		/// <param name="color">The <see cref="Color" /> whose part value is desired.</param>
		/// <returns>A part value.</returns>
		protected override byte GetPartValue(Color color) {
			return color.A;
		}

		/// <summary>
		/// Overridden. Gets the <see cref="Color" /> represented by the specified <see cref="Color" /> with the specified value set to the part.
		/// </summary>
		/// <param name="color">The <see cref="Color" /> whose part value property is to be set.</param>
		/// <param name="value">The value of the specified color.</param>
		/// <returns>A <see cref="Color" />.</returns>
		protected override Color SetPartValue(Color color, byte value) {
			return Color.FromArgb(value, color.R, color.G, color.B);
		}
	}
}
