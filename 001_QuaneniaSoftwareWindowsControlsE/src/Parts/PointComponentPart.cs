namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	using System.Windows;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

	/// <summary>
	/// Represents a part that edits the X or the Y of a <see cref="Point"/>.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class PointComponentPart : DoubleComponentPartBase<Point?> {

		/// <summary>
		/// Gets or sets the component the part edits: <see cref="PointEditableParts.X"/> or <see cref="PointEditableParts.Y"/>.
		/// </summary>
		public PointEditableParts Component { get; set; }

		/// <summary>
		/// Gets the dependency property that holds the number format.
		/// </summary>
		protected override DependencyProperty FormatProperty {
			get { return DoubleEditBoxBase<Point?>.FormatProperty; }
		}

		/// <summary>
		/// Returns the component of the specified point.
		/// </summary>
		protected override double GetComponent(Point? value) {
			return (this.Component == PointEditableParts.Y ? value.Value.Y : value.Value.X);
		}

		/// <summary>
		/// Returns the point with its component set.
		/// </summary>
		protected override Point? SetComponent(Point? value, double component) {
			Point result = value.Value;
			if (this.Component == PointEditableParts.Y) result.Y = component;
			else result.X = component;
			return result;
		}
	}
}
