using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace QuaneniaSoftware.Windows.Controls.Docking.Primitives {

	/// <summary>
	/// Truncates its child control if it exceeds the available size.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class TruncationDecorator : Decorator {

		#region Underlying DependencyProperty Fields

		/// <summary>Identifies the <see cref="IsTruncated" /> dependency property.</summary>
		public static readonly DependencyProperty IsTruncatedProperty = DependencyProperty.Register("IsTruncated", typeof(bool), typeof(TruncationDecorator), new FrameworkPropertyMetadata(false));

		#endregion

		#region Private Fields

		private Size desiredSize;

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets or sets a value indicating whether the decorator is truncated.
		/// </summary>
		/// <value><c>true</c> if the decorator is truncated; otherwise, <c>false</c>.</value>
		public bool IsTruncated { get { return (bool)GetValue(IsTruncatedProperty); } set { SetValue(IsTruncatedProperty, value); } }

		#endregion

		#region Protected Members

		/// <summary>
		/// Arranges the element and updates whether the child is truncated.
		/// </summary>
		/// <param name="finalSize">The final area within the parent that this element should use to arrange itself and its child.</param>
		/// <returns>The actual <see cref="T:Size"/> used.</returns>
		protected override Size ArrangeOverride(Size finalSize) {
			Size actualSize = base.ArrangeOverride(finalSize);

			bool newValue;
			newValue = ((Child != null) && ((actualSize.Width < desiredSize.Width) || (actualSize.Height < desiredSize.Height)));
			if (IsTruncated != newValue) IsTruncated = newValue;
			
			return actualSize;
		}
		/// <summary>
		/// Implements any custom measuring behavior for the element.
		/// </summary>
		/// <param name="constraint">A <see cref="T:Size"/> to constrain the desired size of an element.</param>
		/// <returns>A <see cref="T:Size"/> that represents the desired size of the element.</returns>
		protected override Size MeasureOverride(Size constraint) {
			if (Child != null) {
				Child.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
				desiredSize = Child.DesiredSize;
			}
			else desiredSize = new Size();

			return base.MeasureOverride(constraint);
		}
		#endregion
	}
}
