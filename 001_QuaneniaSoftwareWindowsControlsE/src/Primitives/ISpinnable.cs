namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {

	/// <summary>
	/// Provides the members of an element whose value a <see cref="Spinner"/> can increment and decrement.
	/// </summary>
	public interface ISpinnable {

		/// <summary>
		/// Gets whether the value can be decremented in its current state.
		/// </summary>
		bool CanDecrement { get; }

		/// <summary>
		/// Gets whether the value can be incremented in its current state.
		/// </summary>
		bool CanIncrement { get; }

		/// <summary>
		/// Decrements the value.
		/// </summary>
		void Decrement();

		/// <summary>
		/// Increments the value.
		/// </summary>
		void Increment();
	}
}
