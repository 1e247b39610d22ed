using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Automation.Peers;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;

#if CODE_ANALYSIS
[assembly: SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Scope="member", Target="QuaneniaSoftware.Windows.Controls.Editors.Parts.Int32RectHeightPart.#.cctor()")]
#endif

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	/// <summary>
	/// Represents an <see cref="Int32Rect"/> height part element.
	/// </summary>
	/// <remarks>
	/// <para>
	/// The <see cref="Int32RectHeightPart"/> class inherits from the <see cref="Int32RectPartBase"/> class.
	/// </para>
	/// </remarks>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class Int32RectHeightPart : Int32RectPartBase {

		/// <summary>
		/// Initializes the <see cref="Int32RectHeightPart"/> class.
		/// </summary>
		static Int32RectHeightPart() {
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(Int32RectHeightPart), new FrameworkPropertyMetadata(typeof(Int32RectHeightPart)));
		}

		/// <summary>
		/// Gets the effective <see cref="Maximum"/> value.
		/// </summary>
		/// <value>
		/// An <see cref="Int32"/> which contains the effective <see cref="Maximum"/> value.
		/// </value>
		protected override int EffectivePartMaximum {
			get {
				if (!this.Maximum.HasValue) {
					return Int32.MaxValue;
				} else {
					return this.Maximum.Value.Height;
				}
			}
		}

		/// <summary>
		/// Gets the effective <see cref="Minimum"/> value.
		/// </summary>
		/// <value>
		/// An <see cref="Int32"/> which contains the effective <see cref="Minimum"/> value.
		/// </value>
		protected override int EffectivePartMinimum {
			get {
				if (!this.Minimum.HasValue) {
					return 0;
				} else {
					return this.Minimum.Value.Height;
				}
			}
		}

		/// <summary>
		/// Gets the value value for the part.
		/// </summary>
		/// <param name="rect">The <see cref="Int32Rect"/> to get the value of.</param>
		/// <returns>
		/// The value value for the given rectangle.
		/// </returns>
		protected override int GetPartValue(Int32Rect rect) {
			return rect.Height;
		}

		/// <summary>
		/// Sets the value value for the part.
		/// </summary>
		/// <param name="rect">The <see cref="Int32Rect"/> to set the value on.</param>
		/// <param name="value">The value to set.</param>
		/// <returns>
		/// The updated value for the given rectangle.
		/// </returns>
		protected override Int32Rect SetPartValue(Int32Rect rect, int value) {
			return new Int32Rect(rect.X, rect.Y, rect.Width, value);
		}

	}

}
