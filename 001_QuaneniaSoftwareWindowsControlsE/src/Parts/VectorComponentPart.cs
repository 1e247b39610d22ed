namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	using System.Windows;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

	/// <summary>
	/// Represents a part that edits the X or the Y of a <see cref="Vector"/>.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class VectorComponentPart : DoubleComponentPartBase<Vector?> {

		/// <summary>
		/// Gets or sets the component the part edits: <see cref="VectorEditableParts.X"/> or <see cref="VectorEditableParts.Y"/>.
		/// </summary>
		public VectorEditableParts Component { get; set; }

		/// <summary>
		/// Gets the dependency property that holds the number format.
		/// </summary>
		protected override DependencyProperty FormatProperty {
			get { return DoubleEditBoxBase<Vector?>.FormatProperty; }
		}

		/// <summary>
		/// Returns the component of the specified vector.
		/// </summary>
		protected override double GetComponent(Vector? value) {
			return (this.Component == VectorEditableParts.Y ? value.Value.Y : value.Value.X);
		}

		/// <summary>
		/// Returns the vector with its component set.
		/// </summary>
		protected override Vector? SetComponent(Vector? value, double component) {
			Vector result = value.Value;
			if (this.Component == VectorEditableParts.Y) result.Y = component;
			else result.X = component;
			return result;
		}
	}
}
